// Stand-in for the orchestration engine's Microsoft.XLANGs.Core namespace: services, contexts,
// segments, ports, subscriptions, correlations, predicates and messages, with the members the
// project's orchestrations call. The behaviour behind them is the host's (StandIn.Host): one
// scheduler runs every segment, nothing is persisted, locks are always granted and pauses are
// never asked for.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;
using StandIn;

namespace Microsoft.XLANGs.Core
{
    [Flags]
    public enum StopConditions { Initialized = 1, Blocked = 4, Completed = 64, InBreakpoint = 256, Paused = 512 }

    public interface IServiceProxy { }

    public interface IStateManager
    {
        object TrackDataStream { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class UserVariableAttribute : Attribute
    {
        public UserVariableAttribute(string name) { }
    }

    public sealed class CachedObject
    {
        public CachedObject(Guid id) { }
    }

    public static class HashHelper
    {
        public static Guid HashServiceType(Type type) => Hash(type.FullName);

        public static Guid HashPort(Type type, string port) => Hash(type.FullName + "/" + port);

        static Guid Hash(string text)
        {
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }
    }

    /// <summary>One resumable piece of an orchestration; the host calls its code until it completes.</summary>
    public sealed class Segment
    {
        public delegate StopConditions SegmentCode(StopConditions stopOn);

        internal readonly SegmentCode Code;
        internal readonly int ContextIndex;
        internal readonly int Index;
        internal Service Service;
        internal bool Live, Queued;
        internal int PendingChildren;
        internal Subscription WaitingOn;

        public Segment(SegmentCode code, int level, int contextIndex, int index)
        {
            Code = code;
            ContextIndex = contextIndex;
            Index = index;
        }

        public int Progress { get; set; }

        public void SegmentDone() => Live = false;

        /// <summary>Starts the given segments side by side; this one waits until each has called PredecessorDone.</summary>
        public void RunSegments(Segment[] segments, Service service)
        {
            PendingChildren += segments.Length;
            foreach (var segment in segments)
                service.Host.Start(segment);
        }

        public void PredecessorDone(Service service)
        {
            if (--PendingChildren <= 0)
            {
                PendingChildren = 0;
                service.Host.Enqueue(this);
            }
        }
    }

    /// <summary>A queue of messages for one instance, or a timeout that is due at a time.</summary>
    public sealed class Subscription
    {
        internal readonly Guid Id;
        internal readonly Queue<Envelope> Messages = new Queue<Envelope>();
        internal OperationInfo Operation;
        internal bool Activation;
        internal int Convoy;
        internal DateTime? Due;

        internal Subscription(Guid id) => Id = id;

        internal bool Ready(DateTime utcNow) => Due.HasValue ? utcNow >= Due.Value : Messages.Count > 0;
    }

    public sealed class SubscriptionWrapper
    {
        readonly Guid _id;

        public SubscriptionWrapper(Guid id, PortBase port, Service service) => _id = id;

        public Subscription getSubscription(Service service) => service.Subscriptions[_id];
    }

    /// <summary>A published message: its body, its promoted properties and where it came from.</summary>
    public sealed class Envelope
    {
        internal readonly XmlDocument Body;
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();
        internal readonly string Source;

        internal Envelope(XmlDocument body, string source)
        {
            Body = body;
            Source = source;
        }

        internal string MessageType => Body.DocumentElement.NamespaceURI + "#" + Body.DocumentElement.LocalName;
    }

    public sealed class OperationInfo
    {
        public OperationInfo(string name, System.Web.Services.Description.OperationFlow flow, Type portType, Type messageType, Type responseType, Type[] faultTypes, string[] faultNames)
        {
            MessageType = messageType.GetCustomAttribute<MessageTypeAttribute>()?.MessageType;
        }

        internal string MessageType { get; }
    }

    public sealed class PortInfo
    {
        public PortInfo(OperationInfo[] operations, FieldInfo field, Polarity polarity, bool dynamic, Guid id, object link)
        {
            Operations = operations;
            Name = field.Name;
        }

