namespace Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaType(SchemaTypeEnum.Document)]
    [SchemaReferenceAttribute(@"Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.Reference1", typeof(Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.Reference1))]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.ID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.DateTime), @"Header.CreationTime", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='CreationTime' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"dateTime")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.SessionToken", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='SessionToken' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), @"Header.InteractionClass", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionClass' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), @"Header.InteractionType", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionType' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Conversation.ConversationID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConversationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Conversation.OriginalMessageID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OriginalMessageID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Receiver.URI", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='URI' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), @"Header.Status.Code", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Code' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Status.Description", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Description' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Status.Details", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Details' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ArrayOfKeyValueItem", "ConnectionEnginePayload", "CryptoTypes", "ConnectionEngineMessageBody", "ConnectionEngineStatus", "ConnectionEngineEndPoint", "ConnectionEngineConversation", "ConnectionEngineMessageHeader", "ConnectionEngineMessage", "KeyValueItem"})]
    [Serializable]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // The complete XSD, kept once and returned by every class in this file. Because
        // elementFormDefault is qualified, every child element must be in the target namespace,
        // which is why each XPath step checks namespace-uri(). The b:property entries on
        // ConnectionEngineMessage repeat the eleven XPaths of the DistinguishedField attributes.
        // Renaming or moving an element therefore means changing the XSD, both sets of attributes
        // and the root name lists together, or the paths will point at nodes that no longer exist.
        [NonSerialized()]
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
  <xs:element name=""ArrayOfKeyValueItem"" nillable=""true"" type=""tns:ArrayOfKeyValueItem"" /> 
  <xs:complexType name=""ArrayOfKeyValueItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""KeyValueItem"" nillable=""true"" type=""tns:KeyValueItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""KeyValueItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Key"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Value"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""ConnectionEnginePayload"" nillable=""true"" type=""tns:ConnectionEnginePayload"" /> 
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
  <xs:element name=""CryptoTypes"" type=""tns:CryptoTypes"" /> 
  <xs:element name=""ConnectionEngineMessageBody"" nillable=""true"" type=""tns:ConnectionEngineMessageBody"" /> 
  <xs:complexType name=""ConnectionEngineMessageBody""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Payload"" type=""tns:ConnectionEnginePayload"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""ConnectionEngineStatus"" nillable=""true"" type=""tns:ConnectionEngineStatus"" /> 
  <xs:complexType name=""ConnectionEngineStatus""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Code"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Description"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Details"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""ConnectionEngineEndPoint"" nillable=""true"" type=""tns:ConnectionEngineEndPoint"" /> 
  <xs:complexType name=""ConnectionEngineEndPoint""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""OrganisationID"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ConnectionEngineUserID"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""OrganisationUserID"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""URI"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""ConnectionEngineConversation"" nillable=""true"" type=""tns:ConnectionEngineConversation"" /> 
  <xs:complexType name=""ConnectionEngineConversation""> 
    <xs:sequence> 
      <xs:element xmlns:q1=""http://microsoft.com/wsdl/types/"" minOccurs=""1"" maxOccurs=""1"" name=""ConversationID"" type=""q1:guid"" /> 
      <xs:element xmlns:q2=""http://microsoft.com/wsdl/types/"" minOccurs=""1"" maxOccurs=""1"" name=""OriginalMessageID"" type=""q2:guid"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""ConnectionEngineMessageHeader"" nillable=""true"" type=""tns:ConnectionEngineMessageHeader"" /> 
  <xs:complexType name=""ConnectionEngineMessageHeader""> 
    <xs:sequence> 
      <xs:element xmlns:q3=""http://microsoft.com/wsdl/types/"" minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""q3:guid"" /> 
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
  <xs:element name=""KeyValueItem"" nillable=""true"" type=""tns:KeyValueItem"" /> 
