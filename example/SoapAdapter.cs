namespace Example
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;

    /// <summary>
    /// The SOAP adapter's part: it sends an operation's request message through the proxy that
    /// the web port type's WSDLProxyName names and gives back the operation's response message.
    /// Parts and the proxy's parameters are joined by name.
    /// </summary>
    public static class SoapAdapter
    {
        /// <summary>
        /// The operation's request message, its schema part loaded from the file ARG, any other
        /// part set to ARG.
        /// </summary>
        public static BTXMessage CreateRequest(OperationInfo operation, string arg)
        {
            BTXMessage request = (BTXMessage)Activator.CreateInstance(operation.InputMessageType);
            foreach (BTXPart part in request.Parts)
            {
                if (typeof(SchemaBase).IsAssignableFrom(part.Type))
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(arg);
                    part.Value = document;
                }
                else
                {
                    part.Value = Convert.ChangeType(arg, part.Type);
                }
            }
            return request;
        }

        public static BTXMessage Send(Type portType, string url, OperationInfo operation, BTXMessage request)
        {
            WSDLProxyNameAttribute proxyName = (WSDLProxyNameAttribute)Attribute.GetCustomAttribute(portType, typeof(WSDLProxyNameAttribute));
            SoapHttpClientProtocol proxy = (SoapHttpClientProtocol)Activator.CreateInstance(proxyName.ProxyType);
            proxy.Url = url;
            MethodInfo method = proxyName.ProxyType.GetMethod(operation.Name);
            object[] arguments = method.GetParameters()
                .Select(p => FromPart(request.Parts.First(part => part.Name == p.Name), p.ParameterType))
                .ToArray();
            object result;
            try
            {
                result = method.Invoke(proxy, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            BTXMessage response = (BTXMessage)Activator.CreateInstance(operation.OutputMessageType);
            BTXPart resultPart = response.Parts[0];
            resultPart.Value = ToPart(result, resultPart.Type);
            return response;
        }

        private static object FromPart(BTXPart part, Type parameterType)
        {
            XmlDocument document = part.Value as XmlDocument;
            if (document == null)
            {
                return part.Value;
            }
            XmlRootAttribute root = new XmlRootAttribute(document.DocumentElement.LocalName);
            root.Namespace = document.DocumentElement.NamespaceURI;
            return new XmlSerializer(parameterType, root).Deserialize(new XmlNodeReader(document));
        }

        // A schema part gets the result as a document whose root is the schema class's root.
        private static object ToPart(object result, Type partType)
        {
            SchemaAttribute schema = (SchemaAttribute)Attribute.GetCustomAttribute(partType, typeof(SchemaAttribute));
            if (schema == null)
            {
                return result;
            }
            XmlRootAttribute root = new XmlRootAttribute(schema.RootElement);
            root.Namespace = schema.TargetNamespace;
            XmlDocument document = new XmlDocument();
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(result.GetType(), root).Serialize(writer, result);
                document.LoadXml(writer.ToString());
            }
            return document;
        }
    }
}
