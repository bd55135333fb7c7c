using System.IO;
using Xunit;

namespace ApplicationPool.Tests
{
    /// <summary>The controllers as the host stand-in runs them: activation, routing and the rules call's failures.</summary>
    public class HostTests
    {
        [Fact]
        public void StartMessageStartsOneControllerOfItsPoolOnly()
        {
            using (var sample = new Sample())
            {
                sample.StartController(1);
                System.Threading.Thread.Sleep(1500);
                Assert.Equal(1, Sample.Info.GetRunningNumbers(Sample.Controller1, true));
                Assert.Equal(0, Sample.Info.GetRunningNumbers(Sample.Controller2, true));
                Assert.DoesNotContain("terminated", sample.Log);
            }
        }

        [Fact]
        public void InvoiceWithNoControllerIsARoutingFailure()
        {
            using (var sample = new Sample())
            {
                sample.StartHost();
                sample.Drop(1, "Invoice.xml");
                Sample.Assert(() => sample.Log.Contains("routing failure"), "the routing failure is reported");
                Assert.Empty(Sample.Files("In", 1));
                Assert.DoesNotContain(" started", sample.Log.Replace("host started", ""));
            }
        }

        [Theory]
        [InlineData("no policy")]
        [InlineData("no rule for the pool")]
        public void ControllerWhoseRulesCallFailsIsTerminated(string failure)
        {
            using (var sample = new Sample())
            {
                if (failure == "no policy")
                    File.Delete(Path.Combine(Sample.Root, "Rules", "ApplicationPool.xml"));
                else
                    sample.EditPolicy("Equals=\"ApplicationPool1\"", "Equals=\"ApplicationPool9\"");
                sample.StartHost();
                sample.Drop(1, "StartAppPool.xml");
                Sample.Assert(() => sample.Log.Contains("terminated: Could not load values from Rules Engine."), "the controller is terminated");
                Assert.Equal(0, Sample.Info.GetRunningNumbers(Sample.Controller1, true));
            }
        }
    }
}
