// Stand-in for the orchestration engine's Microsoft.XLANGs.RuntimeTypes namespace: tracking
// locations and events (the host drops them) and the XML proxy that the rules calls use.
using System;
using System.Collections;
using System.Xml;

namespace Microsoft.XLANGs.RuntimeTypes
{
    [Flags]
    public enum Operation { End = 2, Receive = 0x40000, Send = 0x80000, Construct = 0x100000 }

    public sealed class Location
    {
        public Location(int index, string shapeId, int scope, bool begin) { }
    }

    public sealed class EventData
    {
        public EventData(Operation operation) { }
        public ArrayList Messages { get; } = new ArrayList();
        public string PortName { get; set; }
    }

    [Serializable]
    public sealed class XmlDocumentSerializationProxy
    {
        public XmlDocument UnderlyingXmlDocument { get; set; }
    }
}
