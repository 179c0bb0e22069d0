namespace Example
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using Microsoft.XLANGs.BaseTypes;

    /// <summary>
    /// A property class bound to its element of the property schema, as the host deploys them.
    /// </summary>
    public sealed class PropertyBinding
    {
        public XmlQualifiedName Name;
        public Type Type;
        public Guid Guid;
        public bool TypeAgrees;
        public bool GuidAgrees;
    }

    /// <summary>
    /// What the host does with the schema classes: it binds property classes to the property
    /// schema, validates documents and reads their distinguished fields.
    /// </summary>
    public static class SchemaHost
    {
        private const string BizTalkNamespace = "http://schemas.microsoft.com/BizTalk/2003";

        public static IList<PropertyBinding> BindProperties(SchemaBase propertySchema, IEnumerable<Type> propertyClasses)
        {
            List<PropertyBinding> bindings = new List<PropertyBinding>();
            foreach (Type propertyClass in propertyClasses)
            {
                MessageDataPropertyBase property = (MessageDataPropertyBase)Activator.CreateInstance(propertyClass);
                PropertyTypeAttribute propertyType = (PropertyTypeAttribute)Attribute.GetCustomAttribute(propertyClass, typeof(PropertyTypeAttribute));
                PropertyBinding binding = new PropertyBinding();
                binding.Name = property.Name;
                binding.Type = property.Type;
                binding.Guid = ((PropertyGuidAttribute)Attribute.GetCustomAttribute(propertyClass, typeof(PropertyGuidAttribute))).Guid;
                XmlSchemaElement element = propertySchema.Schema.GlobalElements[property.Name] as XmlSchemaElement;
                if (element != null && propertySchema.RootNodes.Contains(property.Name.Name))
                {
                    binding.TypeAgrees = element.SchemaTypeName.Name == propertyType.XsdType
                        && element.ElementSchemaType.Datatype.ValueType == property.Type
                        && propertyType.ClrType == property.Type.FullName
                        && new XmlQualifiedName(propertyType.Name, propertyType.TargetNamespace) == property.Name;
                    binding.GuidAgrees = PropertyGuid(element) == binding.Guid;
                }
                bindings.Add(binding);
            }
            return bindings;
        }

        // The propertyGuid of the element's b:fieldInfo annotation, compared as a GUID, not as text.
        private static Guid? PropertyGuid(XmlSchemaElement element)
        {
            if (element.Annotation == null)
            {
                return null;
            }
            foreach (XmlSchemaAppInfo appInfo in element.Annotation.Items.OfType<XmlSchemaAppInfo>())
            {
                foreach (XmlElement fieldInfo in appInfo.Markup.OfType<XmlElement>())
                {
                    if (fieldInfo.LocalName == "fieldInfo" && fieldInfo.NamespaceURI == BizTalkNamespace)
                    {
                        Guid guid;
                        return Guid.TryParse(fieldInfo.GetAttribute("propertyGuid"), out guid) ? guid : (Guid?)null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Validates the file against the schema class, whose roots it must start with, and gives
        /// each error; none for a valid file, which is then in document.
        /// </summary>
        public static IList<string> Validate(SchemaBase schema, string path, out XmlDocument document)
        {
            List<string> errors = new List<string>();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas = schema.Schema;
            settings.ValidationEventHandler += delegate(object sender, ValidationEventArgs e)
            {
                errors.Add(string.Format("line {0}: {1}", e.Exception.LineNumber, e.Message));
            };
            document = new XmlDocument();
            try
            {
                using (XmlReader reader = XmlReader.Create(path, settings))
                {
                    document.Load(reader);
                }
            }
            catch (XmlException e)
            {
                errors.Add(e.Message);
                return errors;
            }
            XmlElement root = document.DocumentElement;
            // A root that the schema does not declare is not validated at all, so it is refused here.
            if (!schema.RootNodes.Contains(root.LocalName) || !schema.Schema.GlobalElements.Contains(new XmlQualifiedName(root.LocalName, root.NamespaceURI)))
            {
                errors.Add(string.Format("{0} in {1} is not a root of {2}.", root.LocalName, root.NamespaceURI, schema.GetType().FullName));
            }
            return errors;
        }

        /// <summary>
        /// Each distinguished field of the schema class with the value that its XPath finds in the
        /// document, read as the field's type; null where the document has no such node.
        /// </summary>
        public static IList<KeyValuePair<string, object>> DistinguishedFields(Type schemaClass, XmlDocument document)
        {
            List<KeyValuePair<string, object>> fields = new List<KeyValuePair<string, object>>();
            foreach (DistinguishedFieldAttribute field in schemaClass.GetCustomAttributes(typeof(DistinguishedFieldAttribute), false).Cast<DistinguishedFieldAttribute>().OrderBy(f => f.Name, StringComparer.Ordinal))
            {
                XmlNode node = document.SelectSingleNode(field.XPath);
                object value = null;
                if (node != null)
                {
                    value = field.Type == typeof(DateTime)
                        ? XmlConvert.ToDateTime(node.InnerText, XmlDateTimeSerializationMode.RoundtripKind)
                        : Convert.ChangeType(node.InnerText, field.Type, System.Globalization.CultureInfo.InvariantCulture);
                }
                fields.Add(new KeyValuePair<string, object>(field.Name, value));
            }
            return fields;
        }
    }
}
