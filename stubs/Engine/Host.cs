// Stand-in for the orchestration server's host: it reads the bindings, loads the orchestration
// assemblies, picks up the files of the receive locations, routes each message to the instance
// or activating subscription that matches, runs every segment on one scheduler, fires timeouts
// by its clock, writes sends to the bound folders and publishes the instance counts for the
// management stand-in. Nothing is persisted.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.Core;

namespace StandIn
{
    public sealed class Host
    {
        /// <summary>Where the counts are published: appSettings "HostStatusFile", by default in the temp folder.</summary>
        static string StatusFile => ConfigurationManager.AppSettings["HostStatusFile"] ?? Path.Combine(Path.GetTempPath(), "ApplicationPoolHost.status");

        readonly List<Type> _orchestrations = new List<Type>();
        readonly Dictionary<Type, Guid[]> _subscriptionIds = new Dictionary<Type, Guid[]>();
        readonly List<string[]> _receiveLocations = new List<string[]>();
        readonly Dictionary<string, string> _sendPorts = new Dictionary<string, string>();
        readonly List<Service> _instances = new List<Service>();
        readonly Queue<Segment> _ready = new Queue<Segment>();
        Segment _running;
        string _published;
        Thread _thread;
        volatile bool _stop;

        public TextWriter Log { get; set; } = Console.Out;

        public Host(string bindingsFile)
        {
            var bindings = XDocument.Load(bindingsFile).Root;
            var root = Path.GetDirectoryName(Path.GetFullPath(bindingsFile));
            foreach (var assembly in bindings.Elements("Assembly"))
                _orchestrations.AddRange(Assembly.Load((string)assembly.Attribute("Name")).GetTypes().Where(t => t.IsSubclassOf(typeof(Service)) && !t.IsAbstract));
            foreach (var location in bindings.Elements("ReceiveLocation"))
                _receiveLocations.Add(new[] { Path.Combine(root, (string)location.Attribute("Folder")), (string)location.Attribute("Property"), (string)location.Attribute("Value") });
            foreach (var port in bindings.Elements("SendPort"))
                _sendPorts[(string)port.Attribute("Orchestration") + "/" + (string)port.Attribute("Port")] = Path.Combine(root, (string)port.Attribute("Folder"));
            Environment.SetEnvironmentVariable("RuleStore", Path.Combine(root, (string)bindings.Element("RuleStore").Attribute("Folder")));
        }

