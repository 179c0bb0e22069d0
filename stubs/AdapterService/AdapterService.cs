// Stand-in for the adapter web service that the web port calls; it is not that service. It
// listens on the URL it is given (127.0.0.1) and answers SOAP 1.1 for the three operations. Each
// message sent or received is recorded under its session token in a file, so that what it
// reports outlives a restart, and is answered with a reply computed from it.
//   AdapterService.exe URL [RECORDS_FILE]     (RECORDS_FILE: adapter-sessions.xml)
namespace AdapterService
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Xml;
    using System.Xml.Linq;

    public sealed class AdapterWebService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Service = "http://Microsoft.ConnectionEngine.Services";
        private static readonly XNamespace Messaging = "http://Microsoft.ConnectionEngine.Messaging";

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _recordsPath;

        public AdapterWebService(string url, string recordsPath)
        {
            _listener.Prefixes.Add(url.Substring(0, url.LastIndexOf('/') + 1));
            _recordsPath = recordsPath;
        }

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AdapterService.exe URL [RECORDS_FILE]");
                Environment.Exit(2);
            }
            new AdapterWebService(args[0], args.Length > 1 ? args[1] : "adapter-sessions.xml").Start();
            Console.WriteLine("The adapter web service stand-in listens at " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                XElement body;
                try
                {
                    XElement operation = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    body = Answer(operation);
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    body = new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Client"),
                        new XElement("faultstring", e.Message),
                        new XElement("detail"));
                    context.Response.StatusCode = 500;
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
                using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream))
                {
                    new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body)).Save(writer);
                }
                context.Response.Close();
            }
        }

        private XElement Answer(XElement operation)
        {
            string name = operation.Name.LocalName;
            if (name == "ReceiveConnectionEngineMessage" || name == "SendConnectionEngineMessage")
            {
                XElement message = operation.Element(Messaging + "message");
                XElement header = message == null ? null : message.Element(Messaging + "Header");
                if (header == null)
                {
                    throw new InvalidDataException("The message has no Header.");
                }
                Record((string)header.Element(Messaging + "SessionToken") ?? "", name, (string)header.Element(Messaging + "ID"));
                return new XElement(Service + (name + "Response"),
                    new XElement(Messaging + (name + "Result"), Reply(header, name == "SendConnectionEngineMessage" ? "Sent" : "Received"), message.Element(Messaging + "Body")));
            }
            if (name == "GetInteractiveSessionInformation")
            {
                string token = (string)operation.Element(Service + "sessionToken") ?? "";
                XElement[] messages = LoadRecords().Elements("message").Where(m => (string)m.Attribute("token") == token).ToArray();
                XElement result = new XElement(Messaging + "GetInteractiveSessionInformationResult");
                if (messages.Length > 0)
                {
                    XElement last = messages[messages.Length - 1];
                    result.Add(Item("MessageCount", messages.Length.ToString()),
                        Item("LastMessageID", (string)last.Attribute("id")),
                        Item("LastOperation", (string)last.Attribute("operation")));
                }
                return new XElement(Service + "GetInteractiveSessionInformationResponse", result);
            }
            throw new InvalidDataException("The adapter has no operation " + name + ".");
        }

        // The reply's header: a new ID and CreationTime, the conversation kept (or begun with the
        // request's ID) with the request as its original message, sender and receiver swapped.
        private static XElement Reply(XElement header, string status)
        {
            string id = (string)header.Element(Messaging + "ID");
            XElement conversation = header.Element(Messaging + "Conversation");
            XElement sender = header.Element(Messaging + "Sender");
            XElement receiver = header.Element(Messaging + "Receiver");
            return new XElement(Messaging + "Header",
                new XElement(Messaging + "ID", Guid.NewGuid()),
                new XElement(Messaging + "CreationTime", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.RoundtripKind)),
                header.Element(Messaging + "SessionToken"),
                header.Element(Messaging + "InteractionClass"),
                header.Element(Messaging + "InteractionType"),
                new XElement(Messaging + "Conversation",
                    new XElement(Messaging + "ConversationID", conversation == null ? id : (string)conversation.Element(Messaging + "ConversationID")),
                    new XElement(Messaging + "OriginalMessageID", id)),
                receiver == null ? null : new XElement(Messaging + "Sender", receiver.Elements()),
                sender == null ? null : new XElement(Messaging + "Receiver", sender.Elements()),
                new XElement(Messaging + "Status",
                    new XElement(Messaging + "Code", 0),
                    new XElement(Messaging + "Description", status + " by the adapter")));
        }

        private static XElement Item(string key, string value)
        {
            return new XElement(Messaging + "KeyValueItem", new XElement(Messaging + "Key", key), new XElement(Messaging + "Value", value));
        }

        private void Record(string token, string operation, string id)
        {
            XElement records = LoadRecords();
            records.Add(new XElement("message", new XAttribute("token", token), new XAttribute("operation", operation), new XAttribute("id", id ?? "")));
            records.Save(_recordsPath);
        }

        private XElement LoadRecords()
        {
            return File.Exists(_recordsPath) ? XElement.Load(_recordsPath) : new XElement("sessions");
        }
    }
}