        public string Name { get; }
        internal OperationInfo[] Operations { get; }
    }

    public abstract class PortBase
    {
        readonly int _portInfo;
        readonly Service _service;

        protected PortBase(int portInfo, IServiceProxy service)
        {
            _portInfo = portInfo;
            _service = (Service)service;
        }

        protected PortBase(PortBase port) : this(port._portInfo, port._service) { }

        public abstract PortBase Clone();

        public bool GetMessageId(Subscription subscription, Segment segment, Context context, out Envelope envelope)
            => GetMessageIdForSubscription(subscription, segment, context, out envelope, null);

        public bool GetMessageId(Subscription subscription, Segment segment, Context context, out Envelope envelope, CachedObject location)
            => GetMessageIdForSubscription(subscription, segment, context, out envelope, location);

        /// <summary>Takes the next message of the subscription, or a due timeout; else the segment waits on it.</summary>
        public static bool GetMessageIdForSubscription(Subscription subscription, Segment segment, Context context, out Envelope envelope, CachedObject location)
        {
            envelope = null;
            if (!subscription.Ready(DateTime.UtcNow))
            {
                segment.WaitingOn = subscription;
                return false;
            }
            if (!subscription.Due.HasValue)
                envelope = subscription.Messages.Dequeue();
            return true;
        }

        /// <summary>Fills the message from the envelope and initialises the given correlations from it.</summary>
        public void ReceiveMessage(int operation, Envelope envelope, XLANGMessage message, Correlation[] initialize, Context context, Segment segment)
        {
            var received = (XMessage)message;
            received.Load(envelope);
            foreach (var correlation in initialize ?? new Correlation[0])
                correlation.Initialize(received);
        }

        /// <summary>Writes the message to the folder that the bindings give this port.</summary>
        public void SendMessage(int operation, XLANGMessage message, Context context, Segment segment)
            => _service.Host.Send(_service, _service.PortInformation[_portInfo].Name, (XMessage)message);

        public void Close(Context context, Segment segment) { }
    }

    public abstract class CorrelationType
    {
        public abstract PropertyBase[] Properties { get; }
    }

    public sealed class Correlation
    {
        readonly Service _service;
        readonly int _type;

        public Correlation(Service service, int correlationType, int index)
        {
            _service = service;
            _type = correlationType;
        }

        internal void Initialize(XMessage message)
        {
            var type = _service.CorrelationTypes[_type];
            _service.Correlations[type.GetType().FullName] = type.Properties.Select(p => message.GetPropertyValueThrows(p.GetType())).ToArray();
        }
    }

    public abstract class PredicateBase
    {
        public enum Operators { Equals, Equal = Equals }

        internal abstract bool Matches(Dictionary<string, object> properties);
    }

    public sealed class FullySpecifiedPredicate : PredicateBase
    {
        readonly PropertyBase _property;
        readonly object _value;

        public FullySpecifiedPredicate(PropertyBase property, Operators op, object value)
        {
            _property = property;
            _value = value;
        }

        internal override bool Matches(Dictionary<string, object> properties)
            => properties.TryGetValue(_property.GetType().FullName, out var value) && Equals(value, _value);
    }

    public abstract class PredicateGroup
    {
        readonly List<PredicateBase> _predicates;

        protected PredicateGroup(int count) => _predicates = new List<PredicateBase>(count);

        public void Add(PredicateBase predicate) => _predicates.Add(predicate);

        internal bool Matches(Dictionary<string, object> properties) => _predicates.All(p => p.Matches(properties));
    }

    public abstract class XMessage : XLANGMessage
    {
        readonly List<Part> _parts = new List<Part>();
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();
        internal readonly Guid MessageId = Guid.NewGuid();

        protected XMessage(string name, Context context) { }

        protected void AddPart(string name, int index, Part part) => _parts.Insert(index, part);

        internal Part Body => _parts[0];

