namespace Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConncectionEngineValidation {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Schema;
    using Microsoft.XLANGs.BaseTypes;
    
    
    // Schema class for the whole message. SchemaReferenceAttribute binds the imported schema by
    // type, under the same name that the XSD's xs:import gives as its schemaLocation. Each
    // DistinguishedFieldAttribute pairs a dotted name such as Header.Sender.URI with that
    // element's XPath and a CLR type. CreationTime maps to DateTime; InteractionClass,
    // InteractionType and Status.Code map to int; the rest map to string, including the guid-typed
    // ID elements. The eighteen XPaths here are the same as the eighteen b:property entries in the
    // XSD, in a different order, so an edit to one list goes in the other as well.
    [Serializable()]
    [SchemaType(SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConncectionEngineValidation.Reference1", typeof(global::Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConncectionEngineValidation.Reference1))]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"ConnectionEngineMessage", @"ConnectionEngineMessageHeader", @"ConnectionEngineConversation", @"ConnectionEnginePayload", @"CryptoTypes", @"ConnectionEngineMessageBody", @"ConnectionEngineStatus", @"ConnectionEngineEndPoint"})]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.DateTime), "Header.CreationTime", XsdType=@"dateTime", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='CreationTime' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Conversation.ConversationID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConversationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Conversation.OriginalMessageID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OriginalMessageID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Sender.OrganisationID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Sender.ConnectionEngineUserID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConnectionEngineUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Sender.OrganisationUserID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Sender.URI", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Sender' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='URI' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Receiver.OrganisationID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Receiver.ConnectionEngineUserID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConnectionEngineUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Receiver.OrganisationUserID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OrganisationUserID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Receiver.URI", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='URI' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Header.InteractionClass", XsdType=@"int", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionClass' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Header.InteractionType", XsdType=@"int", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionType' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Header.Status.Code", XsdType=@"int", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Code' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Status.Description", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Description' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.Status.Details", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Details' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.ID", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Header.SessionToken", XsdType=@"string", XPath=@"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='SessionToken' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']")]
    public sealed class Reference : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Storage behind this class's RawSchema override. Because it is static, every instance of
        // Reference sees the one value, and it stays null until the setter first runs.
        [System.NonSerialized()]
        private static object _rawSchema;

        // The full XSD, returned by XmlContent here and by every nested class.
        // elementFormDefault="qualified" puts each child element in the target namespace, which is
        // why every XPath step tests namespace-uri() as well as local-name(). The xs:import brings
        // in the types namespace that defines guid, used by Header ID and both Conversation IDs.
        // In ConnectionEngineMessage, Header and Body are both optional, and all eighteen
        // distinguished properties lie under Header, so a message with no Header yields none of
        // them.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://Microsoft.ConnectionEngine.Messaging"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://Microsoft.ConnectionEngine.Messaging"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:import schemaLocation=""Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConncectionEngineValidation.Reference1"" namespace=""http://microsoft.com/wsdl/types/"" /> 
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

        // Returns the constant as it is, so every instance reports identical text and nothing
        // about it varies per call.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Allocates a new eight-entry array on each call, so a caller that changes its copy
        // affects no later caller. The names and their order match the SchemaRootsAttribute on the
        // class. Index 0 is the envelope, and the other seven are the global elements that the
        // nested classes each expose alone.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [8];
                _RootElements[0] = "ConnectionEngineMessage";
                _RootElements[1] = "ConnectionEngineMessageHeader";
                _RootElements[2] = "ConnectionEngineConversation";
                _RootElements[3] = "ConnectionEnginePayload";
                _RootElements[4] = "CryptoTypes";
                _RootElements[5] = "ConnectionEngineMessageBody";
                _RootElements[6] = "ConnectionEngineStatus";
                _RootElements[7] = "ConnectionEngineEndPoint";
                return _RootElements;
            }
        }
        
