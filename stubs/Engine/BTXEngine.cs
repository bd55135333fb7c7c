// Stand-in for the orchestration engine's Microsoft.BizTalk.XLANGs.BTXEngine namespace: the base
// classes that the project's orchestrations, ports and messages derive from.
using System;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    public abstract class BTXService : Service
    {
        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker) : base(instanceId, name, tracker) { }

        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name) : base(instanceId, name, parent.Tracker) { }

        public static void CacheStaticState(Guid serviceId) { }
    }

    public sealed class BTXSession { }

    /// <summary>Tracking: the stand-in drops every event.</summary>
    public sealed class BTXEvents
    {
        public void FireEvent(Location location, EventData data, object stream) { }
    }

    public abstract class BTXPortBase : PortBase
    {
        protected BTXPortBase(int portInfo, IServiceProxy service) : base(portInfo, service) { }

        protected BTXPortBase(BTXPortBase port) : base(port) { }
    }

    public abstract class BTXMessage : XMessage
    {
        protected BTXMessage(string name, Context context) : base(name, context) { }
    }
}
