/*
 * Describes an orchestration port type with three request-response operations for the XLANG
 * runtime, and suppresses the missing-XML-comment warning CS1591 until the matching restore. The
 * port class derives from BTXPortBase, and its constructors only pass through to it. Each
 * operation has a static OperationInfo that pairs its request and response message types and
 * declares no faults, and OperationsInformation gathers these by name. The empty module class
 * carries namespace and export attributes.
 */
#pragma warning disable 1591

namespace Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.ConnectionEngineAdapter_ {
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    using System;
    using Microsoft.XLANGs.Core;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Represents the proxy for the orchestration's logical port.
    /// </summary>
    [System.SerializableAttribute()]
    [WSDLProxyName(typeof(Microsoft.ConnectionEngine.RoutingServices.WebReferences.ConnectionEngineAdapter.ConnectionEngineAdapter))]
    [PortType(EXLangSAccess.ePublic, "")]
    [PortTypeOperation("ReceiveConnectionEngineMessage", new Type[] {
        typeof(ReceiveConnectionEngineMessage_request),
        typeof(ReceiveConnectionEngineMessage_response)}, new String[] {
        })]
    [PortTypeOperation("SendConnectionEngineMessage", new Type[] {
        typeof(SendConnectionEngineMessage_request),
        typeof(SendConnectionEngineMessage_response)}, new String[] {
        })]
    [PortTypeOperation("GetInteractiveSessionInformation", new Type[] {
        typeof(GetInteractiveSessionInformation_request),
        typeof(GetInteractiveSessionInformation_response)}, new String[] {
        })]
    public sealed class ConnectionEngineAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        
        /// <summary>
        /// Constructs a new ConnectionEngineAdapter
        /// </summary>
        /// <param name="portInfo">The location of the port's configuration within the service proxy.</param>
        /// <param name="s">The service proxy which this port belongs to.</param>
        public ConnectionEngineAdapter(int portInfo, IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        /// <summary>
        /// Copy Constructor Constructs a new ConnectionEngineAdapter
        /// </summary>
        /// <param name="p">The existing port.</param>
        public ConnectionEngineAdapter(ConnectionEngineAdapter p) : 
                base(p) {
        }
        
        /// <summary>
        /// For internal use only, copies the port
        /// </summary>
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            // Copies through the copy constructor, so what the clone shares with the source is
            // decided by BTXPortBase's copy constructor.
            return new ConnectionEngineAdapter(this);
        }
        
        // The keys match the operation names in the PortTypeOperation attributes above, so a
        // lookup by attribute name finds the matching OperationInfo.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // A new table is built on each get, so a caller that edits the returned table does
                // not change what the next caller sees.
                System.Collections.Hashtable h = new System.Collections.Hashtable();
                h["ReceiveConnectionEngineMessage"] = ReceiveConnectionEngineMessage;
                h["SendConnectionEngineMessage"] = SendConnectionEngineMessage;
                h["GetInteractiveSessionInformation"] = GetInteractiveSessionInformation;
                // The values are the static fields as they stand when the getter runs; because the
                // fields are not readonly, a reassigned field shows up here.
                return h;
            }
        }

        // Public access, matching the ePublic given in the PortType attribute on the class.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

        // RequestResponse means each call carries one request message and gets back one response;
        // the two empty arrays declare no fault message types and no fault names.
        public static Microsoft.XLANGs.Core.OperationInfo ReceiveConnectionEngineMessage = new Microsoft.XLANGs.Core.OperationInfo("ReceiveConnectionEngineMessage", System.Web.Services.Description.OperationFlow.RequestResponse, 
                typeof(ConnectionEngineAdapter), 
                typeof(ReceiveConnectionEngineMessage_request), // request message
                typeof(ReceiveConnectionEngineMessage_response), // response message
                new Type[] {
                }, // fault messages
                new String[] {
                }); // faults

        // Same shape as the receive operation: one request, one response, and no declared faults.
        public static Microsoft.XLANGs.Core.OperationInfo SendConnectionEngineMessage = new Microsoft.XLANGs.Core.OperationInfo("SendConnectionEngineMessage", System.Web.Services.Description.OperationFlow.RequestResponse, 
                typeof(ConnectionEngineAdapter), 
                typeof(SendConnectionEngineMessage_request), // request message
                typeof(SendConnectionEngineMessage_response), // response message
                new Type[] {
                }, // fault messages
                new String[] {
                }); // faults

        // Also request-response with no faults, so all three operations share one calling pattern.
        public static Microsoft.XLANGs.Core.OperationInfo GetInteractiveSessionInformation = new Microsoft.XLANGs.Core.OperationInfo("GetInteractiveSessionInformation", System.Web.Services.Description.OperationFlow.RequestResponse, 
                typeof(ConnectionEngineAdapter), 
                typeof(GetInteractiveSessionInformation_request), // request message
                typeof(GetInteractiveSessionInformation_response), // response message
                new Type[] {
                }, // fault messages
                new String[] {
                }); // faults
    }

    /// <summary>
    /// The class has no members and serves only to carry module-wide attributes: the target XML
    /// namespace and the flag that marks the module as BPEL-exportable.
    /// </summary>
    [TargetXmlNamespaceAttribute(@"http://Microsoft.ConnectionEngine.Services")]
    [BPELExportable(true)]
    public sealed class _MODULE_PROXY_ {
    }
}

#pragma warning restore 1591
