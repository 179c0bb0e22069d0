using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using AdapterService;
using Example;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter;
using Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.ConnectionEngineAdapter_;
using Microsoft.XLANGs.Core;
using Orchestrations;
using Xunit;
using WebPort = Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.ConnectionEngineAdapter_.ConnectionEngineAdapter;

namespace Tests
{
    // The web port's operations through the SOAP proxy to the adapter web service stand-in.
    public class WebPortTests : IDisposable
    {
        private static readonly string MessagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "message.xml");
        private readonly string _records = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        private readonly string _url;
        private readonly AdapterWebService _service;

        public WebPortTests()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            _url = string.Format("http://127.0.0.1:{0}/ConnectionEngineAdapter.asmx", ((IPEndPoint)free.LocalEndpoint).Port);
            free.Stop();
            _service = new AdapterWebService(_url, _records);
            _service.Start();
        }

        public void Dispose()
        {
            _service.Stop();
            File.Delete(_records);
        }

        private BTXMessage Call(string operationName, string arg)
        {
            // OperationsInformation is a Hashtable keyed by operation name, and an unknown name
            // gives null. arg is a message file path for the two message operations and a session
            // token for GetInteractiveSessionInformation.
            OperationInfo operation = (OperationInfo)WebPort.OperationsInformation[operationName];
            return SoapAdapter.Send(typeof(WebPort), _url, operation, SoapAdapter.CreateRequest(operation, arg));
        }

        private static string Text(XmlDocument document, string path)
        {
            // Maps prefix m to the messaging namespace for XPath. A path that matches nothing
            // makes SelectSingleNode return null, and the test fails with a
            // NullReferenceException.
            XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace("m", "http://Microsoft.ConnectionEngine.Messaging");
            return document.SelectSingleNode(path, namespaces).InnerText;
        }

        [Fact]
        public void EachOperationIsAnsweredWithItsResponseMessage()
        {
            BTXMessage sent = Call("SendConnectionEngineMessage", MessagePath);
            BTXMessage received = Call("ReceiveConnectionEngineMessage", MessagePath);
            BTXMessage session = Call("GetInteractiveSessionInformation", "session-1");
            BTXMessage unused = Call("GetInteractiveSessionInformation", "unused-token");

            Assert.IsType<SendConnectionEngineMessage_response>(sent);
            XmlDocument reply = (XmlDocument)sent.Parts.Single().Value;
            Assert.Equal("3f2504e0-4f89-11d3-9a0c-0305e82c3301", Text(reply, "/m:ConnectionEngineMessage/m:Header/m:Conversation/m:OriginalMessageID"));
            Assert.NotEqual("3f2504e0-4f89-11d3-9a0c-0305e82c3301", Text(reply, "/m:ConnectionEngineMessage/m:Header/m:ID"));
            Assert.Equal("9a1c4e2b-0d3f-4b8a-9c6e-2f7d1a5b3c40", Text(reply, "//m:ConversationID"));
            Assert.Equal("ORG-2", Text(reply, "//m:Sender/m:OrganisationID"));
            Assert.Equal("ORG-1", Text(reply, "//m:Receiver/m:OrganisationID"));
            Assert.Equal("Sent by the adapter", Text(reply, "//m:Status/m:Description"));

            Assert.IsType<ReceiveConnectionEngineMessage_response>(received);
            Assert.Equal("Received by the adapter", Text((XmlDocument)received.Parts.Single().Value, "//m:Status/m:Description"));

            Assert.IsType<GetInteractiveSessionInformation_response>(session);
            XmlDocument items = (XmlDocument)session.Parts.Single().Value;
            Assert.Equal("ArrayOfKeyValueItem", items.DocumentElement.LocalName);
            // 2 counts the Send and Receive calls above, both recorded under the session token of
            // message.xml, which this expects to be session-1. The
            // GetInteractiveSessionInformation calls themselves are not recorded.
            Assert.Equal("2", Text(items, "//m:KeyValueItem[m:Key='MessageCount']/m:Value"));
            Assert.Empty(((XmlDocument)unused.Parts.Single().Value).DocumentElement.ChildNodes);
        }

        [Fact]
        public void MessageWithoutHeaderGivesSoapFault()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<ConnectionEngineMessage xmlns='http://Microsoft.ConnectionEngine.Messaging'/>");
            try
            {
                SoapException fault = Assert.Throws<SoapException>(() => Call("SendConnectionEngineMessage", path));
                Assert.Contains("no Header", fault.Message);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }

    // The orchestration's inbound port type, and copying a port.
    public class PortTypeTests
    {
        /// <summary>
        /// An empty service, used only to check by reference that clones share it.
        /// </summary>
        private sealed class ServiceProxy : IServiceProxy
        {
        }

        [Fact]
        public void InboundPortTypeHasOneRequestResponseOperationOfTheMessageType()
        {
            Hashtable operations = PortTypeCollaborationEngineMessageInbound.OperationsInformation;

            // Assert.Single also proves that the table holds exactly one operation.
            OperationInfo operation = (OperationInfo)Assert.Single(operations.Values.Cast<object>());
            // The static field must be the very object stored in the table, not an equal copy.
            Assert.Same(PortTypeCollaborationEngineMessageInbound.ReceiveConnectionEngineMessage, operations["ReceiveConnectionEngineMessage"]);
            Assert.Equal(OperationFlow.RequestResponse, operation.Flow);
            Assert.Equal(typeof(__messagetype_Microsoft_ConnectionEngine_RoutingServices_WebReferences_ConnectionEngineAdapter_Reference_ConnectionEngineMessage), operation.InputMessageType);
            // Request and response use the same message type, so a message comes back in the form
            // it went in.
            Assert.Equal(operation.InputMessageType, operation.OutputMessageType);
            // The parts are only visible on an instance, so one is created; it must have exactly
            // one part, typed as the reference ConnectionEngineMessage.
            BTXPart part = Assert.Single(((BTXMessage)Activator.CreateInstance(operation.InputMessageType)).Parts);
            Assert.Equal(typeof(Reference.ConnectionEngineMessage), part.Type);
        }

        [Fact]
        public void CloneCopiesAPortWithItsConfigurationAndService()
        {
            IServiceProxy service = new ServiceProxy();
            // Covers both port classes, each with its own PortInfo, so every check holds for the
            // inbound port type and the web port alike.
            foreach (BTXPortBase port in new BTXPortBase[] { new PortTypeCollaborationEngineMessageInbound(3, service), new WebPort(4, service) })
            {
                // Clone is declared on PortBase and returns PortBase, hence the cast.
                BTXPortBase clone = (BTXPortBase)port.Clone();

                Assert.NotSame(port, clone);
                Assert.IsType(port.GetType(), clone);
                Assert.Equal(port.PortInfo, clone.PortInfo);
                Assert.Same(service, clone.ServiceProxy);
            }
        }
    }
}
