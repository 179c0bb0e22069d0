/*
 * Defines fourteen message-context properties for the XLANG/BizTalk runtime. Properties holds the
 * XSD text that declares each property as a top-level element with a property GUID, and each
 * sealed class below stands for one of those elements. Schema and class are tied together only by
 * matching values: element name and target namespace in _QName and PropertyTypeAttribute, the GUID
 * in PropertyGuid and in the fieldInfo annotation, and the XSD type against the CLR type returned
 * by Type. Adding, renaming or retyping a property means editing the schema text, the SchemaRoots
 * attribute, RootNodes and the matching class together.
 */
namespace Microsoft.CollaborationEngine.Schemas
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The Property schema type marks this as a property schema, in step with the
    /// schema_type="property" annotation inside the XSD. The SchemaRoots array lists the same
    /// fourteen names, in the same order, as RootNodes and as the top-level elements of _strSchema.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Property)]
    [SchemaRoots(new string[] {@"MessageID", @"CreationTime", @"SessionToken", @"ConversationID", @"OriginalMessageID", @"InteractionClass", @"InteractionType", @"SenderOrganisationID", @"SenderURI", @"ReceiverOrganisationID", @"ReceiverURI", @"StatusCode", @"StatusDescription", @"StatusDetails"})]
    [Serializable()]
    public sealed class Properties : global::Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        // Static, so one raw-schema object is shared by every Properties instance; it starts null
        // and holds only what the RawSchema setter stores in it.
        [System.NonSerialized()]
        private static object _rawSchema;
        // XSD text returned by XmlContent. Each top-level element is one property: its name is the
        // property name, its type (xs:string, xs:dateTime or xs:int) fixes the CLR type of the
        // matching class, and its fieldInfo propertyGuid must equal the PropertyGuid attribute on
        // that class. The declaration says utf-16, which is how .NET holds string text in memory.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://Microsoft.CollaborationEngine.Schemas.Properties"" targetNamespace=""http://Microsoft.CollaborationEngine.Schemas.Properties"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <b:schemaInfo schema_type=""property"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" /> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""MessageID"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""1a02e9df-310d-4fc0-9fb8-43d9f8794358"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""CreationTime"" type=""xs:dateTime""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""e9964efc-5269-4c54-b709-60addd47e069"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""SessionToken"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""c646ab13-638b-4865-b03e-775dc05ba8cf"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""ConversationID"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""fdb632c7-1c18-45b0-b3f3-1d7818efb511"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""OriginalMessageID"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""f6be2a69-5d34-4892-8657-e79606306910"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""InteractionClass"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""4f52a52a-295c-436f-bf8e-20e1151cc7dd"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""InteractionType"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""76b3d284-343e-427a-a4b5-453e5392c212"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""SenderOrganisationID"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""f19f417e-0997-4d79-90e4-7e4d5c75141d"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""SenderURI"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""f3d1179b-9e48-4881-a0bc-8d32ef2c7231"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""ReceiverOrganisationID"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""5c2ec4d5-9f95-4b58-afdb-7f5a1b9260de"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""ReceiverURI"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""e2cf942d-38d9-4f55-bfc8-961dd294f66a"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""StatusCode"" type=""xs:int""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""8c64c40c-a609-42a5-87b4-d2369aa33017"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""StatusDescription"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""6d7b73bc-5d9f-43f9-a148-41ab18cc32ef"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""StatusDetails"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""ec82925c-209c-41f0-bf26-b8624928cfb2"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
