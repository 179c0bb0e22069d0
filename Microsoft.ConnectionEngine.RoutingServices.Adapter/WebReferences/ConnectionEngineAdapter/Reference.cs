/*
 * Describes one XML message format, a message made of a header and a body, to the BizTalk XLANG
 * runtime by handing it an XSD held in a single string constant. The outer Reference type exposes
 * the whole schema with eight possible root elements. It also declares eighteen distinguished
 * fields, each a header value reached by a fixed XPath and given a CLR type. Seven nested types
 * each return the same schema text but name only one root, so a document holding just one part of
 * the message can be typed on its own. Each type keeps its RawSchema value in its own static
 * field, which all instances of that type share. Types the schema imports from the wsdl types
 * namespace, such as guid, are tied to the Reference1 schema type named in the SchemaReference
 * attribute.
 */
namespace Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter
{
    using System;
    using Microsoft.XLANGs.BaseTypes;

    // SchemaType marks this as a document schema, and Schema pairs the target namespace with the
    // ConnectionEngineMessage root. Each DistinguishedField attribute maps a dotted name, such as
    // Header.Sender.URI, to an absolute XPath, a CLR type and an XSD type. The XPaths test
    // local-name() and namespace-uri() rather than prefixes, so they match whatever prefix a
    // document uses for the namespace. The same eighteen XPaths appear as b:property entries in
    // the schema text, so adding, renaming or moving a header field means editing both lists and
    // the XSD element itself.
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineMessage")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.ID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.DateTime), "Header.CreationTime", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='CreationTime' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"dateTime")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.SessionToken", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='SessionToken' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Header.InteractionClass", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionClass' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Header.InteractionType", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionType' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Conversation.ConversationID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConversationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Conversation.OriginalMessageID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OriginalMessageID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Sender.OrganisationID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Sender.ConnectionEngineUserID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConnectionEngineUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Sender.OrganisationUserID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Sender.URI", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='URI' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Receiver.OrganisationID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Receiver.ConnectionEngineUserID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConnectionEngineUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Receiver.OrganisationUserID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Receiver.URI", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='URI' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Header.Status.Code", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Code' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Status.Description", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Description' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Status.Details", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Details' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [SchemaRoots(new string[] {@"ConnectionEngineMessage", @"ConnectionEngineMessageHeader", @"ConnectionEngineConversation", @"ConnectionEnginePayload", @"CryptoTypes", @"ConnectionEngineMessageBody", @"ConnectionEngineStatus", @"ConnectionEngineEndPoint"})]
    [SchemaReference(@"Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.Reference1", typeof(global::Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.Reference1))]
    [Serializable]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        
        // Holds whatever is assigned through RawSchema for this type. Because it is static, it is
        // one slot shared by every Reference instance. Each nested type declares its own field
        // with this name, which hides this one inside that type, so the eight schema types never
        // share a slot.
        [NonSerialized]
        private static object _rawSchema;
        
