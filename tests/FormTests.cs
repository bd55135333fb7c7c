/*
 * Drives the program's TestForm in-process: each test opens the form, clicks its buttons by
 * control name, edits its text boxes, and checks their text, their Enabled flags and the form's
 * private timers. Tests that need the host start it through Sample and wait with Sample.Assert,
 * passing Pump so the form's timers can tick between checks. Every test keeps a Sample in a using
 * block around the form, so the form is disposed before the Sample.
 */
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
        /// <summary>
        /// Shows the form, which raises its Load event before any test clicks. Callers dispose the
        /// form through their using block.
        /// </summary>
        static TestForm Open()
        {
            var form = new TestForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Controls[name] looks only among the form's own child controls by Name. A missing button
        /// gives null and the call throws. PerformClick raises Click only on an enabled button.
        /// </summary>
        static void Click(Form form, string button) => ((Button)form.Controls[button]).PerformClick();

        /// <summary>
        /// Handles pending window messages, timer ticks among them, then waits 50 ms. This gives a
        /// polling loop that calls it time for the timers and the host to act between checks.
        /// </summary>
        static void Pump()
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }

        /// <summary>
        /// The timers are not controls, so the private instance field is read by reflection. A
        /// wrong field name makes GetValue throw.
        /// </summary>
        static bool TimerEnabled(Form form, string timer)
            => ((System.Windows.Forms.Timer)typeof(TestForm).GetField(timer, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Enabled;

        [Fact]
        public void SendWorkersCopiesInvoicesAndRaisesSubmitted()
        {
            using (new Sample())
            using (var form = Open())
            {
                // Activate All enables the send button that is clicked next.
                Click(form, "activateAll");
                // With 4 already in the box, sending 3 workers makes it 4 + 3 = 7. Only pool 1's
                // In folder gets copies.
                form.Controls["numWorkers1"].Text = "3";
                form.Controls["submittedAppPool1"].Text = "4";
                Click(form, "sendWorkersAppPool1");
                Assert.Equal("7", form.Controls["submittedAppPool1"].Text);
                Assert.Equal(3, Sample.Files("In", 1).Length);
                Assert.Empty(Sample.Files("In", 2));
                // The first copy's text must equal the test file's text exactly.
                Assert.Equal(File.ReadAllText(Path.Combine(Sample.Root, "TestFiles", "Invoice.xml")), File.ReadAllText(Sample.Files("In", 1)[0]));
            }
        }

        [Fact]
        public void CleanUpEmptiesOutFoldersAndResetsTheBoxes()
        {
            using (new Sample())
            using (var form = Open())
            {
                // Files in both Out folders and 9 in all four boxes give Clean Up something to
                // empty and reset.
                File.WriteAllText(Path.Combine(Sample.Root, "Out", "AppPool1", "a.xml"), "<a/>");
                File.WriteAllText(Path.Combine(Sample.Root, "Out", "AppPool2", "b.xml"), "<b/>");
                foreach (var box in new[] { "submittedAppPool1", "submittedAppPool2", "receivedAppPool1", "receivedAppPool2" })
                    form.Controls[box].Text = "9";
                form.Controls["statusAppPool1"].Text = "Ready";
                Click(form, "cleanUP");
                Assert.Empty(Sample.Files("Out", 1));
                Assert.Empty(Sample.Files("Out", 2));
                // Clean Up removes the messages but keeps the .gitkeep, and with it the folder.
                Assert.True(File.Exists(Path.Combine(Sample.Root, "Out", "AppPool1", ".gitkeep")));
                foreach (var box in new[] { "submittedAppPool1", "submittedAppPool2", "receivedAppPool1", "receivedAppPool2" })
                    Assert.Equal("0", form.Controls[box].Text);
                Assert.Equal("Not Ready", form.Controls["statusAppPool1"].Text);
                Assert.Equal("Not Ready", form.Controls["statusAppPool2"].Text);
                // Clean Up turns the pool timer on again, so the statuses it reset are polled
                // anew.
                Assert.True(TimerEnabled(form, "timerAppPool"));
            }
        }

        [Fact]
        public void ActivateAllEnablesTheFourButtons()
        {
            using (new Sample())
            using (var form = Open())
            {
                // Starting each pool disables its start button. At this point pool 2's send button
                // is disabled too.
                Click(form, "startAppPool1");
                Click(form, "startAppPool2");
                Assert.False(form.Controls["startAppPool1"].Enabled);
                Assert.False(form.Controls["startAppPool2"].Enabled);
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
                // Starting pool 1 and sending one worker has both timers running before Stop All
                // Timers is clicked.
                Assert.True(TimerEnabled(form, "timerAppPool") && TimerEnabled(form, "timerUpdateInstanceInfo"));
                Click(form, "stopTimers");
                Assert.False(TimerEnabled(form, "timerAppPool"));
                Assert.False(TimerEnabled(form, "timerUpdateInstanceInfo"));
            }
        }

        /// <summary>The throttle loop's -1 branch: with no Out folder every worker's send fails and the worker is suspended. Once the
        /// pool's slots are full the controller checks again until the suspended workers reach the policy's StopSuspendedLimit (5),
        /// then suspends itself; the form's timer and Update Instance Info show the suspended workers.</summary>
        [Theory]
        [InlineData(1, Sample.Controller1, Sample.Worker1, "Invoice.xml", 5)]
        [InlineData(2, Sample.Controller2, Sample.Worker2, "PurchaseOrder.xml", 6)]
        public void ControllerSuspendsItselfAtTheSuspendedLimitAndTheFormShowsTheSuspended(int pool, string controller, string worker, string testFile, int messages)
        {
            using (var sample = new Sample())
            {
                sample.StartController(pool);
                var outFolder = Path.Combine(Sample.Root, "Out", "AppPool" + pool);
                Directory.Delete(outFolder, true);
                // Pool 1 drops 5 messages and pool 2 drops 6.
                for (int i = 0; i < messages; i++)
                    sample.Drop(pool, testFile);
                Sample.Assert(() => Sample.Info.GetRunningSuspend(controller) == 1, "the controller suspends itself", 60);
                // Each dropped message is left as one suspended worker.
                Assert.Equal(messages, Sample.Info.GetRunningSuspend(worker));
                Assert.Contains(controller + " has indicated the limit on suspended Orchestration Instances for " + worker + " has been reached.", sample.Log);

                Directory.CreateDirectory(outFolder);
                using (var form = Open())
                {
                    Click(form, "activateAll");
                    // Sending 0 workers starts the timers without adding messages, so the
                    // suspended count stays at messages.
                    form.Controls["numWorkers" + pool].Text = "0";
                    Click(form, "sendWorkersAppPool" + pool);
                    Sample.Assert(() => form.Controls["suspendInst" + pool].Text == messages.ToString(), "the timer shows the suspended workers", 10, Pump);
                    Click(form, "stopTimers");
                    // The timers are stopped and the box is blanked first, so the value checked
                    // next can come only from Update Instance Info.
                    form.Controls["suspendInst" + pool].Text = "";
                    Click(form, "updateInstanceInfo");
                    Assert.Equal(messages.ToString(), form.Controls["suspendInst" + pool].Text);
                }
            }
        }

        /// <summary>Both pools started, and pool 1 Ready while pool 2's controller is still starting: the form goes on polling
        /// until pool 2 is Ready too, then stops its pool timer.</summary>
        [Fact]
        public void PoolStillStartingBecomesReadyAfterTheOther()
        {
            using (var sample = new Sample())
            using (var form = Open())
            {
                sample.StartHost();
                Click(form, "startAppPool1");
                Sample.ControllerWaits(1);
                // While the host is held, pool 1 must reach Ready while pool 2 still shows
                // Starting....
                sample.WhileHostHeld(() =>
                {
                    Click(form, "startAppPool2");
                    Sample.Assert(() => form.Controls["statusAppPool1"].Text == "Ready", "pool 1 is Ready", 30, Pump);
                    Assert.Equal("Starting...", form.Controls["statusAppPool2"].Text);
                });
                Sample.Assert(() => form.Controls["statusAppPool2"].Text == "Ready", "pool 2 is Ready", 30, Pump);
                Assert.True(form.Controls["sendWorkersAppPool2"].Enabled);
                // With both pools Ready, the pool timer has nothing left to poll and is off.
                Assert.False(TimerEnabled(form, "timerAppPool"));
            }
        }

        /// <summary>The whole sample as its user runs it, for each pool: Start App Pool until Ready, more messages than the limit, Clean Up.</summary>
        [Theory]
        [InlineData(1, Sample.Worker1, 5)]
        [InlineData(2, Sample.Worker2, 3)]
        public void FormStartsAPoolAndItsControllerPacesTheWorkers(int pool, string worker, int limit)
        {
            using (var sample = new Sample())
            using (var form = Open())
            {
                sample.StartHost();
                Click(form, "startAppPool" + pool);
                // Starting... shows at once after the click. Ready comes only from later polls.
                Assert.Equal("Starting...", form.Controls["statusAppPool" + pool].Text);
                Sample.Assert(() => form.Controls["statusAppPool" + pool].Text == "Ready", "pool " + pool + " is Ready", 30, Pump);
                Assert.True(form.Controls["sendWorkersAppPool" + pool].Enabled);
                Assert.False(form.Controls["startAppPool" + pool].Enabled);
                // Ready counts the controller as soon as it runs; as a user would, let it take its start message first.
                Sample.ControllerWaits(pool);

                // Seven workers is more than either limit (5 or 3). The other pool's submitted box
                // must stay 0.
                form.Controls["numWorkers" + pool].Text = "7";
                Click(form, "sendWorkersAppPool" + pool);
                Assert.Equal("7", form.Controls["submittedAppPool" + pool].Text);
                Assert.Equal("0", form.Controls["submittedAppPool" + (3 - pool)].Text);
                // Update Instance Info shows the running workers as the management query counts them; the timer shows them too.
                bool updated = false;
                int shown = 0;
                int max = Sample.MaxRunningUntilAllOut(worker, pool, 7, () =>
                {
                    if (!updated)
                    {
                        int running = Sample.Info.GetRunningNumbers(worker, true);
                        Click(form, "updateInstanceInfo");
                        updated = running > 0 && form.Controls["runInst" + pool].Text == running.ToString();
                        form.Controls["runInst" + pool].Text = "0";
                    }
                    Pump();
                    // shown keeps the highest count the box displayed. It must lie between 1 and
                    // the pool's limit.
                    shown = System.Math.Max(shown, int.Parse(form.Controls["runInst" + pool].Text));
                });
                // The most workers running at once, until all 7 are out, equals the pool's limit.
                Assert.Equal(limit, max);
                Assert.True(updated, "Update Instance Info showed the running workers");
                Assert.InRange(shown, 1, limit);
                // The last message is in Out before its worker has completed: as a user would, wait until none runs.
                Sample.Assert(() => Sample.Info.GetRunningNumbers(worker, true) == 0, "no " + worker + " runs", 30, Pump);
                // Stopping the timers first means the counts checked next come from this click
                // alone.
                Click(form, "stopTimers");
                Click(form, "updateInstanceInfo");
                Assert.Equal("7", form.Controls["receivedAppPool" + pool].Text);
                Assert.Equal("0", form.Controls["runInst" + pool].Text);

                // Clean Up sets the status to Not Ready at once. The pool timer it restarts brings
                // it back to Ready with the received count at 0.
                Click(form, "cleanUP");
                Assert.Equal("Not Ready", form.Controls["statusAppPool" + pool].Text);
                Sample.Assert(() => form.Controls["statusAppPool" + pool].Text == "Ready", "pool " + pool + " is Ready again", 30, Pump);
                Assert.Equal("0", form.Controls["receivedAppPool" + pool].Text);
            }
        }
    }
}
