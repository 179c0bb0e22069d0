#pragma warning disable 1591

namespace Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// SOAP proxy of the adapter web service; the web port type names it in WSDLProxyName. The
    /// operations are document/literal in the service namespace, and the messages are in the
    /// messaging namespace of the adapter schema. Whoever creates it sets Url.
    /// </summary>
    [WebServiceBindingAttribute(Name="ConnectionEngineAdapterSoap", Namespace="http://Microsoft.ConnectionEngine.Services")]
    public class ConnectionEngineAdapter : SoapHttpClientProtocol {
        
        public ConnectionEngineAdapter() {
        }
        
        [SoapDocumentMethodAttribute("http://Microsoft.ConnectionEngine.Services/ReceiveConnectionEngineMessage", RequestNamespace="http://Microsoft.ConnectionEngine.Services", ResponseNamespace="http://Microsoft.ConnectionEngine.Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
        public ConnectionEngineMessage ReceiveConnectionEngineMessage([XmlElementAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")] ConnectionEngineMessage message) {
            object[] results = this.Invoke("ReceiveConnectionEngineMessage", new object[] {
                        message});
            return ((ConnectionEngineMessage)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://Microsoft.ConnectionEngine.Services/SendConnectionEngineMessage", RequestNamespace="http://Microsoft.ConnectionEngine.Services", ResponseNamespace="http://Microsoft.ConnectionEngine.Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
        public ConnectionEngineMessage SendConnectionEngineMessage([XmlElementAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")] ConnectionEngineMessage message) {
            object[] results = this.Invoke("SendConnectionEngineMessage", new object[] {
                        message});
            return ((ConnectionEngineMessage)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://Microsoft.ConnectionEngine.Services/GetInteractiveSessionInformation", RequestNamespace="http://Microsoft.ConnectionEngine.Services", ResponseNamespace="http://Microsoft.ConnectionEngine.Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
        [return: XmlArrayItemAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging", IsNullable=true)]
        public KeyValueItem[] GetInteractiveSessionInformation(string sessionToken) {
            object[] results = this.Invoke("GetInteractiveSessionInformation", new object[] {
                        sessionToken});
            return ((KeyValueItem[])(results[0]));
        }
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    [XmlRootAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging", IsNullable=true)]
    public class ConnectionEngineMessage {
        
        public ConnectionEngineMessageHeader Header;
        
        public ConnectionEngineMessageBody Body;
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    public class ConnectionEngineMessageHeader {
        
        public System.Guid ID;
        
        public System.DateTime CreationTime;
        
        public string SessionToken;
        
        public int InteractionClass;
        
        public int InteractionType;
        
        public ConnectionEngineConversation Conversation;
        
        public ConnectionEngineEndPoint Sender;
        
        public ConnectionEngineEndPoint Receiver;
        
        public ConnectionEngineStatus Status;
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    public class ConnectionEngineConversation {
        
        public System.Guid ConversationID;
        
        public System.Guid OriginalMessageID;
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    public class ConnectionEngineEndPoint {
        
        public string OrganisationID;
        
        public string ConnectionEngineUserID;
        
        public string OrganisationUserID;
        
        public string URI;
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    public class ConnectionEngineStatus {
        
        public int Code;
        
        public string Description;
        
        public string Details;
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    public class ConnectionEngineMessageBody {
        
        public ConnectionEnginePayload Payload;
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    public class ConnectionEnginePayload {
        
        public CryptoTypes EncryptionType;
        
        public string Key;
        
        public string IV;
        
        public string Content;
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    public enum CryptoTypes {
        
        encTypeNone,
        
        encTypeDES,
        
        encTypeRC2,
        
        encTypeRijndael,
        
        encTypeTripleDES,
    }
    
    [XmlTypeAttribute(Namespace="http://Microsoft.ConnectionEngine.Messaging")]
    public class KeyValueItem {
        
        public string Key;
        
        public string Value;
    }
}

#pragma warning restore 1591
