// Stand-in for the BizTalk Server runtime (namespace Microsoft.XLANGs.Core): the port base, the
// service proxy a port belongs to and the operation description, with only the members that the
// parts and the host's part call. It is not the orchestration engine.
namespace Microsoft.XLANGs.Core
{
    using System;
    using System.Web.Services.Description;

    /// <summary>
    /// The service that the orchestration engine hands to each port it creates.
    /// </summary>
    public interface IServiceProxy
    {
    }

    [Serializable]
    public abstract class PortBase
    {
        public abstract PortBase Clone();
    }

    /// <summary>
    /// One operation of a port type: its name, its flow and the message types it takes and gives.
    /// </summary>
    [Serializable]
    public class OperationInfo
    {
        public OperationInfo(string name, OperationFlow flow, Type portType, Type inputMessageType, Type outputMessageType, Type[] faultMessageTypes, string[] faultNames)
        {
            Name = name;
            Flow = flow;
            InputMessageType = inputMessageType;
            OutputMessageType = outputMessageType;
        }

        public string Name { get; private set; }

        public OperationFlow Flow { get; private set; }

        public Type InputMessageType { get; private set; }

        public Type OutputMessageType { get; private set; }
    }
}
