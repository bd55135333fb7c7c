using System.IO;
using System.Xml.Linq;
using Xunit;

namespace ApplicationPool.Tests
{
    /// <summary>The workers and the pacing that the rules policy sets, through the controllers as the host runs them.</summary>
    public class PoolTests
    {
        [Theory]
        [InlineData(1, Sample.Worker1, "Invoice.xml")]
        [InlineData(2, Sample.Worker2, "PurchaseOrder.xml")]
        public void WorkerHoldsItsMessageThenSendsIt(int pool, string worker, string testFile)
        {
            using (var sample = new Sample())
            {
                sample.StartController(pool);
                sample.Drop(pool, testFile);
                Sample.Assert(() => Sample.Info.GetRunningNumbers(worker, true) == 1, "the worker runs");
                Assert.Empty(Sample.Files("Out", pool));
                Sample.Assert(() => Sample.Files("Out", pool).Length == 1, "the worker sends");
                Assert.True(XNode.DeepEquals(XDocument.Load(System.IO.Path.Combine(Sample.Root, "TestFiles", testFile)).Root, XDocument.Load(Sample.Files("Out", pool)[0]).Root));
                Sample.Assert(() => Sample.Info.GetRunningNumbers(worker, true) == 0, "the worker ends");
            }
        }

        [Theory]
        [InlineData(1, Sample.Worker1, "Invoice.xml", 5)]
        [InlineData(2, Sample.Worker2, "PurchaseOrder.xml", 3)]
        public void EachPoolRunsAtMostItsRulesLimit(int pool, string worker, string testFile, int limit)
        {
            using (var sample = new Sample())
            {
                sample.StartController(pool);
                for (int i = 0; i <= limit; i++)
                    sample.Drop(pool, testFile);
                Assert.Equal(limit, Sample.MaxRunningUntilAllOut(worker, pool, limit + 1));
            }
        }

        /// <summary>At its refresh, a minute after the start, the running controller takes the policy anew: a new limit and a new
        /// refresh interval. When the policy is gone the refresh's rules call fails and, as no enclosing scope compensates, the
        /// controller is suspended.</summary>
        [Fact]
        public void RunningControllerTakesThePolicyAtItsRefreshAndIsSuspendedWhenItFails()
        {
            using (var sample = new Sample())
            {
                sample.EditPolicy("<Action Field=\"RunningInstances\" Value=\"5\" />", "<Action Field=\"RunningInstances\" Value=\"0\" />");
                sample.StartController(1);
                for (int i = 0; i < 4; i++)
                    sample.Drop(1, "Invoice.xml");
                // No worker runs under the limit 0, so the invoices get out only once the refresh has taken the limit 2.
                sample.EditPolicy("<Action Field=\"RunningInstances\" Value=\"0\" />", "<Action Field=\"RunningInstances\" Value=\"2\" />");
                sample.EditPolicy("<Action Field=\"RuleRefreshIntervalMin\" Value=\"1\" />", "<Action Field=\"RuleRefreshIntervalMin\" Value=\"0\" />");
                Assert.Equal(2, Sample.MaxRunningUntilAllOut(Sample.Worker1, 1, 4));

                // The refresh now comes at once, and finds no policy.
                File.Delete(Path.Combine(Sample.Root, "Rules", "ApplicationPool.xml"));
                Sample.Assert(() => Sample.Info.GetRunningSuspend(Sample.Controller1) == 1, "the controller is suspended");
                Assert.Equal(0, Sample.Info.GetRunningNumbers(Sample.Controller1, true));
                Assert.Equal(-1, Sample.Info.GetRunningInfo(Sample.Controller1, 5, 1, true, true));
                Assert.Equal(1, Sample.Info.GetRunningInfo(Sample.Controller1, 5, 2, true, true));
                Assert.Equal(1, Sample.Info.GetRunningInfo(Sample.Controller1, 5, 1, true, false));
            }
        }
    }
}