</xs:schema>";
        
        // Has an empty body because Properties keeps no per-instance state; every instance reports
        // the same XmlContent and RootNodes and shares one RawSchema value.
        public Properties()
        {
        }
        
        // Hands back the constant schema text unchanged on every call, with no parsing, loading or
        // caching.
        public override string XmlContent
        {
            get
            {
                return _strSchema;
            }
        }
        
        // Names of the fourteen top-level elements that serve as the roots of this property
        // schema.
        public override string[] RootNodes
        {
            get
            {
                // A new array is built on each read, so a caller that changes the returned array
                // does not affect later reads. The size 14 must equal the number of assignments
                // below and the count of names in SchemaRoots; for example, adding a fifteenth
                // name at index 14 without raising the size throws IndexOutOfRangeException on
                // every read.
                string[] _RootElements = new string [14];
                _RootElements[0] = "MessageID";
                _RootElements[1] = "CreationTime";
                _RootElements[2] = "SessionToken";
                _RootElements[3] = "ConversationID";
                _RootElements[4] = "OriginalMessageID";
                _RootElements[5] = "InteractionClass";
                _RootElements[6] = "InteractionType";
                _RootElements[7] = "SenderOrganisationID";
                _RootElements[8] = "SenderURI";
                _RootElements[9] = "ReceiverOrganisationID";
                _RootElements[10] = "ReceiverURI";
                _RootElements[11] = "StatusCode";
                _RootElements[12] = "StatusDescription";
                _RootElements[13] = "StatusDetails";
                return _RootElements;
            }
        }
        
        // Slot the SchemaBase base class reads and writes through this override; both accessors go
        // straight to the static _rawSchema field.
        protected override object RawSchema
        {
            get
            {
                return _rawSchema;
            }
            // Assigning through any instance replaces the value every other instance sees, because
            // the backing field is static; the setter does no check, so a null is stored as given.
            set
            {
                _rawSchema = value;
            }
        }
    }
    
    /// <summary>
    /// Stands for the MessageID element. The four attribute arguments give the property name, the
    /// schema target namespace, the XSD type and the CLR type name, and must stay equal to the
    /// element in _strSchema and to _QName and Type below.
    /// </summary>
    [PropertyTypeAttribute(@"MessageID",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [PropertyGuid(@"1a02e9df-310d-4fc0-9fb8-43d9f8794358")]
    [Serializable()]
    public sealed class MessageID : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        /// <summary>
        /// Built once per class from the element name and target namespace and returned by Name on
        /// every call, so all instances share the same XmlQualifiedName object.
        /// </summary>
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"MessageID", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        /// <summary>
        /// Private and static, with a declared type that matches Type; its getter only throws
        /// NotSupportedException, so reading it never yields a value. Each property class repeats
        /// this with its own value type.
        /// </summary>
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// Returns the shared qualified name; it must name the same element and namespace as the
        /// PropertyTypeAttribute on this class.
        /// </summary>
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        /// <summary>
        /// CLR type for the xs:string element type; it equals the last PropertyTypeAttribute
        /// argument, System.String.
        /// </summary>
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// PropertyGuid and PropertyTypeAttribute appear in a different order here than on MessageID;
    /// attribute order carries no meaning in C#, so only the argument values matter. This property
    /// pairs xs:dateTime with System.DateTime.
    /// </summary>
    [PropertyGuid(@"e9964efc-5269-4c54-b709-60addd47e069")]
    [PropertyTypeAttribute(@"CreationTime",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"dateTime",@"System.DateTime")]
    [Serializable()]
    public sealed class CreationTime : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"CreationTime", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        /// <summary>
        /// Declared as System.DateTime rather than string, following the xs:dateTime element type;
        /// as in the other classes, its getter only throws.
        /// </summary>
        private static System.DateTime PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        /// <summary>
        /// xs:dateTime maps to System.DateTime; changing the schema element type means changing
        /// this, PropertyValueType and PropertyTypeAttribute together.
        /// </summary>
        public override System.Type Type
        {
            get
            {
                return typeof(System.DateTime);
            }
        }
    }
    
    /// <summary>
    /// Same shape as MessageID: a string-typed property whose name, namespace and GUID repeat those
    /// of the SessionToken element in _strSchema.
    /// </summary>
    [PropertyGuid(@"c646ab13-638b-4865-b03e-775dc05ba8cf")]
    [PropertyTypeAttribute(@"SessionToken",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [Serializable()]
    public sealed class SessionToken : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"SessionToken", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// String-typed property for the ConversationID element; its GUID matches that element's
    /// fieldInfo annotation and no other class's.
    /// </summary>
    [PropertyGuid(@"fdb632c7-1c18-45b0-b3f3-1d7818efb511")]
    [PropertyTypeAttribute(@"ConversationID",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [Serializable()]
    public sealed class ConversationID : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"ConversationID", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// OriginalMessageID and MessageID are separate properties with separate GUIDs and qualified
    /// names; both hold plain strings, and nothing in this code relates one value to the other.
    /// </summary>
    [PropertyGuid(@"f6be2a69-5d34-4892-8657-e79606306910")]
    [PropertyTypeAttribute(@"OriginalMessageID",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [Serializable()]
    public sealed class OriginalMessageID : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"OriginalMessageID", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// InteractionClass and InteractionType below follow the same pattern, each with its own
    /// element name and GUID; both are plain strings with no list of allowed values in the schema.
    /// </summary>
    [PropertyGuid(@"4f52a52a-295c-436f-bf8e-20e1151cc7dd")]
    [PropertyTypeAttribute(@"InteractionClass",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [Serializable()]
    public sealed class InteractionClass : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"InteractionClass", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// String-typed property for the InteractionType element; the schema places no restriction on
    /// its values.
    /// </summary>
    [PropertyTypeAttribute(@"InteractionType",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [PropertyGuid(@"76b3d284-343e-427a-a4b5-453e5392c212")]
    [Serializable()]
    public sealed class InteractionType : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"InteractionType", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// Organisation is spelled with an s both here and in the schema element name; the spelling is
    /// part of the qualified name, so any change must be made in both places and in the root-name
    /// lists.
    /// </summary>
    [PropertyTypeAttribute(@"SenderOrganisationID",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [PropertyGuid(@"f19f417e-0997-4d79-90e4-7e4d5c75141d")]
    [Serializable()]
    public sealed class SenderOrganisationID : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"SenderOrganisationID", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// String-typed property for the SenderURI element; it is declared as xs:string, not xs:anyURI,
    /// so the schema does not check the value's form.
    /// </summary>
    [PropertyTypeAttribute(@"SenderURI",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [PropertyGuid(@"f3d1179b-9e48-4881-a0bc-8d32ef2c7231")]
    [Serializable()]
    public sealed class SenderURI : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"SenderURI", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// Receiver counterpart of SenderOrganisationID, keeping the same spelling; it has its own GUID
    /// and qualified name.
    /// </summary>
    [PropertyTypeAttribute(@"ReceiverOrganisationID",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [PropertyGuid(@"5c2ec4d5-9f95-4b58-afdb-7f5a1b9260de")]
    [Serializable()]
    public sealed class ReceiverOrganisationID : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"ReceiverOrganisationID", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// Receiver counterpart of SenderURI, likewise typed as a plain string with no URI check.
    /// </summary>
    [PropertyTypeAttribute(@"ReceiverURI",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [PropertyGuid(@"e2cf942d-38d9-4f55-bfc8-961dd294f66a")]
    [Serializable()]
    public sealed class ReceiverURI : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"ReceiverURI", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// The only int-typed property: xs:int in the schema, int in PropertyTypeAttribute and
    /// System.Int32 as the CLR type.
    /// </summary>
    [PropertyTypeAttribute(@"StatusCode",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"int",@"System.Int32")]
    [PropertyGuid(@"8c64c40c-a609-42a5-87b4-d2369aa33017")]
    [Serializable()]
    public sealed class StatusCode : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"StatusCode", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        /// <summary>
        /// Declared as int to match Type; as in the other classes, reading it throws
        /// NotSupportedException.
        /// </summary>
        private static int PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        /// <summary>
        /// System.Int32 is the CLR type for xs:int, whose range is -2147483648 to 2147483647, so a
        /// status code outside that range cannot be held by this property.
        /// </summary>
        public override System.Type Type
        {
            get
            {
                return typeof(System.Int32);
            }
        }
    }
    
    /// <summary>
    /// StatusDescription and StatusDetails are both strings and differ only in name and GUID;
    /// nothing here limits their length or content.
    /// </summary>
    [PropertyGuid(@"6d7b73bc-5d9f-43f9-a148-41ab18cc32ef")]
    [PropertyTypeAttribute(@"StatusDescription",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [Serializable()]
    public sealed class StatusDescription : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"StatusDescription", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
    
    /// <summary>
    /// Last of the fourteen properties; its element is the last in _strSchema and is at index 13 in
    /// RootNodes and the last entry in SchemaRoots.
    /// </summary>
    [PropertyTypeAttribute(@"StatusDetails",@"http://Microsoft.CollaborationEngine.Schemas.Properties",@"string",@"System.String")]
    [PropertyGuid(@"ec82925c-209c-41f0-bf26-b8624928cfb2")]
    [Serializable()]
    public sealed class StatusDetails : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase
    {
        /// <summary>
        /// Qualified name shared by every StatusDetails instance, built from the same element name
        /// and namespace as the attribute above.
        /// </summary>
        [System.NonSerialized()]
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"StatusDetails", @"http://Microsoft.CollaborationEngine.Schemas.Properties");
        
        private static string PropertyValueType
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Xml.XmlQualifiedName Name
        {
            get
            {
                return _QName;
            }
        }
        
        /// <summary>
        /// Returns System.String to match the xs:string type of the StatusDetails element.
        /// </summary>
        public override System.Type Type
        {
            get
            {
                return typeof(System.String);
            }
        }
    }
}
