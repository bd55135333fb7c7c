using System;
using System.IO;
using System.Threading;
using BizTalk.Samples.WMIHelper;
using StandIn;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ApplicationPool.Tests
{
    /// <summary>A fresh copy of ApplicationPoolSample for one test, with the host stand-in running on it when asked.</summary>
    public sealed class Sample : IDisposable
    {
        public const string Controller1 = "BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1";
        public const string Controller2 = "BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2";
        public const string Worker1 = "BizTalk.Samples.ApplicationPool1.SubmitInvoice";
        public const string Worker2 = "BizTalk.Samples.ApplicationPool2.SubmitPO";

        /// <summary>The folder that the tests' App.config gives the form as its SampleRoot.</summary>
        public static readonly string Root = Path.GetFullPath("sample");

        public static readonly OrchestrationInfo Info = new OrchestrationInfo();

        readonly StringWriter _log = new StringWriter();
        readonly TextWriter _syncLog;
        Host _host;

        public Sample()
        {
            _syncLog = TextWriter.Synchronized(_log);
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            var source = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(source, "ApplicationPoolSample")))
                source = Path.GetDirectoryName(source);
            Copy(Path.Combine(source, "ApplicationPoolSample"), Root);
        }

        // Copies the sample; the files that runs leave in the In and Out folders stay behind.
        static void Copy(string from, string to, bool runFolder = false)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                if (!(runFolder && file.EndsWith(".xml")))
                    File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var directory in Directory.GetDirectories(from))
                Copy(directory, Path.Combine(to, Path.GetFileName(directory)), runFolder || Path.GetFileName(directory) == "In" || Path.GetFileName(directory) == "Out");
        }

        public string Log
        {
            get { lock (_syncLog) return _log.ToString(); }
        }

        public void StartHost()
        {
            _host = new Host(Path.Combine(Root, "Bindings.xml")) { Log = _syncLog };
            _host.Start();
        }

        /// <summary>Runs the action while the host is held at its next log line, such as an instance's start, before it publishes it.</summary>
        public void WhileHostHeld(Action action)
        {
            lock (_syncLog)
                action();
        }

        /// <summary>Starts the host and a controller of the pool, and waits until it waits in its loops.</summary>
        public void StartController(int pool)
        {
            StartHost();
            Drop(pool, "StartAppPool.xml");
            ControllerWaits(pool);
        }

        /// <summary>Waits until the pool's controller runs and is dehydrated: it has taken its start message and waits in its loops.</summary>
        public static void ControllerWaits(int pool)
        {
            var controller = pool == 1 ? Controller1 : Controller2;
            Assert(() => Info.GetRunningNumbers(controller, true) == 1 && Info.GetRunningNumbers(controller, false) == 0, "the controller waits in its loops");
        }

        public void Drop(int pool, string testFile)
            => File.Copy(Path.Combine(Root, "TestFiles", testFile), Path.Combine(Root, "In", "AppPool" + pool, Guid.NewGuid() + ".xml"));

        public static string[] Files(string folder, int pool)
            => Directory.GetFiles(Path.Combine(Root, folder, "AppPool" + pool), "*.xml");

        /// <summary>Rewrites the policy in the sample's rule store in one step, as the rules stand-in reads it anew.</summary>
        public void EditPolicy(string oldText, string newText)
        {
            var policy = Path.Combine(Root, "Rules", "ApplicationPool.xml");
            var text = File.ReadAllText(policy);
            Xunit.Assert.Contains(oldText, text);
            File.WriteAllText(policy + ".new", text.Replace(oldText, newText));
            File.Replace(policy + ".new", policy, null);
        }

        /// <summary>Waits up to the given seconds for the condition, running the step between checks.</summary>
        public static void Assert(Func<bool> condition, string what, int seconds = 30, Action step = null)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                Xunit.Assert.True(DateTime.UtcNow < end, "timed out waiting until " + what);
                (step ?? (() => Thread.Sleep(100)))();
            }
        }

        /// <summary>The highest running count of the worker seen until all messages have reached the Out folder.</summary>
        public static int MaxRunningUntilAllOut(string worker, int pool, int messages, Action step = null)
        {
            int max = 0;
            Assert(() =>
            {
                max = Math.Max(max, Info.GetRunningNumbers(worker, true));
                return Files("Out", pool).Length == messages;
            }, messages + " messages in Out/AppPool" + pool, 90, step);
            return max;
        }

        public void Dispose() => _host?.Stop();
    }
}
