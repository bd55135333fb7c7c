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

        [Fact]
        public void RunningControllerTakesAChangedLimitAtItsRefresh()
        {
            using (var sample = new Sample())
            {
                sample.EditPolicy("<Action Field=\"RuleRefreshIntervalMin\" Value=\"1\" />", "<Action Field=\"RuleRefreshIntervalMin\" Value=\"0\" />");
                sample.StartController(1);
                sample.EditPolicy("<Action Field=\"RunningInstances\" Value=\"5\" />", "<Action Field=\"RunningInstances\" Value=\"2\" />");
                System.Threading.Thread.Sleep(1000);
                for (int i = 0; i < 4; i++)
                    sample.Drop(1, "Invoice.xml");
                Assert.Equal(2, Sample.MaxRunningUntilAllOut(Sample.Worker1, 1, 4));
            }
        }
    }
}
