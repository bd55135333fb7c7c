using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using StartProcess;
using Xunit;

namespace ApplicationPool.Tests
{
    /// <summary>The TestForm's buttons and timers, as the program builds the form.</summary>
    public class FormTests
    {
        static TestForm Open()
        {
            var form = new TestForm();
            form.Show();
            return form;
        }

        static void Click(Form form, string button) => ((Button)form.Controls[button]).PerformClick();

        static void Pump()
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }

        static bool TimerEnabled(Form form, string timer)
            => ((System.Windows.Forms.Timer)typeof(TestForm).GetField(timer, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Enabled;

        [Fact]
        public void SendWorkersCopiesInvoicesAndRaisesSubmitted()
        {
            using (new Sample())
            using (var form = Open())
            {
                Click(form, "activateAll");
                form.Controls["numWorkers1"].Text = "3";
                form.Controls["submittedAppPool1"].Text = "4";
                Click(form, "sendWorkersAppPool1");
                Assert.Equal("7", form.Controls["submittedAppPool1"].Text);
                Assert.Equal(3, Sample.Files("In", 1).Length);
                Assert.Empty(Sample.Files("In", 2));
                Assert.Equal(File.ReadAllText(Path.Combine(Sample.Root, "TestFiles", "Invoice.xml")), File.ReadAllText(Sample.Files("In", 1)[0]));
            }
        }

        [Fact]
        public void CleanUpEmptiesOutFoldersAndResetsTheBoxes()
        {
            using (new Sample())
            using (var form = Open())
            {
                File.WriteAllText(Path.Combine(Sample.Root, "Out", "AppPool1", "a.xml"), "<a/>");
                File.WriteAllText(Path.Combine(Sample.Root, "Out", "AppPool2", "b.xml"), "<b/>");
                foreach (var box in new[] { "submittedAppPool1", "submittedAppPool2", "receivedAppPool1", "receivedAppPool2" })
                    form.Controls[box].Text = "9";
                form.Controls["statusAppPool1"].Text = "Ready";
                Click(form, "cleanUP");
                Assert.Empty(Sample.Files("Out", 1));
                Assert.Empty(Sample.Files("Out", 2));
                Assert.True(File.Exists(Path.Combine(Sample.Root, "Out", "AppPool1", ".gitkeep")));
                foreach (var box in new[] { "submittedAppPool1", "submittedAppPool2", "receivedAppPool1", "receivedAppPool2" })
                    Assert.Equal("0", form.Controls[box].Text);
                Assert.Equal("Not Ready", form.Controls["statusAppPool1"].Text);
                Assert.Equal("Not Ready", form.Controls["statusAppPool2"].Text);
                Assert.True(TimerEnabled(form, "timerAppPool"));
            }
        }

        [Fact]
        public void ActivateAllEnablesTheFourButtons()
        {
            using (new Sample())
            using (var form = Open())
            {
                Click(form, "startAppPool1");
                Assert.False(form.Controls["startAppPool1"].Enabled);
                Assert.False(form.Controls["sendWorkersAppPool2"].Enabled);
                Click(form, "activateAll");
                foreach (var button in new[] { "startAppPool1", "startAppPool2", "sendWorkersAppPool1", "sendWorkersAppPool2" })
                    Assert.True(form.Controls[button].Enabled, button);
            }
        }

        [Fact]
        public void StopAllTimersStopsBothTimers()
        {
            using (new Sample())
            using (var form = Open())
            {
                Click(form, "activateAll");
                form.Controls["numWorkers1"].Text = "1";
                Click(form, "startAppPool1");
                Click(form, "sendWorkersAppPool1");
                Assert.True(TimerEnabled(form, "timerAppPool") && TimerEnabled(form, "timerUpdateInstanceInfo"));
                Click(form, "stopTimers");
                Assert.False(TimerEnabled(form, "timerAppPool"));
                Assert.False(TimerEnabled(form, "timerUpdateInstanceInfo"));
            }
        }

        /// <summary>The whole sample as its user runs it: Start App Pool 1 until Ready, more invoices than the limit, Clean Up.</summary>
        [Fact]
        public void FormStartsPoolOneAndItsControllerPacesTheWorkers()
        {
            using (var sample = new Sample())
            using (var form = Open())
            {
                sample.StartHost();
                Click(form, "startAppPool1");
                Assert.Equal("Starting...", form.Controls["statusAppPool1"].Text);
                Sample.Assert(() => form.Controls["statusAppPool1"].Text == "Ready", "pool 1 is Ready", 30, Pump);
                Assert.True(form.Controls["sendWorkersAppPool1"].Enabled);
                Assert.False(form.Controls["startAppPool1"].Enabled);

                form.Controls["numWorkers1"].Text = "7";
                Click(form, "sendWorkersAppPool1");
                Assert.Equal("7", form.Controls["submittedAppPool1"].Text);
                int shown = 0;
                int max = Sample.MaxRunningUntilAllOut(Sample.Worker1, 1, 7, () =>
                {
                    Pump();
                    shown = System.Math.Max(shown, int.Parse(form.Controls["runInst1"].Text));
                });
                Assert.Equal(5, max);
                Assert.InRange(shown, 1, 5);
                Click(form, "stopTimers");
                Click(form, "updateInstanceInfo");
                Assert.Equal("7", form.Controls["receivedAppPool1"].Text);
                Assert.Equal("0", form.Controls["runInst1"].Text);

                Click(form, "cleanUP");
                Assert.Equal("Not Ready", form.Controls["statusAppPool1"].Text);
                Sample.Assert(() => form.Controls["statusAppPool1"].Text == "Ready", "pool 1 is Ready again", 10, Pump);
                Assert.Equal("0", form.Controls["receivedAppPool1"].Text);
            }
        }
    }
}
