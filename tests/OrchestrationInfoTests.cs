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
                // The controller waits in its loops for an invoice and its refresh: running, and dehydrated.
                sample.StartController(1);
                Assert.Equal(1, Sample.Info.GetRunningInfo(Sample.Controller1, 2, 0, true, false));
                Assert.Equal(0, Sample.Info.GetRunningInfo(Sample.Controller1, 1, 0, true, false));
                Assert.Equal(1, Sample.Info.GetRunningInfo(Sample.Controller1, 1, 0, false, false));
                Assert.Equal(0, Sample.Info.GetRunningSuspend(Sample.Controller1));
                Assert.Equal(0, Sample.Info.GetRunningNumbers(@"No'Such\Orchestration", true));
                // A name that no orchestration has is an error finding it, not room to send.
                Assert.Equal(-2, Sample.Info.GetRunningInfo(@"No'Such\Orchestration", 1, 0, true, false));
            }
        }
    }
}
