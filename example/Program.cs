extern alias RoutingServicesAdapter;

namespace Example
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Xml;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.CollaborationEngine.Schemas;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Orchestrations;
    using WebPort = Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.ConnectionEngineAdapter_.ConnectionEngineAdapter;

    /// <summary>
    /// Starts the five parts as their hosts would: the BizTalk runtime (schemas, ports, the SOAP
    /// adapter) and InstallUtil (the notification service installer).
    /// </summary>
    public static class Program
    {
        private const string Usage = @"usage: Example.exe COMMAND
  properties                    binds the 14 property classes to the property schema
  validate FILE...              validates each file against the three ConnectionEngineMessage schemas
  ports                         lists the operations of the inbound and the web port types
  adapter URL OPERATION ARG     calls a web port operation at URL; ARG is a message file or a session token
  install NAME=VALUE...         installs the change notification service instance
  uninstall                     uninstalls it";

        /// <summary>
        /// The schema classes whose root is ConnectionEngineMessage, in RoutingServices (both web
        /// references) and RoutingServices.Adapter.
        /// </summary>
        public static readonly Type[] MessageSchemas =
        {
            typeof(Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.Reference.ConnectionEngineMessage),
            typeof(Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConncectionEngineValidation.Reference),
            typeof(RoutingServicesAdapter::Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.Reference),
        };

        public static int Main(string[] args)
        {
            try
            {
                // No arguments or an unknown command match no case and end at the usage text with
                // exit code 2. Exit code 1 means an error or a failed check.
                switch (args.Length == 0 ? "" : args[0])
                {
                    case "properties":
                        return Properties();
                    case "validate":
                        return Validate(args.Skip(1).ToArray());
                    case "ports":
                        Ports(typeof(PortTypeCollaborationEngineMessageInbound).FullName, PortTypeCollaborationEngineMessageInbound.OperationsInformation);
                        Ports(typeof(WebPort).FullName, WebPort.OperationsInformation);
                        // GetCustomAttribute gives null when the port type lacks WSDLProxyName,
                        // and the exception that follows is reported as an error.
                        Console.WriteLine("  proxy: " + ((WSDLProxyNameAttribute)Attribute.GetCustomAttribute(typeof(WebPort), typeof(WSDLProxyNameAttribute))).ProxyType.FullName);
                        return 0;
                    case "adapter":
                        if (args.Length == 4)
                        {
                            return Adapter(args[1], args[2], args[3]);
                        }
                        // Any other count of arguments falls through to the usage text.
                        break;
                    case "install":
                        InstallHost.Install(args.Skip(1).ToArray());
                        Console.WriteLine("installed; the state is kept in " + InstallHost.StatePath);
                        return 0;
                    case "uninstall":
                        InstallHost.Uninstall(args.Skip(1).ToArray());
                        Console.WriteLine("uninstalled");
                        return 0;
                }
                Console.Error.WriteLine(Usage);
                return 2;
            }
            catch (Exception e)
            {
                // Only the message is shown, not the exception's type or its inner exceptions.
                Console.Error.WriteLine("error: " + e.Message);
                return 1;
            }
        }

        private static int Properties()
        {
            // IsSubclassOf leaves out MessageDataPropertyBase itself, and BindProperties
            // instantiates every class found here.
            Type[] propertyClasses = typeof(Properties).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MessageDataPropertyBase))).ToArray();
            bool agree = true;
            foreach (PropertyBinding binding in SchemaHost.BindProperties(new Properties(), propertyClasses))
            {
                Console.WriteLine("{0,-24}{1}  {2,-16}{3}  xsd type {4}, propertyGuid {5}",
                    binding.Name.Name, binding.Name.Namespace, binding.Type, binding.Guid,
                    binding.TypeAgrees ? "agrees" : "DIFFERS", binding.GuidAgrees ? "agrees" : "DIFFERS");
                // Every binding is printed before the result is decided, and one differing type or
                // GUID gives exit code 1.
                agree &= binding.TypeAgrees && binding.GuidAgrees;
            }
            return agree ? 0 : 1;
        }

        private static int Validate(string[] files)
        {
            int result = 0;
            foreach (string file in files)
            {
                Console.WriteLine(file);
                // Each file is checked against all three schema classes, and any class that
                // rejects it sets the result to 1.
                foreach (Type schemaClass in MessageSchemas)
                {
                    XmlDocument document;
                    var errors = SchemaHost.Validate((SchemaBase)Activator.CreateInstance(schemaClass), file, out document);
                    Console.WriteLine("  {0} ({1}): {2}", schemaClass.FullName, schemaClass.Assembly.GetName().Name, errors.Count == 0 ? "valid" : "invalid");
                    foreach (string error in errors)
                    {
                        Console.WriteLine("    " + error);
                    }
                    if (errors.Count > 0)
                    {
                        result = 1;
                        // Distinguished fields are read only from a document that validated
                        // against this class.
                        continue;
                    }
                    foreach (var field in SchemaHost.DistinguishedFields(schemaClass, document))
                    {
                        // Dates print in round-trip form so their kind or offset shows, and a
                        // field missing from the document prints as (absent).
                        Console.WriteLine("    {0} = {1}", field.Key, field.Value is DateTime ? XmlConvert.ToString((DateTime)field.Value, XmlDateTimeSerializationMode.RoundtripKind) : field.Value ?? "(absent)");
                    }
                }
            }
            return result;
        }

        private static void Ports(string portType, Hashtable operations)
        {
            Console.WriteLine(portType);
            // Hashtable order is unspecified, so operations are sorted by name to keep the listing
            // stable.
            foreach (OperationInfo operation in operations.Values.Cast<OperationInfo>().OrderBy(o => o.Name))
            {
                Console.WriteLine("  {0}: {1}, request {2}, response {3}", operation.Name, operation.Flow, operation.InputMessageType.FullName, operation.OutputMessageType.FullName);
            }
        }

        private static int Adapter(string url, string operationName, string arg)
        {
            // The Hashtable indexer gives null for an unknown key rather than throwing.
            OperationInfo operation = (OperationInfo)WebPort.OperationsInformation[operationName];
            if (operation == null)
            {
                throw new ArgumentException("The web port has no operation " + operationName + ".");
            }
            BTXMessage response = SoapAdapter.Send(typeof(WebPort), url, operation, SoapAdapter.CreateRequest(operation, arg));
            Console.WriteLine(response.GetType().FullName);
            foreach (BTXPart part in response.Parts)
            {
                Console.WriteLine("part " + part.Name + ":");
                XmlDocument document = part.Value as XmlDocument;
                if (document == null)
                {
                    // A part that is not a document prints through ToString.
                    Console.WriteLine(part.Value);
                    continue;
                }
                XmlWriterSettings settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true };
                // XmlWriter.Create on a TextWriter leaves that writer open by default, so
                // disposing here flushes without closing Console.Out.
                using (XmlWriter writer = XmlWriter.Create(Console.Out, settings))
                {
                    document.Save(writer);
                }
                // The XmlWriter does not end its output with a line break.
                Console.WriteLine();
            }
            return 0;
        }
    }
}
