/*
 * Runs four resumable steps of an orchestration instance, each a switch over its segment's
 * recorded Progress so that a repeated call picks up where the last one stopped. The methods share
 * state through _stateMgrs: slot 1 holds the service-level variables, segment7 stores a new
 * transaction in slot 5 and a scope in slot 7 on each pass, and segment8 stores scope2_6 in slot 6
 * for segment9. Control passes downward through StartContext, which makes the parent return
 * Blocked, and back up through PredecessorDone when a child segment finishes. Segment7 repeats a
 * cycle: run the transaction (segment8, which wraps segment9's rule-engine call that rebuilds the
 * start message), run scope3_7, then wait __intCacheRefreshMin minutes on a timeout. Segment6
 * copies Master settings into working fields under scope locks, commits, and signals segment 5.
 */
using System;
using System.Collections;
using Microsoft.XLANGs.RuntimeTypes;
using System.Xml;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
namespace BizTalk.Samples.ApplicationPool1{
internal sealed partial class ProcessControllerAppPool1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
{
    // implementation for segment #6
    public Microsoft.XLANGs.Core.StopConditions segment6(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
        // The context and the scope are both taken from slot 4, so the scope object is also the
        // context whose progress is recorded. These locals are re-read from _stateMgrs on every
        // call, so only state kept in those objects or in _segments carries over between calls.
        Microsoft.XLANGs.Core.Segment __segment = _segments[6];
        Microsoft.XLANGs.Core.Context __btsContext = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4]));
        ____scope1_4 ___scope1_4 = ((____scope1_4)(_stateMgrs[4]));
        __ProcessControllerAppPool1_1 ___ProcessControllerAppPool1_1 = ((__ProcessControllerAppPool1_1)(_stateMgrs[1]));
        // Each case either advances progress and falls through with goto, or returns early: Paused
        // when a progress call fails, Blocked when a lock or commit preparation is refused,
        // InBreakpoint when debugged. A later call re-enters at whatever step the progress then
        // names.
        switch (__segment.Progress)
        {
            case 0:
                // Marks the scope's prologue as done before any body step; segments 8 and 9 set
                // the same flag at the same point for their own contexts.
                __btsContext.PrologueCompleted = true;
                if (!this.PostProgressInc(__segment, __btsContext, 1))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 1;
            case 1:
                // PreProgressInc is used for steps whose work comes after the progress call
                // (tracking events, commit), while PostProgressInc follows the work of plain
                // steps, locks and assignments.
                if (!this.PreProgressInc(__segment, __btsContext, 2))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[29], ProcessControllerAppPool1.__eventData[5], _stateMgrs[4].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 2;
            case 2:
                // Locks are requested one per case: read locks on items 3, 4, 6, 7 and 8, then
                // write locks on items 10 to 14. A refused lock returns Blocked before
                // PostProgressInc, so the next call retries that same lock.
                if (!___scope1_4.LockRead(3, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 3))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 3;
            case 3:
                if (!___scope1_4.LockRead(4, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 4))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 4;
            case 4:
                if (!___scope1_4.LockRead(6, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 5))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 5;
            case 5:
                if (!___scope1_4.LockRead(7, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 6))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 6;
            case 6:
                if (!___scope1_4.LockRead(8, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 7))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 7;
            case 7:
                // The read locks end here and the write locks begin; every lock is requested
                // before any assignment in cases 12 to 17 runs.
                if (!___scope1_4.LockWrite(10, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 8))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 8;
            case 8:
                if (!___scope1_4.LockWrite(11, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 9))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 9;
            case 9:
                if (!___scope1_4.LockWrite(12, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 10))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 10;
            case 10:
                if (!___scope1_4.LockWrite(13, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 11))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 11;
            case 11:
                if (!___scope1_4.LockWrite(14, _segments[6]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 12))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 12;
            case 12:
                // Copies a Master value into its working field, one field per case; for example, a
                // master of 3 leaves __intRunningInstances at 3. The same pattern repeats in cases
                // 14 to 17 for the suspend limit, hold time and the two flags.
                ___ProcessControllerAppPool1_1.__intRunningInstances = ___ProcessControllerAppPool1_1.__intRunningInstancesMaster;
                if (!this.PostProgressInc(__segment, __btsContext, 13))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 13;
            case 13:
                if (!this.PreProgressInc(__segment, __btsContext, 14))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                // This tracking event falls between the first copy and the remaining four, so a
                // debugger break here stops with only __intRunningInstances refreshed.
                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[30], ProcessControllerAppPool1.__eventData[6], _stateMgrs[4].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 14;
            case 14:
                ___ProcessControllerAppPool1_1.__intStopSuspendedLimit = ___ProcessControllerAppPool1_1.__intStopSuspendedLimitMaster;
                if (!this.PostProgressInc(__segment, __btsContext, 15))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 15;
            case 15:
                ___ProcessControllerAppPool1_1.__intHoldTimeSec = ___ProcessControllerAppPool1_1.__intHoldTimeSecMaster;
                if (!this.PostProgressInc(__segment, __btsContext, 16))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 16;
            case 16:
                ___ProcessControllerAppPool1_1.__boolStopOnSuspends = ___ProcessControllerAppPool1_1.__boolStopOnSuspendsMaster;
                if (!this.PostProgressInc(__segment, __btsContext, 17))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 17;
            case 17:
                ___ProcessControllerAppPool1_1.__boolIncludeDehydrated = ___ProcessControllerAppPool1_1.__boolIncludeDehydratedMaster;
                if (!this.PostProgressInc(__segment, __btsContext, 18))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 18;
            case 18:
                // If the scope cannot yet prepare to commit, the method returns Blocked at step 18
                // and retries from there; OnCommit is reached only after this succeeds.
                if (!___scope1_4.CleanupAndPrepareToCommit(__segment))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 19))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 19;
            case 19:
                if (!this.PreProgressInc(__segment, __btsContext, 20))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                // The commit runs after progress has already been moved to 20, so the completion
                // step in case 20 follows directly.
                ___scope1_4.OnCommit();
                goto case 20;
            case 20:
                __segment.SegmentDone();
                // Tells segment 5 that this predecessor has finished, so it can continue.
                _segments[5].PredecessorDone(this);
                break;
        }
        return Microsoft.XLANGs.Core.StopConditions.Completed;
    }

    // implementation for segment #7
    public Microsoft.XLANGs.Core.StopConditions segment7(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
        // This segment's context is the service-level state in slot 1. The transaction (slot 5)
        // and scope3_7 (slot 7) locals read here are only the current pass's objects once cases 4
        // and 8 have stored new ones in those slots.
        Microsoft.XLANGs.Core.Segment __segment = _segments[7];
        Microsoft.XLANGs.Core.Context __btsContext = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[1]));
        ____scope3_7 ___scope3_7 = ((____scope3_7)(_stateMgrs[7]));
        __Transaction_3_5 ___Transaction_3_5 = ((__Transaction_3_5)(_stateMgrs[5]));
        __ProcessControllerAppPool1_1 ___ProcessControllerAppPool1_1 = ((__ProcessControllerAppPool1_1)(_stateMgrs[1]));
        switch (__segment.Progress)
        {
            case 0:
                if (!this.PreProgressInc(__segment, __btsContext, 1))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                // Tracking event for entering the loop; fired once, since later passes return to
                // case 1, not case 0.
                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[56], ProcessControllerAppPool1.__eventData[13], _stateMgrs[1].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 1;
            case 1:
                // The loop condition is always true, so the exit path to step 18 is never taken
                // from here.
                bool loopCondition = true;
                if (!loopCondition)
						{	
						if (!this.PostProgressInc(__segment, __btsContext, 18))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

							goto case 18;
						}
						

                // Enters one pass of the loop body; case 17 sets progress back to 1 to begin the
                // next pass.
                if (!this.PostProgressInc(__segment, __btsContext, 2))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 2;
            case 2:
                if (!this.PreProgressInc(__segment, __btsContext, 3))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[56], ProcessControllerAppPool1.__eventData[14], _stateMgrs[1].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 3;
            case 3:
                if (!this.PreProgressInc(__segment, __btsContext, 4))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[57], ProcessControllerAppPool1.__eventData[3], _stateMgrs[1].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 4;
            case 4:
                // A fresh transaction object is created on each pass and stored in slot 5, so
                // segment8, which takes its context and transaction from slot 5, and later calls
                // of this method, which re-read the local from slot 5, all see the same object.
                ___Transaction_3_5 = new __Transaction_3_5(this);
                _stateMgrs[5] = ___Transaction_3_5;
                if (!this.PostProgressInc(__segment, __btsContext, 5))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 5;
            case 5:
                // Starts the transaction as a child of the service state and returns Blocked with
                // progress at 6. Segment8 ends by calling _segments[7].PredecessorDone, after
                // which this method runs again from case 6.
                ___ProcessControllerAppPool1_1.StartContext(__segment, ___Transaction_3_5);
                if (!this.PostProgressInc(__segment, __btsContext, 6))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                return Microsoft.XLANGs.Core.StopConditions.Blocked;
            case 6:
                if (!this.PreProgressInc(__segment, __btsContext, 7))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[63], ProcessControllerAppPool1.__eventData[4], _stateMgrs[1].TrackDataStream);
                // After the transaction's Finally, the start message reference it took in segment8
                // is released and the field cleared, so that transaction no longer holds the
                // message.
                ___Transaction_3_5.Finally();
                if (___Transaction_3_5 != null)
                    if (___Transaction_3_5.__msgStartAppPoolWorking != null)
                    {
                        ___Transaction_3_5.UnrefMessage(___Transaction_3_5.__msgStartAppPoolWorking);
                        ___Transaction_3_5.__msgStartAppPoolWorking = null;
                    }

                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 7;
            case 7:
                if (!this.PreProgressInc(__segment, __btsContext, 8))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[64], ProcessControllerAppPool1.__eventData[3], _stateMgrs[1].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 8;
            case 8:
                // Same pattern as the transaction: a new scope3_7 per pass, stored in slot 7 so
                // the next call of this method finds it.
                ___scope3_7 = new ____scope3_7(this);
                _stateMgrs[7] = ___scope3_7;
                if (!this.PostProgressInc(__segment, __btsContext, 9))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 9;
            case 9:
                // Starts scope3_7 under the service state and returns Blocked with progress at 10
                // until the scope finishes and this segment is run again.
                ___ProcessControllerAppPool1_1.StartContext(__segment, ___scope3_7);
                if (!this.PostProgressInc(__segment, __btsContext, 10))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                return Microsoft.XLANGs.Core.StopConditions.Blocked;
            case 10:
                if (!this.PreProgressInc(__segment, __btsContext, 11))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[69], ProcessControllerAppPool1.__eventData[4], _stateMgrs[1].TrackDataStream);
                // Runs the scope's Finally once its work is complete, before the wait for the
                // refresh timeout.
                ___scope3_7.Finally();
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 11;
            case 11:
                if (!this.PreProgressInc(__segment, __btsContext, 12))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[70], ProcessControllerAppPool1.__eventData[19], _stateMgrs[1].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 12;
            case 12:
                // Posts a timeout __intCacheRefreshMin minutes from now in UTC; the TimeSpan
                // arguments are hours, minutes and seconds, so 15 gives UtcNow plus 15 minutes.
                // The handle is kept in the __timeout2__ field, not a local, so cases 13 and 14
                // can find it after the instance has blocked. The minutes value is read on each
                // pass, so a new value applies to the next wait.
                __timeout2__ = ___ProcessControllerAppPool1_1.PostTimeout((System.DateTime.UtcNow.Add(new System.TimeSpan(0, ___ProcessControllerAppPool1_1.__intCacheRefreshMin, 0))));
                if (!this.PostProgressInc(__segment, __btsContext, 13))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 13;
            case 13:
                // If the timeout has not fired yet, the instance returns Blocked and may dehydrate.
                // It resumes at this step when the timeout message arrives.
                Microsoft.XLANGs.Core.Envelope __envelopeReceived_1;
                // The received envelope is not used further; only the arrival of the timeout
                // message decides whether the pass continues.
                if (!PortBase.GetMessageIdForSubscription(base.LookupSubscription(__timeout2__), __segment, ___ProcessControllerAppPool1_1, out __envelopeReceived_1, ProcessControllerAppPool1._locations[3]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

if (!this.PostProgressInc(__segment, __btsContext, 14))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 14;
            case 14:
                // Removes the timeout subscription once it has fired; case 12 posts a new one on
                // the next pass.
                this.DeleteTimeout((base.LookupSubscription(__timeout2__)));
                if (!this.PostProgressInc(__segment, __btsContext, 15))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 15;
            case 15:
                if (!this.PreProgressInc(__segment, __btsContext, 16))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[71], ProcessControllerAppPool1.__eventData[20], _stateMgrs[1].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 16;
            case 16:
                if (!this.PreProgressInc(__segment, __btsContext, 17))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[72], ProcessControllerAppPool1.__eventData[21], _stateMgrs[1].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 17;
            case 17:
                // Passing 1 sets progress back to the loop test rather than forward; goto case 1
                // then starts the next pass within this same call.
                if (!this.PostProgressInc(__segment, __btsContext, 1))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 1;
            case 18:
                if (!this.PreProgressInc(__segment, __btsContext, 19))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                // Tracking event for leaving the loop, fired just before the segment completes.
                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[72], ProcessControllerAppPool1.__eventData[22], _stateMgrs[1].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 19;
            case 19:
                // Marks the loop segment finished and tells segment 1 that this predecessor is
                // done.
                __segment.SegmentDone();
                _segments[1].PredecessorDone(this);
                break;
        }
        return Microsoft.XLANGs.Core.StopConditions.Completed;
    }

    // implementation for segment #8
    public Microsoft.XLANGs.Core.StopConditions segment8(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
        // Runs inside the transaction that segment7 created: slot 5 serves as both the context and
        // the transaction, and slot 6 receives the scope this method creates in case 3.
        Microsoft.XLANGs.Core.Segment __segment = _segments[8];
        Microsoft.XLANGs.Core.Context __btsContext = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[5]));
        ____scope2_6 ___scope2_6 = ((____scope2_6)(_stateMgrs[6]));
        __Transaction_3_5 ___Transaction_3_5 = ((__Transaction_3_5)(_stateMgrs[5]));
        __ProcessControllerAppPool1_1 ___ProcessControllerAppPool1_1 = ((__ProcessControllerAppPool1_1)(_stateMgrs[1]));
        switch (__segment.Progress)
        {
            case 0:
                // Takes a write lock on item 0 of the transaction before the message is copied in;
                // a refusal returns Blocked and step 0 is retried.
                if (!___Transaction_3_5.LockWrite(0, _segments[8]))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 1))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 1;
            case 1:
                // Copies the service-level start message into the transaction and adds a reference
                // to it unless it is null. Segment7 releases this reference after the transaction,
                // and segment9 swaps it for the rebuilt message.
                ___Transaction_3_5.__msgStartAppPoolWorking = ___ProcessControllerAppPool1_1.__msgStartAppPoolWorking;
                if (___Transaction_3_5.__msgStartAppPoolWorking != null)
                    ___Transaction_3_5.RefMessage(___Transaction_3_5.__msgStartAppPoolWorking);

                __btsContext.PrologueCompleted = true;
                if (!this.PostProgressInc(__segment, __btsContext, 2))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 2;
            case 2:
                if (!this.PreProgressInc(__segment, __btsContext, 3))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[59], ProcessControllerAppPool1.__eventData[3], _stateMgrs[5].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 3;
            case 3:
                // Stores the new scope in slot 6, which is where segment9 reads both its context
                // and its scope.
                ___scope2_6 = new ____scope2_6(this);
                _stateMgrs[6] = ___scope2_6;
                if (!this.PostProgressInc(__segment, __btsContext, 4))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 4;
            case 4:
                // Starts scope2_6 as a child of the transaction and returns Blocked with progress
                // at 5; segment9 ends with _segments[8].PredecessorDone, after which this method
                // continues at case 5.
                ___Transaction_3_5.StartContext(__segment, ___scope2_6);
                if (!this.PostProgressInc(__segment, __btsContext, 5))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                return Microsoft.XLANGs.Core.StopConditions.Blocked;
            case 5:
                if (!this.PreProgressInc(__segment, __btsContext, 6))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[62], ProcessControllerAppPool1.__eventData[4], _stateMgrs[5].TrackDataStream);
                // Runs the scope's Finally only after segment9 has finished and this method
                // resumed at step 5.
                ___scope2_6.Finally();
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 6;
            case 6:
                // The transaction commits only after this returns true; otherwise the method
                // returns Blocked and retries at step 6.
                if (!___Transaction_3_5.CleanupAndPrepareToCommit(__segment))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 7))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 7;
            case 7:
                if (!this.PreProgressInc(__segment, __btsContext, 8))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                // Commits the transaction, after progress has been moved to 8.
                ___Transaction_3_5.OnCommit();
                goto case 8;
            case 8:
                __segment.SegmentDone();
                // Lets segment7 resume at its case 6, where the transaction's Finally runs and its
                // message reference is dropped.
                _segments[7].PredecessorDone(this);
                break;
        }
        return Microsoft.XLANGs.Core.StopConditions.Completed;
    }

    // implementation for segment #9
    public Microsoft.XLANGs.Core.StopConditions segment9(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
        // Runs in scope2_6 (slot 6, also the context) and reads the message from the transaction
        // in slot 5, so it relies on segment8 having stored both objects first.
        Microsoft.XLANGs.Core.Segment __segment = _segments[9];
        Microsoft.XLANGs.Core.Context __btsContext = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[6]));
        ____scope2_6 ___scope2_6 = ((____scope2_6)(_stateMgrs[6]));
        __Transaction_3_5 ___Transaction_3_5 = ((__Transaction_3_5)(_stateMgrs[5]));
        switch (__segment.Progress)
        {
            case 0:
                // Clears all four rule-call fields at the start, so a pass begins with no policy,
                // list or typed document from an earlier pass; only the proxy receives a new,
                // empty object here.
                ___scope2_6.__policy_6__=null;
		        ___scope2_6.__policyParams_6__=null;
                ___scope2_6.__policyParam_6_6__ = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                ___scope2_6.__policyParamAsTXD_6_6__=null;
                __btsContext.PrologueCompleted = true;
                if (!this.PostProgressInc(__segment, __btsContext, 1))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 1;
            case 1:
                // The parameter list is built fresh, separately from the policy it will be passed
                // to in case 6.
                ___scope2_6.__policyParams_6__ = new System.Collections.ArrayList();
                if (!this.PostProgressInc(__segment, __btsContext, 2))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 2;
            case 2:
                // Puts the start message part's XmlDocument into the proxy held on scope2_6.
                ___scope2_6.__policyParam_6_6__.UnderlyingXmlDocument = ___Transaction_3_5.__msgStartAppPoolWorking.part.TypedValue;
                if (!this.PostProgressInc(__segment, __btsContext, 3))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 3;
            case 3:
                // Builds the rule-engine fact: a TypedXmlDocument with the schema name as its
                // document type, over the proxy's XmlDocument. The proxy field is cleared once the
                // typed document exists.
                ___scope2_6.__policyParamAsTXD_6_6__ = new Microsoft.RuleEngine.TypedXmlDocument(@"BizTalk.Samples.Schema.schStartAppPool", ___scope2_6.__policyParam_6_6__.UnderlyingXmlDocument);
                if (___scope2_6 != null)
                    ___scope2_6.__policyParam_6_6__ = null;

                if (!this.PostProgressInc(__segment, __btsContext, 4))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 4;
            case 4:
                // The list holds only this one typed document when the policy runs.
                ___scope2_6.__policyParams_6__.Add(___scope2_6.__policyParamAsTXD_6_6__);
                if (!this.PostProgressInc(__segment, __btsContext, 5))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 5;

            case 5:
                // Creates the rule-engine policy by the name ApplicationPool.
                ___scope2_6.__policy_6__ = new Microsoft.RuleEngine.Policy(@"ApplicationPool");
                if (!this.PostProgressInc(__segment, __btsContext, 6))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 6;
            case 6:
                // Runs the policy over the list as an object array; whatever the rules change in
                // the typed document is what case 8 reads back, so this must come before the
                // message is rebuilt.
                ___scope2_6.__policy_6__.Execute(___scope2_6.__policyParams_6__.ToArray());
                if (!this.PostProgressInc(__segment, __btsContext, 7))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 7;
            case 7:
                if (!this.PreProgressInc(__segment, __btsContext, 8))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[60], ProcessControllerAppPool1.__eventData[2], _stateMgrs[6].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 8;
            case 8:
				// Builds a new msgStartAppPoolWorking in the transaction from the typed document's
				// Document instead of editing the old message, then clears the typed document
				// field.
				__messagetype_BizTalk_Samples_Schema_schStartAppPool newVarmsgStartAppPoolWorking = new __messagetype_BizTalk_Samples_Schema_schStartAppPool(@"msgStartAppPoolWorking", ___Transaction_3_5);
                newVarmsgStartAppPoolWorking.part.LoadFrom(___scope2_6.__policyParamAsTXD_6_6__.Document);
                if (___scope2_6 != null)
                    ___scope2_6.__policyParamAsTXD_6_6__ = null;

                // The transaction's reference moves from the old message to the new one: the old
                // is released if present, the field is replaced, and the new message is referenced
                // and marked fully built.
                if (___Transaction_3_5.__msgStartAppPoolWorking != null)
                    ___Transaction_3_5.UnrefMessage(___Transaction_3_5.__msgStartAppPoolWorking);

                ___Transaction_3_5.__msgStartAppPoolWorking = newVarmsgStartAppPoolWorking;
                ___Transaction_3_5.RefMessage(___Transaction_3_5.__msgStartAppPoolWorking);
                ___Transaction_3_5.__msgStartAppPoolWorking.ConstructionCompleteEvent();
                if (!this.PostProgressInc(__segment, __btsContext, 9))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 9;
            case 9:
				if (!this.PreProgressInc(__segment, __btsContext, 10))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

				// This event carries the rebuilt message in its Messages list, whereas the other
				// events here pass entries from __eventData.
				Microsoft.XLANGs.RuntimeTypes.EventData __firedEventData_4_6 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(1048578)));
				__firedEventData_4_6.Messages.Add(___Transaction_3_5.__msgStartAppPoolWorking);
                this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[61], __firedEventData_4_6, _stateMgrs[6].TrackDataStream);
                if (this.IsDebugged)
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                goto case 10;
            case 10:
                // Disposes the policy and clears its field; case 11 clears the parameter list, so
                // no rule-engine objects remain on the scope when it commits.
                ___scope2_6.__policy_6__.Dispose();
                if (___scope2_6 != null)
                    ___scope2_6.__policy_6__ = null;

if (!this.PostProgressInc(__segment, __btsContext, 11))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 11;
            case 11:
                ___scope2_6.__policyParams_6__ = null;
                if (___scope2_6 != null)
                    ___scope2_6.__policyParams_6__ = null;

                if (!this.PostProgressInc(__segment, __btsContext, 12))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 12;
            case 12:
                // The scope commits only after this succeeds; on false the method returns Blocked
                // and step 12 is retried.
                if (!___scope2_6.CleanupAndPrepareToCommit(__segment))
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;

                if (!this.PostProgressInc(__segment, __btsContext, 13))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                goto case 13;
            case 13:
                if (!this.PreProgressInc(__segment, __btsContext, 14))
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                ___scope2_6.OnCommit();
                goto case 14;
            case 14:
                __segment.SegmentDone();
                // Tells segment8 that its child scope is done, so it can resume at its case 5.
                _segments[8].PredecessorDone(this);
                break;
        }
        return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
}
}
