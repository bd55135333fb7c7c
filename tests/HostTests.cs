/*
 * Runs the host through Sample and checks its log and the management counts. A start message gives
 * a running controller, an invoice with no controller is a routing failure, and a controller whose
 * rules call fails is terminated. Each test waits on the log with Sample.Assert, since the host
 * runs apart from the test.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace ApplicationPool.Tests
{
    /// <summary>The controllers as the host stand-in runs them: activation, routing and the rules call's failures.</summary>
    public class HostTests
    {
        [Fact]
        public void StartMessageStartsOneControllerThatKeepsRunning()
        {
            using (var sample = new Sample())
            {
                sample.StartController(1);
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
                // Removing "host started" first means any other " started" in the log fails the
                // test.
                Assert.DoesNotContain(" started", sample.Log.Replace("host started", ""));
            }
        }

        [Theory]
        [InlineData(1, Sample.Controller1, "no policy")]
        [InlineData(1, Sample.Controller1, "no rule for the pool")]
        [InlineData(2, Sample.Controller2, "no rule for the pool")]
        public void ControllerWhoseRulesCallFailsIsTerminated(int pool, string controller, string failure)
        {
            using (var sample = new Sample())
            {
                // Deleting the policy file and retargeting the pool's rule to ApplicationPool9
                // both leave the controller without values.
                if (failure == "no policy")
                    File.Delete(Path.Combine(Sample.Root, "Rules", "ApplicationPool.xml"));
                else
                    sample.EditPolicy("Equals=\"ApplicationPool" + pool + "\"", "Equals=\"ApplicationPool9\"");
                sample.StartHost();
                sample.Drop(pool, "StartAppPool.xml");
                // \S+ matches whatever text without spaces the log writes between the controller's
                // name and "terminated".
                Sample.Assert(() => Regex.IsMatch(sample.Log, controller + @" \S+ terminated: Could not load values from Rules Engine\."), "the controller is terminated");
                Assert.Equal(0, Sample.Info.GetRunningNumbers(controller, true));
            }
        }
    }
}
