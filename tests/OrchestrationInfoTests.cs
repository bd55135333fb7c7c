using System.IO;
using Xunit;

namespace ApplicationPool.Tests
{
    /// <summary>OrchestrationInfo's answers, through the management stand-in, from the host's instances.</summary>
    public class OrchestrationInfoTests
    {
        [Fact]
        public void WithNoHostEveryQueryAnswersMinusTwo()
        {
            using (new Sample())
            {
                Assert.Equal(-2, Sample.Info.GetRunningInfo(Sample.Controller1, 1, 0, true, false));
                Assert.Equal(-2, Sample.Info.GetRunningNumbers(Sample.Controller1, true));
                Assert.Equal(-2, Sample.Info.GetRunningSuspend(Sample.Controller1));
            }
        }

        [Fact]
        public void AnswersFromTheRunningControllersCounts()
        {
            using (var sample = new Sample())
            {
                sample.StartController(1);
                // The controller waits in its loops for an invoice and its refresh: dehydrated.
                Sample.Assert(() => Sample.Info.GetRunningNumbers(Sample.Controller1, false) == 0, "the controller is dehydrated");
                Assert.Equal(1, Sample.Info.GetRunningNumbers(Sample.Controller1, true));
                Assert.Equal(1, Sample.Info.GetRunningInfo(Sample.Controller1, 2, 0, true, false));
                Assert.Equal(0, Sample.Info.GetRunningInfo(Sample.Controller1, 1, 0, true, false));
                Assert.Equal(1, Sample.Info.GetRunningInfo(Sample.Controller1, 1, 0, false, false));
                Assert.Equal(0, Sample.Info.GetRunningSuspend(Sample.Controller1));
                Assert.Equal(0, Sample.Info.GetRunningNumbers("BizTalk.Samples.ApplicationPool1.NoSuchOrchestration", true));
                Assert.Equal(0, Sample.Info.GetRunningNumbers(@"No'Such\Orchestration", true));
            }
        }

        [Fact]
        public void SuspendedControllerReachesTheSuspendLimit()
        {
            using (var sample = new Sample())
            {
                sample.EditPolicy("<Action Field=\"RuleRefreshIntervalMin\" Value=\"1\" />", "<Action Field=\"RuleRefreshIntervalMin\" Value=\"0\" />");
                sample.StartController(1);
                // The refresh loop's rules call now fails, and no enclosing scope compensates.
                File.Delete(Path.Combine(Sample.Root, "Rules", "ApplicationPool.xml"));
                Sample.Assert(() => Sample.Info.GetRunningSuspend(Sample.Controller1) == 1, "the controller is suspended");
                Assert.Contains("suspended: ArgumentException", sample.Log);
                Assert.Equal(0, Sample.Info.GetRunningNumbers(Sample.Controller1, true));
                Assert.Equal(-1, Sample.Info.GetRunningInfo(Sample.Controller1, 5, 1, true, true));
                Assert.Equal(1, Sample.Info.GetRunningInfo(Sample.Controller1, 5, 2, true, true));
                Assert.Equal(1, Sample.Info.GetRunningInfo(Sample.Controller1, 5, 1, true, false));
            }
        }
    }
}
