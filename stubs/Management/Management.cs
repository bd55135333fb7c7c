// Stand-in for the orchestration server's management service, reached through the members of
// System.Management that OrchestrationInfo calls. It answers
//   SELECT * FROM MSBTS_Orchestration WHERE Name = '...'   in scope root\MicrosoftBizTalkServer
// with one object per orchestration of that name that the running host (StandIn.Host) has
// deployed; QueryInstanceInfo gives that orchestration's counts as the host last published them
// in its status file (appSettings "HostStatusFile", by default in the temp folder). With no host
// running, Get throws, as it does when the service is down. The assembly has its own name so
// that Mono's System.Management is never the one loaded.
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementScope
    {
        public ManagementScope(string path) => Path = path;

        internal string Path { get; }
    }

    public class SelectQuery
    {
        public string QueryString { get; set; }
    }

    public class ManagementObjectSearcher : ComponentModel.Component
    {
        public ManagementScope Scope { get; set; }

        public SelectQuery Query { get; set; }

        public ManagementObjectCollection Get()
        {
            if (Scope?.Path != @"root\MicrosoftBizTalkServer")
                throw new InvalidOperationException("Invalid namespace " + Scope?.Path + ".");
            var query = Regex.Match(Query.QueryString, @"^SELECT \* FROM MSBTS_Orchestration WHERE Name = '((?:[^'\\]|\\.)*)'$");
            if (!query.Success)
                throw new InvalidOperationException("Invalid query " + Query.QueryString + ".");
            var name = Regex.Replace(query.Groups[1].Value, @"\\(.)", "$1");
            var file = ConfigurationManager.AppSettings["HostStatusFile"] ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ApplicationPoolHost.status");
            var lines = File.ReadAllLines(file);
            if (Process.GetProcessById(int.Parse(lines[0])).HasExited)
                throw new InvalidOperationException("The management service is not running.");
            return new ManagementObjectCollection(lines.Skip(1).Select(l => l.Split('\t')).Where(f => f[0] == name).Select(f => new ManagementObject(f)).ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) => _objects = objects;

        public int Count => _objects.Count;

        public IEnumerator GetEnumerator() => _objects.GetEnumerator();

        /// <summary>Holds nothing to release: the counts were read from the status file in Get.</summary>
        public void Dispose()
        {
        }
    }

    public class ManagementBaseObject : ComponentModel.Component
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object this[string name] => Properties.TryGetValue(name, out var value) ? value : null;
    }

    public class InvokeMethodOptions
    {
    }

    /// <summary>One deployed orchestration: name, active, dehydrated and suspended counts.</summary>
    public class ManagementObject : ManagementBaseObject
    {
        readonly string[] _counts;

        internal ManagementObject(string[] counts) => _counts = counts;

        public ManagementBaseObject GetMethodParameters(string method) => new ManagementBaseObject();

        public ManagementBaseObject InvokeMethod(string method, ManagementBaseObject inParams, InvokeMethodOptions options)
        {
            if (method != "QueryInstanceInfo")
                throw new InvalidOperationException("Unknown method " + method + ".");
            var result = new ManagementBaseObject();
            result.Properties["NumberOfRunningActiveInstances"] = int.Parse(_counts[1]);
            result.Properties["NumberOfRunningDehydratedInstances"] = int.Parse(_counts[2]);
            result.Properties["NumberOfSuspendedInstances"] = int.Parse(_counts[3]);
            return result;
        }
    }
}