        internal void Load(Envelope envelope)
        {
            Body.LoadFrom(envelope.Body);
            foreach (var property in envelope.Properties)
                Properties[property.Key] = property.Value;
        }

        public void CopyFrom(XMessage source)
        {
            for (int i = 0; i < _parts.Count; i++)
                _parts[i].LoadFrom(source._parts[i].TypedValue);
            foreach (var property in source.Properties)
                Properties[property.Key] = property.Value;
        }

        public object GetPropertyValueThrows(Type property)
        {
            if (!Properties.TryGetValue(property.FullName, out var value))
                throw new InvalidOperationException("The message has no property " + property.FullName + ".");
            return value;
        }

        public void ConstructionCompleteEvent() { }
    }

    /// <summary>A message part holding an XML document; its distinguished fields are the root's child elements.</summary>
    public abstract class Part : XLANGPart
    {
        readonly XMessage _message;
        readonly int _index;

        protected Part(XMessage message, string name, int index)
        {
            _message = message;
            _index = index;
        }

        public XmlDocument TypedValue { get; private set; }

        public override void LoadFrom(object source)
        {
            var node = (XmlNode)source;
            var document = new XmlDocument();
            document.AppendChild(document.ImportNode(node is XmlDocument whole ? whole.DocumentElement : node, true));
            TypedValue = document;
        }

        /// <summary>The field's value as the schema's .NET type, or null where the element is missing or empty.</summary>
        public object GetDistinguishedField(string name)
        {
            var text = Field(name)?.InnerText;
            if (string.IsNullOrEmpty(text))
                return null;
            var schema = _message.GetType().GetCustomAttribute<MessageTypeAttribute>().SchemaTypes[_index];
            var field = schema.GetCustomAttributes<DistinguishedFieldAttribute>().First(f => f.Name == name);
            return Convert.ChangeType(text, field.Type, CultureInfo.InvariantCulture);
        }

        public void SetDistinguishedField(string name, object value)
            => Field(name).InnerText = value is bool flag ? XmlConvert.ToString(flag) : Convert.ToString(value, CultureInfo.InvariantCulture);

        XmlElement Field(string name) => TypedValue.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name);
    }

    public abstract class Context : IStateManager
    {
        protected Service _service;
        internal Context Parent;

        protected Context(Service service, string name) => _service = service;

        public abstract int Index { get; }
        public abstract Segment InitialSegment { get; }
        public abstract Segment FinalSegment { get; }
        public abstract int CompensationSegment { get; }
        public virtual bool CombineParentCommit => false;
        public virtual bool OnError() => false;
        public virtual void Finally() { }
        public bool PrologueCompleted { get; set; }
        public object TrackDataStream => null;

        /// <summary>Starts the child context's initial segment; the calling segment waits for its PredecessorDone.</summary>
        public void StartContext(Segment segment, Context child)
        {
            child.Parent = this;
            segment.PendingChildren++;
            _service.Host.Start(child.InitialSegment);
        }

        public void RefMessage(XMessage message) { }
        public void UnrefMessage(XMessage message) { }
        public object SaveObject(object value, int index) => value;
        public bool LockRead(long id, Segment segment) => true;
        public bool LockWrite(long id, Segment segment) => true;
        public bool CleanupAndPrepareToCommit(Segment segment) => true;
        public bool PrepareToPendingCommit(Segment segment) => true;
        public virtual void OnCommit() { }

        public Guid PostTimeout(DateTime dueUtc)
        {
            var timeout = new Subscription(Guid.NewGuid()) { Due = dueUtc };
            _service.Timeouts[timeout.Id] = timeout;
            return timeout.Id;
        }
    }

    public abstract class ServiceContext : Context
    {
        protected ServiceContext(Service service, string name) : base(service, name) { }
    }

    public abstract class LongRunningTransaction : Context
    {
        protected LongRunningTransaction(Service service, string name) : base(service, name) { }
    }

    public abstract class ExceptionHandlingContext : Context
    {
        protected ExceptionHandlingContext(Service service, string name) : base(service, name) { }
    }