        // The full XSD returned by XmlContent, both here and in every nested type. It imports the
        // wsdl types namespace for guid and lists that namespace in a b:references annotation. The
        // header requires ID, CreationTime, InteractionClass and InteractionType, while
        // SessionToken, Conversation, Sender, Receiver and Status may be absent. Conversation
        // needs both of its GUIDs, and Status needs Code. Header and Body both have minOccurs 0
        // under the message root, so a message with neither is still valid, and in that case a
        // distinguished field's XPath finds no node.
        [NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://Microsoft.ConnectionEngine.Messaging"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://Microsoft.ConnectionEngine.Messaging"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:import schemaLocation=""Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.Reference1"" namespace=""http://microsoft.com/wsdl/types/"" /> 
  <xs:annotation> 
    <xs:appinfo> 
      <b:references> 
        <b:reference targetNamespace=""http://microsoft.com/wsdl/types/"" /> 
      </b:references> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""ConnectionEngineMessage"" nillable=""true"" type=""tns:ConnectionEngineMessage""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='CreationTime' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='SessionToken' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionClass' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionType' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConversationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OriginalMessageID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConnectionEngineUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='URI' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConnectionEngineUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='URI' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Code' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Description' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Details' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:complexType name=""ConnectionEngineMessage""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Header"" type=""tns:ConnectionEngineMessageHeader"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Body"" type=""tns:ConnectionEngineMessageBody"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ConnectionEngineMessageHeader""> 
    <xs:sequence> 
      <xs:element xmlns:q1=""http://microsoft.com/wsdl/types/"" minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""q1:guid"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""CreationTime"" type=""xs:dateTime"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""SessionToken"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""InteractionClass"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""InteractionType"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Conversation"" type=""tns:ConnectionEngineConversation"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Sender"" type=""tns:ConnectionEngineEndPoint"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Receiver"" type=""tns:ConnectionEngineEndPoint"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Status"" type=""tns:ConnectionEngineStatus"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ConnectionEngineConversation""> 
    <xs:sequence> 
      <xs:element xmlns:q2=""http://microsoft.com/wsdl/types/"" minOccurs=""1"" maxOccurs=""1"" name=""ConversationID"" type=""q2:guid"" /> 
      <xs:element xmlns:q3=""http://microsoft.com/wsdl/types/"" minOccurs=""1"" maxOccurs=""1"" name=""OriginalMessageID"" type=""q3:guid"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ConnectionEngineEndPoint""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""OrganisationID"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ConnectionEngineUserID"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""OrganisationUserID"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""URI"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ConnectionEngineStatus""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Code"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Description"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Details"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ConnectionEngineMessageBody""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Payload"" type=""tns:ConnectionEnginePayload"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ConnectionEnginePayload""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EncryptionType"" type=""tns:CryptoTypes"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Key"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""IV"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Content"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""CryptoTypes""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""encTypeNone"" /> 
      <xs:enumeration value=""encTypeDES"" /> 
      <xs:enumeration value=""encTypeRC2"" /> 
      <xs:enumeration value=""encTypeRijndael"" /> 
      <xs:enumeration value=""encTypeTripleDES"" /> 
    </xs:restriction> 
  </xs:simpleType> 
  <xs:element name=""ConnectionEngineMessageHeader"" nillable=""true"" type=""tns:ConnectionEngineMessageHeader"" /> 
  <xs:element name=""ConnectionEngineConversation"" nillable=""true"" type=""tns:ConnectionEngineConversation"" /> 
  <xs:element name=""ConnectionEnginePayload"" nillable=""true"" type=""tns:ConnectionEnginePayload"" /> 
  <xs:element name=""CryptoTypes"" type=""tns:CryptoTypes"" /> 
  <xs:element name=""ConnectionEngineMessageBody"" nillable=""true"" type=""tns:ConnectionEngineMessageBody"" /> 
  <xs:element name=""ConnectionEngineStatus"" nillable=""true"" type=""tns:ConnectionEngineStatus"" /> 
  <xs:element name=""ConnectionEngineEndPoint"" nillable=""true"" type=""tns:ConnectionEngineEndPoint"" /> 
</xs:schema>";
        
        // Does no setup: all schema data comes from the constant and the static field, so any two
        // instances behave the same.
        public Reference()
        {
        }
        
        // Gives the runtime the schema as text. The nested types return this same constant, so an
        // edit to it changes all eight schema types at once.
        public override string XmlContent
        {
            get
            {
                // Returns the constant itself; no string is built per call.
                return _strSchema;
            }
        }
        
        // Names the eight global elements that may act as a document root, in the same order as
        // the SchemaRoots attribute. Keep the two lists in step when a root element is added or
        // removed.
        public override string[] RootNodes
        {
            get
            {
                // A fresh array is built on every call, so a caller that writes into the result
                // cannot change what later callers receive.
                string[] _RootElements = new string [8];
                // The message element, where every distinguished field's XPath begins.
                _RootElements[0] = "ConnectionEngineMessage";
                // The header, conversation and payload roots follow. Each matches a nillable
                // global element of the same name declared at the end of the schema text.
                _RootElements[1] = "ConnectionEngineMessageHeader";
                _RootElements[2] = "ConnectionEngineConversation";
                _RootElements[3] = "ConnectionEnginePayload";
                // CryptoTypes is the only root that is an enumerated simple string rather than a
                // nillable complex element.
                _RootElements[4] = "CryptoTypes";
                _RootElements[5] = "ConnectionEngineMessageBody";
                _RootElements[6] = "ConnectionEngineStatus";
                // ConnectionEngineEndPoint is a single root, although within a message the same
                // type is used for both Sender and Receiver.
                _RootElements[7] = "ConnectionEngineEndPoint";
                // Eight entries, indexes 0 to 7, matching the array size set above.
                return _RootElements;
            }
        }
        
        // Lets the base class read and store its raw schema object. The value lives in the static
        // _rawSchema, so a value set through any Reference instance is seen by all of them.
        protected override object RawSchema
        {
            get
            {
                // Stays null until something assigns it through the setter.
                return _rawSchema;
            }
            set
            {
                // Overwrites with no checks, so the last assignment wins for every instance of
                // this type.
                _rawSchema = value;
            }
        }
        
        // Treats the same schema as having only ConnectionEngineMessageHeader as its root, for
        // documents that are a bare header. That header is the nine-element sequence of ID,
        // CreationTime, SessionToken, InteractionClass, InteractionType, Conversation, Sender,
        // Receiver and Status, in that order. This type declares no distinguished fields; those
        // exist only on the outer type, on paths under ConnectionEngineMessage.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineMessageHeader")]
        [SchemaRoots(new string[] {@"ConnectionEngineMessageHeader"})]
        [Serializable]
        public sealed class ConnectionEngineMessageHeader : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            // Hides the outer _rawSchema inside this type, giving the header its own shared slot
            // apart from Reference and the other nested types.
            [NonSerialized]
            private static object _rawSchema;
            
            // Carries no state of its own; everything it returns is static or constant.
            public ConnectionEngineMessageHeader()
            {
            }
            
            // Returns the full eight-root schema rather than a header-only XSD. Only RootNodes
            // narrows it to one root.
            public override string XmlContent
            {
                get
                {
                    // Resolves to the enclosing Reference's private constant, which a nested type
                    // may read directly.
                    return _strSchema;
                }
            }
            
            // A one-element array, so the header is this type's only root even though the schema
            // text declares eight.
            public override string[] RootNodes
            {
                get
                {
                    // Rebuilt on each call, as in the outer type, so callers cannot change it for
                    // one another.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineMessageHeader";
                    return _RootElements;
                }
            }
            
            // Works like the outer type's get and set, but against this type's own static field.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    // Shared by all header instances and kept apart from the message-level value.
                    _rawSchema = value;
                }
            }
        }
        
        // Treats the schema as rooted at a conversation element, which pairs a ConversationID with
        // an OriginalMessageID. Both are required, in that order, and both use the guid type from
        // the imported wsdl types namespace.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineConversation")]
        [SchemaRoots(new string[] {@"ConnectionEngineConversation"})]
        [Serializable]
        public sealed class ConnectionEngineConversation : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            // A static slot separate from the _rawSchema field of every other type here.
            [NonSerialized]
            private static object _rawSchema;
            
            // Has an empty body, like the other schema types.
            public ConnectionEngineConversation()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    // Returns the same constant as Reference.XmlContent.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    // A single root, ConnectionEngineConversation.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineConversation";
                    return _RootElements;
                }
            }
            
            // Reads and writes this type's own static field, not the outer one.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
        
        // Treats the schema as rooted at a payload element. A payload has a required
        // EncryptionType taken from CryptoTypes, then optional Key, IV and Content strings in that
        // order. Key, IV and Content are typed only as xs:string, so the schema puts no length or
        // format rule on them.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEnginePayload")]
        [SchemaRoots(new string[] {@"ConnectionEnginePayload"})]
        [Serializable]
        public sealed class ConnectionEnginePayload : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            // Shared by every payload instance and separate from the other types' slots.
            [NonSerialized]
            private static object _rawSchema;
            
            public ConnectionEnginePayload()
            {
            }
            
            // Returns the whole schema, so the CryptoTypes enumeration that EncryptionType refers
            // to stays resolvable.
            public override string XmlContent
            {
                get
                {
                    // Reads the outer type's constant.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    // A single root, ConnectionEnginePayload.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEnginePayload";
                    return _RootElements;
                }
            }
            
            // Stores the value in this type's static field.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
        
        // Treats the schema as rooted at the CryptoTypes element, a string limited to five values:
        // encTypeNone, encTypeDES, encTypeRC2, encTypeRijndael and encTypeTripleDES. Unlike the
        // other global elements it is not nillable, so an instance must hold one of those five
        // values.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"CryptoTypes")]
        [SchemaRoots(new string[] {@"CryptoTypes"})]
        [Serializable]
        public sealed class CryptoTypes : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            // This type's own static slot.
            [NonSerialized]
            private static object _rawSchema;
            
            public CryptoTypes()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    // Returns the full schema; the enumeration is declared as a simpleType inside
                    // it.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    // A single root, CryptoTypes.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "CryptoTypes";
                    return _RootElements;
                }
            }
            
            // Uses this type's own static field.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    // Last write wins for all CryptoTypes instances.
                    _rawSchema = value;
                }
            }
        }
        
        // Treats the schema as rooted at a message body, whose only child is an optional Payload.
        // An empty body element therefore satisfies the schema.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineMessageBody")]
        [SchemaRoots(new string[] {@"ConnectionEngineMessageBody"})]
        [Serializable]
        public sealed class ConnectionEngineMessageBody : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            // Separate static slot for the body.
            [NonSerialized]
            private static object _rawSchema;
            
            public ConnectionEngineMessageBody()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    // Returns the same constant as every other type here.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    // A single root, ConnectionEngineMessageBody.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineMessageBody";
                    return _RootElements;
                }
            }
            
            // Reads and writes this type's own static field.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
        
        // Treats the schema as rooted at a status element. Code is a required int, and Description
        // and Details are optional strings, in that order. When the element sits under a full
        // message's header, the outer type exposes these three as the Header.Status distinguished
        // fields.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineStatus")]
        [SchemaRoots(new string[] {@"ConnectionEngineStatus"})]
        [Serializable]
        public sealed class ConnectionEngineStatus : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            // Separate static slot for the status.
            [NonSerialized]
            private static object _rawSchema;
            
            public ConnectionEngineStatus()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    // Returns the same constant as the outer type.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    // A single root, ConnectionEngineStatus.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineStatus";
                    return _RootElements;
                }
            }
            
            // Reads and writes this type's own static field.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
        
        // Treats the schema as rooted at an endpoint, the type used by both Header.Sender and
        // Header.Receiver. Its four string children, OrganisationID, ConnectionEngineUserID,
        // OrganisationUserID and URI, are all optional, so an empty endpoint element is valid.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineEndPoint")]
        [SchemaRoots(new string[] {@"ConnectionEngineEndPoint"})]
        [Serializable]
        public sealed class ConnectionEngineEndPoint : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            // Separate static slot for the endpoint.
            [NonSerialized]
            private static object _rawSchema;
            
            public ConnectionEngineEndPoint()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    // Returns the same constant as the outer type.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    // A single root, ConnectionEngineEndPoint, whether the document stands for a
                    // sender or a receiver.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineEndPoint";
                    return _RootElements;
                }
            }
            
            // Reads and writes this type's own static field.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    // Shared by every endpoint instance and kept apart from the other seven types.
                    _rawSchema = value;
                }
            }
        }
    }
}
