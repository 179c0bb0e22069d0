// Stand-in for the BizTalk Server runtime (namespace Microsoft.BizTalk.XLANGs.BTXEngine): the base
// of the port types and of the message types, with only the members that the parts and the host's
// part call. It is not the BizTalk engine.
namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    using System;
    using System.Collections.Generic;
    using Microsoft.XLANGs.Core;

    [Serializable]
    public abstract class BTXPortBase : PortBase
    {
        private readonly int _portInfo;
        private readonly IServiceProxy _serviceProxy;

        protected BTXPortBase(int portInfo, IServiceProxy s)
        {
            _portInfo = portInfo;
            _serviceProxy = s;
        }

        // Copy constructor: the new port keeps the configuration and service of the given port.
        protected BTXPortBase(BTXPortBase p)
        {
            _portInfo = p._portInfo;
            _serviceProxy = p._serviceProxy;
        }

        public int PortInfo
        {
            get { return _portInfo; }
        }

        public IServiceProxy ServiceProxy
        {
            get { return _serviceProxy; }
        }
    }

    /// <summary>
    /// Base of the message types: a message is a list of named parts, each of a schema class or a
    /// CLR type. A schema part holds an XmlDocument, any other part a value of its type.
    /// </summary>
    [Serializable]
    public abstract class BTXMessage
    {
        private readonly List<BTXPart> _parts = new List<BTXPart>();

        protected void AddPart(string name, Type type)
        {
            _parts.Add(new BTXPart(name, type));
        }

        public IList<BTXPart> Parts
        {
            get { return _parts; }
        }
    }

    [Serializable]
    public sealed class BTXPart
    {
        public BTXPart(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public Type Type { get; private set; }

        public object Value { get; set; }
    }
}