    /// <summary>Works on copies of its parent's variables; its commit writes them back to the context that started it.</summary>
    public abstract class AtomicTransaction : Context
    {
        protected AtomicTransaction(Service service, string name) : base(service, name) { }

        public bool Retry { get; set; }
        public bool Batch { get; set; }
        public int Timeout { get; set; }
        /// <summary>
        /// Only stored here: nothing opens a transaction or applies the timeout, retry, batching or
        /// isolation level, whereas the engine runs an atomic scope's work inside a transaction
        /// that uses these settings.
        /// </summary>
        public IsolationLevel TranIsolationLevel { get; set; }

        public override void OnCommit()
        {
            const BindingFlags fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (var field in GetType().GetFields(fields).Where(f => f.IsDefined(typeof(UserVariableAttribute))))
            {
                var target = Parent.GetType().GetField(field.Name, fields);
                if (target != null && target.FieldType.IsAssignableFrom(field.FieldType))
                    target.SetValue(Parent, field.GetValue(this));
            }
        }
    }

    internal enum InstanceState { Running, Suspended, Terminated, Completed }

    /// <summary>An orchestration instance; the host creates it, runs its segments and ends it.</summary>
    public abstract class Service : IServiceProxy
    {
        public Segment[] _segments;
        protected IStateManager[] _stateMgrs;
        protected Context _rootContext;
        protected long _Locks;

        internal Host Host;
        internal InstanceState State;
        internal readonly Guid InstanceId;
        internal readonly Dictionary<Guid, Subscription> Subscriptions = new Dictionary<Guid, Subscription>();
        internal readonly Dictionary<Guid, Subscription> Timeouts = new Dictionary<Guid, Subscription>();
        internal readonly Dictionary<string, object[]> Correlations = new Dictionary<string, object[]>();

        protected Service(Guid instanceId, string name, BTXEvents tracker)
        {
            InstanceId = instanceId;
            Tracker = tracker ?? new BTXEvents();
        }

        /// <summary>The arguments an exec'd instance was started with.</summary>
        public object[] Arguments { get; internal set; }

        public BTXEvents Tracker { get; }
        public bool IsDebugged => false;
        public virtual Guid ServiceId => Guid.Empty;
        protected virtual Guid[] ActivationSubGuids { get; set; }
        protected virtual bool HasActivation => false;
        public virtual CorrelationType[] CorrelationTypes => new CorrelationType[0];
        public virtual Guid[] ConvoySetGuids { get; set; }
        public virtual PortInfo[] PortInformation => new PortInfo[0];
        public virtual Location[] EventLocations => new Location[0];
        public virtual int[][] ProgressLocations => new int[0][];

        internal Guid[] SubscriptionIds { get => ActivationSubGuids; set => ActivationSubGuids = value; }
        internal Context RootContext => _rootContext;
        internal IStateManager[] StateManagers => _stateMgrs;

        protected void FinalConstruct()
        {
            foreach (var segment in _segments)
                segment.Service = this;
        }

        public bool PostProgressInc(Segment segment, Context context, int progress)
        {
            segment.Progress = progress;
            return true;
        }

        public bool PreProgressInc(Segment segment, Context context, int progress) => PostProgressInc(segment, context, progress);

        public void ServiceDone(Segment segment, Context context) => Host.End(this, InstanceState.Completed, null);

        public void RequestTerminate(Context context, string reason) => Host.End(this, InstanceState.Terminated, reason);

        public void RequestSuspend(Segment segment, Context context, string reason) => Host.End(this, InstanceState.Suspended, reason);

        public void ExecService(Context context, Type service, object[] arguments) => Host.Create(service, arguments);

        public Subscription LookupSubscription(Guid timeout) => Timeouts[timeout];

        public void DeleteTimeout(Subscription timeout) => Timeouts.Remove(timeout.Id);

        public void OnBeginCompensation(int context) { }

        public bool OnEndCompensation(int context, Segment segment) => false;
    }
}
