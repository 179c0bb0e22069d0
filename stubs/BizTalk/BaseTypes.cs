// Stand-in for the BizTalk Server runtime (namespace Microsoft.XLANGs.BaseTypes): the schema and
// property bases and the attributes that the parts use, with only the members they call. It is
// not the BizTalk runtime; it lets the project's code load, validate and describe its schemas.
namespace Microsoft.XLANGs.BaseTypes
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;

    public enum SchemaTypeEnum
    {
        Document,
        Property
    }

    public enum EXLangSAccess
    {
        ePublic
    }

    /// <summary>
    /// Base of the schema classes. The derived class gives the XSD text and its roots and keeps the
    /// parsed schema in RawSchema; this class builds that parsed schema from XmlContent.
    /// </summary>
    [Serializable]
    public abstract class SchemaBase
    {
        public abstract string XmlContent { get; }

        public abstract string[] RootNodes { get; }

        protected abstract object RawSchema { get; set; }

        /// <summary>
        /// The compiled schema set, built on first use from XmlContent and the schemas that its
        /// imports name, and kept through RawSchema.
        /// </summary>
        public XmlSchemaSet Schema
        {
            get
            {
                if (RawSchema == null)
                {
                    XmlSchemaSet set = new XmlSchemaSet();
                    set.XmlResolver = null;
                    Add(set, this);
                    set.Compile();
                    RawSchema = set;
                }
                return (XmlSchemaSet)RawSchema;
            }
        }

        // An xs:import whose schemaLocation is a type name is resolved to the XmlContent of the
        // type that the SchemaReference attribute of that name gives.
        private static void Add(XmlSchemaSet set, SchemaBase schema)
        {
            XmlSchema xsd;
            using (StringReader reader = new StringReader(schema.XmlContent))
            {
                xsd = XmlSchema.Read(reader, null);
            }
            foreach (XmlSchemaObject include in xsd.Includes)
            {
                XmlSchemaImport import = include as XmlSchemaImport;
                if (import == null || set.Contains(import.Namespace))
                {
                    continue;
                }
                SchemaReferenceAttribute reference = FindReference(schema.GetType(), import.SchemaLocation);
                if (reference == null)
                {
                    throw new XmlSchemaException("No SchemaReference names the imported schema " + import.SchemaLocation + ".");
                }
                Add(set, (SchemaBase)Activator.CreateInstance(reference.Type));
            }
            set.Add(xsd);
        }

        private static SchemaReferenceAttribute FindReference(Type type, string name)
        {
            for (; type != null; type = type.DeclaringType)
            {
                foreach (SchemaReferenceAttribute reference in type.GetCustomAttributes(typeof(SchemaReferenceAttribute), false))
                {
                    if (reference.Name == name)
                    {
                        return reference;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Base of the property classes of a property schema.
    /// </summary>
    [Serializable]
    public abstract class MessageDataPropertyBase
    {
        public abstract XmlQualifiedName Name { get; }

        public abstract Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaTypeAttribute : Attribute
    {
        public SchemaTypeAttribute(SchemaTypeEnum type)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaRootsAttribute : Attribute
    {
        public SchemaRootsAttribute(string[] roots)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaAttribute : Attribute
    {
        public SchemaAttribute(string targetNamespace, string rootElement)
        {
            TargetNamespace = targetNamespace;
            RootElement = rootElement;
        }

        public string TargetNamespace { get; private set; }

        public string RootElement { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute
    {
        public SchemaReferenceAttribute(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public Type Type { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class DistinguishedFieldAttribute : Attribute
    {
        public DistinguishedFieldAttribute(Type type, string name)
        {
            Type = type;
            Name = name;
        }

        public Type Type { get; private set; }

        public string Name { get; private set; }

        public string XPath { get; set; }

        public string XsdType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PropertyTypeAttribute : Attribute
    {
        public PropertyTypeAttribute(string name, string targetNamespace, string xsdType, string clrType)
        {
            Name = name;
            TargetNamespace = targetNamespace;
            XsdType = xsdType;
            ClrType = clrType;
        }

        public string Name { get; private set; }

        public string TargetNamespace { get; private set; }

        public string XsdType { get; private set; }

        public string ClrType { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PropertyGuidAttribute : Attribute
    {
        public PropertyGuidAttribute(string guid)
        {
            Guid = new Guid(guid);
        }

        public Guid Guid { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PortTypeAttribute : Attribute
    {
        public PortTypeAttribute(EXLangSAccess access, string documentation)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PortTypeOperationAttribute : Attribute
    {
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faultNames)
        {
        }
    }

    /// <summary>
    /// Names the SOAP proxy class through which the SOAP adapter calls the web port's operations.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WSDLProxyNameAttribute : Attribute
    {
        public WSDLProxyNameAttribute(Type proxyType)
        {
            ProxyType = proxyType;
        }

        public Type ProxyType { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TargetXmlNamespaceAttribute : Attribute
    {
        public TargetXmlNamespaceAttribute(string targetNamespace)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BPELExportableAttribute : Attribute
    {
        public BPELExportableAttribute(bool exportable)
        {
        }
    }
}