        public void Start()
        {
            _thread = new Thread(Run) { IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            _stop = true;
            _thread?.Join();
        }

        /// <summary>Runs until Stop: polls the receive locations, wakes what is due and runs the ready segments.</summary>
        public void Run()
        {
            Publish();
            Write("host started: " + string.Join(", ", _orchestrations.Select(t => t.FullName)));
            var nextPoll = DateTime.MinValue;
            while (!_stop)
            {
                var now = DateTime.UtcNow;
                if (now >= nextPoll)
                {
                    PollReceiveLocations();
                    nextPoll = now.AddMilliseconds(250);
                }
                foreach (var instance in _instances.Where(i => i.State == InstanceState.Running))
                    foreach (var segment in instance._segments.Where(s => s.Live && s.WaitingOn != null && s.WaitingOn.Ready(now)))
                        Enqueue(segment);
                if (_ready.Count == 0)
                    Thread.Sleep(50);
                for (int queued = _ready.Count; queued > 0 && !_stop; queued--)
                    Run(_ready.Dequeue());
            }
            File.Delete(StatusFile);
            Write("host stopped");
        }

        void PollReceiveLocations()
        {
            foreach (var location in _receiveLocations)
                foreach (var file in Directory.GetFiles(location[0], "*.xml").OrderBy(File.GetLastWriteTimeUtc))
                {
                    var body = new XmlDocument();
                    try
                    {
                        body.Load(file);
                        File.Delete(file);
                    }
                    catch (Exception e) when (e is IOException || e is XmlException)
                    {
                        continue; // still being written: taken on a later poll
                    }
                    var envelope = new Envelope(body, file);
                    envelope.Properties[location[1]] = location[2];
                    Route(envelope);
                }
        }

        /// <summary>To the running instance whose subscription matches, else a new instance whose activating subscription does.</summary>
        void Route(Envelope envelope)
        {
            foreach (var instance in _instances.Where(i => i.State == InstanceState.Running))
                foreach (var subscription in instance.Subscriptions.Values)
                    if (!subscription.Activation && subscription.Operation.MessageType == envelope.MessageType && Correlated(instance, subscription.Convoy, envelope))
                    {
                        subscription.Messages.Enqueue(envelope);
                        return;
                    }
            foreach (var type in _orchestrations)
            {
                var entries = StaticSubscriptions(type);
                for (int i = 0; i < entries.Length; i++)
                {
                    var entry = (object[])entries[i];
                    var predicates = (PredicateGroup[])entry[2];
                    if ((bool)entry[4] && Operation(entry).MessageType == envelope.MessageType && (predicates == null || predicates.Any(p => p.Matches(envelope.Properties))))
                    {
                        var instance = Create(type, null);
                        instance.Subscriptions[instance.SubscriptionIds[i]].Messages.Enqueue(envelope);
                        return;
                    }
                }
            }
            // The poll has already deleted the file, so the unroutable message is only logged and
            // then dropped, whereas the engine keeps it as a suspended message with a routing
            // failure report.
            Write("routing failure: no subscription for the " + envelope.MessageType + " message " + Path.GetFileName(envelope.Source) + " (" + string.Join(", ", envelope.Properties.Select(p => p.Key + " = " + p.Value)) + ")");
        }

        static bool Correlated(Service instance, int convoy, Envelope envelope)
        {
            var convoys = (object[])instance.GetType().GetProperty("StaticConvoySetInformation").GetValue(null);
            return ((CorrelationType[])convoys[convoy]).All(type =>
                instance.Correlations.TryGetValue(type.GetType().FullName, out var values)
                && type.Properties.Select((p, i) => envelope.Properties.TryGetValue(p.GetType().FullName, out var value) && Equals(value, values[i])).All(match => match));
        }

        static object[] StaticSubscriptions(Type type)
            => (object[])type.GetProperty("StaticSubscriptionsInformation")?.GetValue(null) ?? new object[0];

        static OperationInfo Operation(object[] entry) => ((PortInfo)entry[0]).Operations[(int)entry[1]];

        /// <summary>Creates an instance, gives it its subscriptions and starts its root segment.</summary>
        internal Service Create(Type type, object[] arguments)
        {
            var instance = (Service)Activator.CreateInstance(type, Guid.NewGuid(), null, new BTXEvents());
            instance.Host = this;
            instance.Arguments = arguments;
            var entries = StaticSubscriptions(type);
            if (!_subscriptionIds.TryGetValue(type, out var ids))
                _subscriptionIds[type] = ids = entries.Select(e => Guid.NewGuid()).ToArray();
            instance.SubscriptionIds = ids;
            for (int i = 0; i < entries.Length; i++)
            {
                var entry = (object[])entries[i];
                instance.Subscriptions[ids[i]] = new Subscription(ids[i]) { Operation = Operation(entry), Activation = (bool)entry[4], Convoy = (int)entry[3] };
            }
            _instances.Add(instance);
            Write(type.FullName + " " + instance.InstanceId + " started");
            Start(instance.RootContext.InitialSegment);
            Publish();
            return instance;
        }

        internal void Start(Segment segment)
        {
            segment.Progress = 0;
            segment.Live = true;
            segment.PendingChildren = 0;
            segment.WaitingOn = null;
            Enqueue(segment);
        }

        internal void Enqueue(Segment segment)
        {
            if (segment.Queued)
                return;
            segment.Queued = true;
            _ready.Enqueue(segment);
        }

        void Run(Segment segment)
        {
            segment.Queued = false;
            var instance = segment.Service;
            if (instance.State != InstanceState.Running || !segment.Live)
                return;
            segment.WaitingOn = null;
            _running = segment;
            try
            {
                var result = segment.Code(0);
                if (instance.State == InstanceState.Running)
                {
                    if (result == StopConditions.Completed)
                        segment.Live = false;
                    else if (result != StopConditions.Blocked || !(segment.PendingChildren > 0 || segment.WaitingOn != null))
                        Enqueue(segment);
                }
            }
            catch (Exception e)
            {
                Fail(segment, e);
            }
            _running = null;
            Publish();
        }

        /// <summary>Runs the compensation segment of the nearest enclosing context that has one, else suspends the instance.</summary>
        void Fail(Segment segment, Exception error)
        {
            segment.Live = false;
            var instance = segment.Service;
            var reason = error.GetType().Name + ": " + error.Message;
            for (var context = instance.StateManagers[segment.ContextIndex] as Context; context != null; context = context.Parent)
                if (context.CompensationSegment >= 0 && context.CompensationSegment != segment.Index)
                {
                    Write(Name(instance) + " segment" + segment.Index + " failed, compensating with segment" + context.CompensationSegment + ": " + reason);
                    Start(instance._segments[context.CompensationSegment]);
                    return;
                }
            End(instance, InstanceState.Suspended, reason);
        }

        internal void End(Service instance, InstanceState state, string reason)
        {
            instance.State = state;
            if (state != InstanceState.Suspended)
                _instances.Remove(instance);
            Write(Name(instance) + " " + state.ToString().ToLowerInvariant() + (reason == null ? "" : ": " + reason));
            Publish();
        }

        internal void Send(Service instance, string port, XMessage message)
        {
            // Written whole under another name, then moved in, so that no reader sees half a file.
            var file = Path.Combine(_sendPorts[instance.GetType().FullName + "/" + port], message.MessageId + ".xml");
            message.Body.TypedValue.Save(file + ".tmp");
            File.Move(file + ".tmp", file);
        }

        /// <summary>Writes the counts per orchestration (active, dehydrated, suspended) when they have changed.</summary>
        void Publish()
        {
            var status = new StringBuilder().AppendLine(Process.GetCurrentProcess().Id.ToString());
            foreach (var type in _orchestrations)
            {
                var running = _instances.Where(i => i.GetType() == type && i.State == InstanceState.Running).ToList();
                // The second count is the running instances that have no segment queued or
                // running. They stay in memory here, whereas in the engine a dehydrated instance
                // has had its state persisted and been taken out of memory.
                int active = running.Count(i => i._segments.Any(s => s.Live && (s.Queued || s == _running)));
                int suspended = _instances.Count(i => i.GetType() == type && i.State == InstanceState.Suspended);
                status.AppendLine(type.FullName + "\t" + active + "\t" + (running.Count - active) + "\t" + suspended);
            }
            if (status.ToString() == _published)
                return;
            var temporary = StatusFile + ".tmp";
            File.WriteAllText(temporary, status.ToString());
            if (File.Exists(StatusFile))
                File.Replace(temporary, StatusFile, null);
            else
                File.Move(temporary, StatusFile);
            _published = status.ToString();
        }

        static string Name(Service instance) => instance.GetType().FullName + " " + instance.InstanceId;

        void Write(string line) => Log.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + line);
    }
}