</xs:schema>";
        
        // Cache for this class's parsed schema, null until RawSchema is set. It is static, so all
        // instances of Reference share it. Each nested class declares its own _rawSchema, so a
        // value stored for one root type never appears in another's cache.
        [NonSerialized()]
        private static object _rawSchema;
        
        // Instances hold no fields of their own; everything they return comes from the constant
        // text and static caches, so any two instances answer identically.
        public Reference() {
        }
        
        // Returns the whole multi-root schema text. Each nested class returns this same string, so
        // the classes differ only in their root lists and attributes.
        public override string XmlContent {
            get {
                // The text declares encoding utf-16, which matches the in-memory form of a .NET
                // string.
                return _strSchema;
            }
        }
        
        // Builds a fresh array on every call, so a caller that changes the returned array does not
        // affect later calls. The ten entries follow the same order as the SchemaRoots attribute
        // and the top-level xs:element declarations in the XSD.
        public override string[] RootNodes {
            get {
                // The length is fixed at ten. A new root added to the XSD needs a larger size
                // here, since an assignment at index 10 would throw IndexOutOfRangeException, and
                // a matching entry in the SchemaRoots attribute.
                string[] _RootElements = new string [10];
                _RootElements[0] = "ArrayOfKeyValueItem";
                _RootElements[1] = "ConnectionEnginePayload";
                // CryptoTypes is a root even though its type is simple, so a document with this
                // root is a single element holding one of the enumeration strings.
                _RootElements[2] = "CryptoTypes";
                _RootElements[3] = "ConnectionEngineMessageBody";
                _RootElements[4] = "ConnectionEngineStatus";
                _RootElements[5] = "ConnectionEngineEndPoint";
                _RootElements[6] = "ConnectionEngineConversation";
                _RootElements[7] = "ConnectionEngineMessageHeader";
                // Index 8 is the envelope element, the only root whose declaration carries the
                // distinguished-property annotation.
                _RootElements[8] = "ConnectionEngineMessage";
                _RootElements[9] = "KeyValueItem";
                return _RootElements;
            }
        }
        
        // Reads and writes the static cache for this class only. The value starts null and holds
        // whatever a caller of the protected setter last assigned.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                // Assigning here replaces the cached object for every instance of Reference at
                // once, because the field is static.
                _rawSchema = value;
            }
        }
        
        // Root type for a list of key/value pairs. The element is nillable and holds zero or more
        // KeyValueItem children, each of which may itself be nil. The Schema attribute binds this
        // class to that element name in the target namespace.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ArrayOfKeyValueItem")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ArrayOfKeyValueItem"})]
        [Serializable]
        public sealed class ArrayOfKeyValueItem : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Separate cache from the outer class's field of the same name. Inside this class the
            // name resolves to this declaration, not the enclosing one.
            [NonSerialized()]
            private static object _rawSchema;
            
            // Like the outer type, carries no instance state.
            public ArrayOfKeyValueItem() {
            }
            
            // Returns the enclosing class's private constant; a nested type may read its
            // container's private members, so the XSD text is not duplicated.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // A one-entry array naming only ArrayOfKeyValueItem, which narrows the shared
            // multi-root text to a single root for this type.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ArrayOfKeyValueItem";
                    return _RootElements;
                }
            }
            
            // Same per-class cache pattern as the outer type, backed by this class's own static
            // field.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for the payload. In order, it holds a required EncryptionType restricted to
        // the CryptoTypes values, then optional string Key, IV and Content elements. A payload
        // with only EncryptionType set is valid, while one missing EncryptionType is not.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEnginePayload")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ConnectionEnginePayload"})]
        [Serializable]
        public sealed class ConnectionEnginePayload : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Cache for the payload type alone; filling it does not fill the caches of the body or
            // message types, which embed this type.
            [NonSerialized()]
            private static object _rawSchema;
            
            public ConnectionEnginePayload() {
            }
            
            // Full shared XSD text, not a fragment holding only the payload definition.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Lists only ConnectionEnginePayload, so documents of this type must have that element
            // as their top node.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEnginePayload";
                    return _RootElements;
                }
            }
            
            // Reads and writes the payload type's static cache; null until assigned.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for the encryption selector. Its content is a string limited to five
        // enumeration literals, so any other text fails validation against this schema. The same
        // simple type constrains EncryptionType inside ConnectionEnginePayload.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"CryptoTypes")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"CryptoTypes"})]
        [Serializable]
        public sealed class CryptoTypes : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static cache used only by CryptoTypes.
            [NonSerialized()]
            private static object _rawSchema;
            
            public CryptoTypes() {
            }
            
            // Shared schema text; the enumeration it declares is the one the payload's
            // EncryptionType element refers to.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Single root name matching the xs:element named CryptoTypes, which, unlike the other
            // roots, is not nillable.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "CryptoTypes";
                    return _RootElements;
                }
            }
            
            // Per-class cache accessor, same shape as the others.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for the message body. Its one child, Payload, is optional, so an empty body
        // element is valid.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineMessageBody")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ConnectionEngineMessageBody"})]
        [Serializable]
        public sealed class ConnectionEngineMessageBody : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Cache for the body type only.
            [NonSerialized()]
            private static object _rawSchema;
            
            public ConnectionEngineMessageBody() {
            }
            
            // Returns the shared XSD text.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Restricts this type to the ConnectionEngineMessageBody root.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineMessageBody";
                    return _RootElements;
                }
            }
            
            // Static cache accessor for the body type.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for a status block. Code is a required int, followed by optional Description
        // and Details strings. For example, a Status with Code 0 and no other children is valid,
        // while one with only Description is not.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineStatus")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ConnectionEngineStatus"})]
        [Serializable]
        public sealed class ConnectionEngineStatus : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static cache for the status type.
            [NonSerialized()]
            private static object _rawSchema;
            
            public ConnectionEngineStatus() {
            }
            
            // Returns the shared XSD text, in which ConnectionEngineStatus is also the type of the
            // header's optional Status element.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One root, ConnectionEngineStatus.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineStatus";
                    return _RootElements;
                }
            }
            
            // Per-class cache accessor for the status type.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for an endpoint, made of four optional strings in order: OrganisationID,
        // ConnectionEngineUserID, OrganisationUserID, URI. The header uses this type for both
        // Sender and Receiver, but only the Receiver's URI is declared as a distinguished field.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineEndPoint")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ConnectionEngineEndPoint"})]
        [Serializable]
        public sealed class ConnectionEngineEndPoint : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static cache for the endpoint type.
            [NonSerialized()]
            private static object _rawSchema;
            
            public ConnectionEngineEndPoint() {
            }
            
            // Returns the shared XSD text.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One root, ConnectionEngineEndPoint.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineEndPoint";
                    return _RootElements;
                }
            }
            
            // Per-class cache accessor for the endpoint type.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for conversation tracking. It holds two required elements, ConversationID then
        // OriginalMessageID, both of the guid type from the imported wsdl types namespace, so this
        // root validates only when the Reference1 schema is available.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineConversation")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ConnectionEngineConversation"})]
        [Serializable]
        public sealed class ConnectionEngineConversation : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static cache for the conversation type.
            [NonSerialized()]
            private static object _rawSchema;
            
            public ConnectionEngineConversation() {
            }
            
            // Returns the shared XSD text, which carries the import of that guid type.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One root, ConnectionEngineConversation.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineConversation";
                    return _RootElements;
                }
            }
            
            // Per-class cache accessor for the conversation type.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for the header. Its xs:sequence fixes the child order: required ID, required
        // CreationTime, optional SessionToken, required InteractionClass and InteractionType, then
        // optional Conversation, Sender, Receiver and Status. A header with InteractionType before
        // InteractionClass fails validation even if every value is present.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineMessageHeader")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ConnectionEngineMessageHeader"})]
        [Serializable]
        public sealed class ConnectionEngineMessageHeader : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static cache for the header type.
            [NonSerialized()]
            private static object _rawSchema;
            
            public ConnectionEngineMessageHeader() {
            }
            
            // Returns the shared XSD text.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One root, ConnectionEngineMessageHeader. The distinguished fields are declared on
            // the message type rather than here, so they are not attributed to this root type.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineMessageHeader";
                    return _RootElements;
                }
            }
            
            // Per-class cache accessor for the header type.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for the full envelope, carrying the same eleven distinguished fields as the
        // outer class, listed in a different order. Both Header and Body are optional in the XSD,
        // and so are Conversation, Receiver and Status within the header. A given document may
        // therefore contain no node for some of these paths, for example Header.Status.Code when
        // no Status element was sent.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"ConnectionEngineMessage")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.ID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Conversation.ConversationID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='ConversationID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Conversation.OriginalMessageID", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Conversation' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='OriginalMessageID' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.DateTime), @"Header.CreationTime", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='CreationTime' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"dateTime")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Receiver.URI", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Receiver' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='URI' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.SessionToken", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='SessionToken' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), @"Header.InteractionClass", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionClass' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), @"Header.InteractionType", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='InteractionType' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), @"Header.Status.Code", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Code' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"int")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Status.Description", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Description' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), @"Header.Status.Details", XPath = @"/*[local-name()='ConnectionEngineMessage' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Header' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Status' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']/*[local-name()='Details' and namespace-uri()='http://Microsoft.ConnectionEngine.Messaging']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ConnectionEngineMessage"})]
        [Serializable]
        public sealed class ConnectionEngineMessage : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static cache for the envelope type, distinct from the outer multi-root class's cache
            // even though both describe ConnectionEngineMessage.
            [NonSerialized()]
            private static object _rawSchema;
            
            public ConnectionEngineMessage() {
            }
            
            // Returns the shared XSD text, whose ConnectionEngineMessage declaration holds the
            // b:property entries matching this class's attributes.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One root, ConnectionEngineMessage, matching this class's SchemaRoots attribute.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ConnectionEngineMessage";
                    return _RootElements;
                }
            }
            
            // Per-class cache accessor for the envelope type.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Root type for a single pair. Key and Value are both optional strings, so an empty
        // KeyValueItem element is valid. The same type is used for the repeated children of
        // ArrayOfKeyValueItem.
        [Schema(@"http://Microsoft.ConnectionEngine.Messaging",@"KeyValueItem")]
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"KeyValueItem"})]
        [Serializable]
        public sealed class KeyValueItem : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static cache for the pair type.
            [NonSerialized()]
            private static object _rawSchema;
            
            public KeyValueItem() {
            }
            
            // Returns the shared XSD text.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One root, KeyValueItem, the last of the ten names listed by the outer class.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "KeyValueItem";
                    return _RootElements;
                }
            }
            
            // Per-class cache accessor for the pair type; null until assigned.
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