        // Routes RawSchema reads and writes to the static field above. A value set through any
        // Reference instance is seen by all of them, but not by the nested classes, which keep
        // separate fields.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            // Assigns without any check, so the last value written replaces the earlier one for
            // every instance.
            set {
                _rawSchema = value;
            }
        }
        
        // Treats the header element as a root of its own while reusing the whole XSD; the Schema
        // attribute pairs the target namespace with the root name. Per the XSD, ID, CreationTime,
        // InteractionClass and InteractionType must each occur exactly once. SessionToken,
        // Conversation, Sender, Receiver and Status may be left out. No distinguished fields are
        // declared on this class. The XPaths on Reference start at ConnectionEngineMessage, so
        // they would not match a document whose root is this element.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineMessageHeader")]
        [Serializable()]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"ConnectionEngineMessageHeader"})]
        public sealed class ConnectionEngineMessageHeader : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // RawSchema storage for the header schema alone. It is independent of
            // Reference._rawSchema and of the sibling classes, and it is null until set.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            // Returns the outer class's _strSchema, so the text is the entire schema rather than a
            // cut-down one; only RootNodes narrows which element counts as the root.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // A one-entry array, allocated anew per call, naming the same element as the
            // SchemaRootsAttribute above.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineMessageHeader";
                    return _RootElements;
                }
            }
            
            // Reads and writes the field declared in this class, so a value cached for the header
            // schema stays apart from the one for the full message.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Exposes the conversation element as its own root. Both children, ConversationID and
        // OriginalMessageID, are required and typed as guid from the imported types namespace, so
        // a document missing either one does not satisfy this schema.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineConversation")]
        [Serializable()]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"ConnectionEngineConversation"})]
        public sealed class ConnectionEngineConversation : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Shared only by the instances of this class; null until RawSchema is set.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            // Same full XSD text as Reference.XmlContent, so an edit to _strSchema reaches this
            // class too.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Single root name, matching the class's SchemaRootsAttribute; a new array is returned
            // on every call.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineConversation";
                    return _RootElements;
                }
            }
            
            // Keeps this class's RawSchema value in its own static field, separate from every
            // other class here.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Exposes the payload element as its own root. EncryptionType is required and must be one
        // of the five CryptoTypes enumeration strings. Key, IV and Content are optional plain
        // strings, and the schema sets no rule linking Key or IV to the chosen EncryptionType.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEnginePayload")]
        [Serializable()]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"ConnectionEnginePayload"})]
        public sealed class ConnectionEnginePayload : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static slot for this class's RawSchema, starting as null and shared by all
            // payload-schema instances.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            // Hands back the shared XSD text; the payload element is defined inside it alongside
            // all the others.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Names ConnectionEnginePayload as the only root. The string must match the element
            // name in the XSD and in the SchemaRootsAttribute above.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEnginePayload";
                    return _RootElements;
                }
            }
            
            // Getter and setter both touch only this class's static field, so the last value
            // assigned is what later reads return.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Treats the CryptoTypes element as a root. That element is a simple string restricted to
        // five enumeration values. Unlike the other global elements, its declaration has no
        // nillable attribute, so a document with this root carries one listed value as text, such
        // as encTypeRijndael. Any other string does not satisfy the restriction.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"CryptoTypes")]
        [Serializable()]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"CryptoTypes"})]
        public sealed class CryptoTypes : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Per-class static RawSchema storage; it is null until assigned and is not seen by the
            // other schema classes.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            // Same complete XSD; the simple type and its enumeration are read from the text shared
            // with the outer class.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One-element root list naming CryptoTypes, rebuilt on each call.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "CryptoTypes";
                    return _RootElements;
                }
            }
            
            // Stores and returns this class's cached schema object through its own static field.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Exposes the body element as its own root. Its only child is an optional Payload, so an
        // empty Body element still satisfies the schema.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineMessageBody")]
        [Serializable()]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"ConnectionEngineMessageBody"})]
        public sealed class ConnectionEngineMessageBody : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static RawSchema slot for the body schema, distinct from the outer class's; null
            // until set.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            // Returns the full shared XSD rather than a fragment holding only the body type.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Lists ConnectionEngineMessageBody as the sole root, in a newly allocated array.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineMessageBody";
                    return _RootElements;
                }
            }
            
            // Maps RawSchema onto this class's static field; every instance of the body schema
            // reads the same value.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Exposes the status element as its own root. Code is a required int, and Description and
        // Details are optional strings. Reference offers these same three values as its
        // Header.Status distinguished fields, which are reachable there only when both Header and
        // Status are present.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineStatus")]
        [Serializable()]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"ConnectionEngineStatus"})]
        public sealed class ConnectionEngineStatus : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Holds this class's RawSchema value; static, so shared by all status-schema instances
            // and null at first.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            // Returns the shared XSD constant unchanged.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One-entry root list naming ConnectionEngineStatus, created fresh per call.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineStatus";
                    return _RootElements;
                }
            }
            
            // Keeps the status schema's cached object apart from those of the envelope and the
            // other parts.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Exposes the endpoint element as its own root; the XSD uses this type for both Sender and
        // Receiver in the header. All four children are optional strings, so an empty endpoint
        // satisfies the schema. The Sender and Receiver distinguished fields on Reference read
        // these same four elements by path.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineEndPoint")]
        [Serializable()]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"ConnectionEngineEndPoint"})]
        public sealed class ConnectionEngineEndPoint : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static RawSchema storage for the endpoint schema alone; null until the setter runs.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            // Same full XSD text as every other class in this file.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Names ConnectionEngineEndPoint as the only root, matching the SchemaRootsAttribute;
            // the array is new on each call.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineEndPoint";
                    return _RootElements;
                }
            }
            
            // Reads and writes this class's own static field, so a value set here does not reach
            // Reference or the other nested classes.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
    }
}
