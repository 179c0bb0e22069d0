/*
 * Declares a BizTalk XLANG port type with one request-response operation,
 * ReceiveConnectionEngineMessage, whose request and response both carry the
 * ConnectionEngineMessage message type. The class attributes describe the operation to the engine,
 * and the static OperationInfo field describes the same operation at run time.
 * OperationsInformation wraps that field in a lookup keyed by operation name, and Clone copies a
 * port through the copy constructor.
 */
using System;
using System.Web.Services.Description;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.Core;


namespace Orchestrations {
    
    
    // PortType
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("ReceiveConnectionEngineMessage", new System.Type[] {typeof(__messagetype_Microsoft_ConnectionEngine_RoutingServices_WebReferences_ConnectionEngineAdapter_Reference_ConnectionEngineMessage), typeof(__messagetype_Microsoft_ConnectionEngine_RoutingServices_WebReferences_ConnectionEngineAdapter_Reference_ConnectionEngineMessage)}, new string[0])]
    public sealed class PortTypeCollaborationEngineMessageInbound : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Hands the port info and service proxy straight to BTXPortBase; this type adds no state
        // of its own.
        public PortTypeCollaborationEngineMessageInbound(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor that Clone relies on; the copying itself happens in BTXPortBase.
        public PortTypeCollaborationEngineMessageInbound(PortTypeCollaborationEngineMessageInbound p) : 
                base(p) {
        }
        
        // Returns a new PortTypeCollaborationEngineMessageInbound built from this one, so the copy
        // keeps this port type.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortTypeCollaborationEngineMessageInbound(this);
        }
        
        // this static field can be used by the users of the port to get information about
        // the schema types and names of the message types of an operation.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // A fresh Hashtable is built on each get, so a caller that changes its table does
                // not change what later callers see.
                System.Collections.Hashtable operationInformation = new System.Collections.Hashtable();
                operationInformation["ReceiveConnectionEngineMessage"] = ReceiveConnectionEngineMessage;
                return operationInformation;
            }
        }
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // Request and response types are the same message type, matching the type pair in the
        // PortTypeOperationAttribute on the class.
        public static OperationInfo ReceiveConnectionEngineMessage = new OperationInfo("ReceiveConnectionEngineMessage", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(PortTypeCollaborationEngineMessageInbound), typeof(__messagetype_Microsoft_ConnectionEngine_RoutingServices_WebReferences_ConnectionEngineAdapter_Reference_ConnectionEngineMessage), typeof(__messagetype_Microsoft_ConnectionEngine_RoutingServices_WebReferences_ConnectionEngineAdapter_Reference_ConnectionEngineMessage), new System.Type[0], new string[0]);
    }
}
