using System;
using Microsoft.BizTalk.XLANGs.BTXEngine;


namespace Orchestrations {
    
    
    // MessageType: one part, a ConnectionEngineMessage document of the adapter schema.
    [System.Serializable()]
    public sealed class __messagetype_Microsoft_ConnectionEngine_RoutingServices_WebReferences_ConnectionEngineAdapter_Reference_ConnectionEngineMessage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __messagetype_Microsoft_ConnectionEngine_RoutingServices_WebReferences_ConnectionEngineAdapter_Reference_ConnectionEngineMessage() {
            AddPart("part", typeof(Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.Reference.ConnectionEngineMessage));
        }
    }
}
