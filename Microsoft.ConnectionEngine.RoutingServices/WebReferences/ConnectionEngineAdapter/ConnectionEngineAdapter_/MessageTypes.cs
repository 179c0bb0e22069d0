#pragma warning disable 1591

namespace Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.ConnectionEngineAdapter_ {
    using System;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    // The message types of the web port's operations. Each part is named as the proxy's parameter
    // or result that it carries, so the SOAP adapter can join the two by name.
    [Serializable]
    public sealed class ReceiveConnectionEngineMessage_request : BTXMessage {
        public ReceiveConnectionEngineMessage_request() {
            AddPart("message", typeof(Reference.ConnectionEngineMessage));
        }
    }
    
    [Serializable]
    public sealed class ReceiveConnectionEngineMessage_response : BTXMessage {
        public ReceiveConnectionEngineMessage_response() {
            AddPart("ReceiveConnectionEngineMessageResult", typeof(Reference.ConnectionEngineMessage));
        }
    }
    
    [Serializable]
    public sealed class SendConnectionEngineMessage_request : BTXMessage {
        public SendConnectionEngineMessage_request() {
            AddPart("message", typeof(Reference.ConnectionEngineMessage));
        }
    }
    
    [Serializable]
    public sealed class SendConnectionEngineMessage_response : BTXMessage {
        public SendConnectionEngineMessage_response() {
            AddPart("SendConnectionEngineMessageResult", typeof(Reference.ConnectionEngineMessage));
        }
    }
    
    [Serializable]
    public sealed class GetInteractiveSessionInformation_request : BTXMessage {
        public GetInteractiveSessionInformation_request() {
            AddPart("sessionToken", typeof(string));
        }
    }
    
    [Serializable]
    public sealed class GetInteractiveSessionInformation_response : BTXMessage {
        public GetInteractiveSessionInformation_response() {
            AddPart("GetInteractiveSessionInformationResult", typeof(Reference.ArrayOfKeyValueItem));
        }
    }
}

#pragma warning restore 1591
