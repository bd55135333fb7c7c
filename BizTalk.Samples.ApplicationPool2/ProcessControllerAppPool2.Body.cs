/*
 * Runs a message-driven workflow as two resumable step methods, each a switch over its segment's
 * saved Progress, so every call continues from the step the last call recorded. segment0 opens
 * Port_Direct and its activation subscriptions, builds the scope state in slot 1 and starts it,
 * then blocks. segment1 receives the start message into that scope, builds a working copy, runs a
 * nested transaction scope, queries running instances through OrchestrationInfo, and then either
 * terminates or runs segments 5 and 7. On its normal exit segment1 calls PredecessorDone on
 * segment 0, which then releases the shared fields, closes the port and commits. All state is
 * shared through _stateMgrs: slot 0 is the root, slot 1 the scope and slot 2 the transaction.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
using BizTalk.Samples.Schema;
using Microsoft.XLANGs.Core;
namespace BizTalk.Samples.ApplicationPool2{
sealed internal partial class ProcessControllerAppPool2 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService{
	
	/// <summary>
	/// Returns Paused when recording progress fails, Blocked while waiting on the child scope or on
	/// cleanup, Initialized when the caller asked to stop after setup, and Completed after the
	/// commit steps in case 4.
	/// </summary>
	public StopConditions segment0(StopConditions stopOn){
		Microsoft.XLANGs.Core.Segment segment = _segments[0];
		Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[(0)];
		ProcessControllerAppPool2.__ProcessControllerAppPool2_root_0 __root_context = (ProcessControllerAppPool2.__ProcessControllerAppPool2_root_0)_stateMgrs[0];
		// Slot 1 is assigned only in case 1 below, so on the first call this local may be null;
		// later calls reread the stored object.
		ProcessControllerAppPool2.__ProcessControllerAppPool2_1 __ProcessControllerAppPool2__1_context = (ProcessControllerAppPool2.__ProcessControllerAppPool2_1)_stateMgrs[1];
		// Slot 2 is filled only by segment1 at its case 16, so this may be null here; case 3
		// checks it before every use.
		ProcessControllerAppPool2.__Transaction_2_2 __Transaction_state = (ProcessControllerAppPool2.__Transaction_2_2)_stateMgrs[2];
switch(segment.Progress){
case (0):
Port_Direct = new PortType_Direct(0, this);
context.PrologueCompleted = true;
// Both wrappers are bound to the same port; segment1 reads from wrapper 0 when it waits for its
// first message.
__root_context.__subWrapper0 = new SubscriptionWrapper(ActivationSubGuids[0], this.Port_Direct, this);
__root_context.__subWrapper1 = new SubscriptionWrapper(ActivationSubGuids[1], this.Port_Direct, this);
// PostProgressInc records step 1 after the work above; if it fails the method returns Paused, and
// a later call re-enters at whatever step was last recorded.
if (!PostProgressInc(segment, context, 1)) return StopConditions.Paused;
// Stops with Initialized only when stopOn includes that flag; otherwise it falls straight into
// case 1.
if ((((StopConditions.Initialized) & (stopOn)) == 0)) goto case(1);
else return StopConditions.Initialized;
case (1):
__ProcessControllerAppPool2__1_context = new ProcessControllerAppPool2.__ProcessControllerAppPool2_1(this);
// Storing the scope in slot 1 lets segment1 and later calls of this method reach the same object.
_stateMgrs[(1)] = __ProcessControllerAppPool2__1_context;
if (!PostProgressInc(segment, context, 2)) return StopConditions.Paused;
goto case (2);
case (2):
// Progress is set to 3 and the method returns Blocked, so nothing below runs in this call; the
// next call enters at case 3.
__root_context.StartContext(segment, __ProcessControllerAppPool2__1_context);
if (!PostProgressInc(segment, context, 3)) return StopConditions.Paused;
else return StopConditions.Blocked;
case (3):
// Reached only after the child scope has run, so these fields are released here; messages are
// passed to UnrefMessage before their fields are nulled, so their references are dropped.
if (__Transaction_state != null) __Transaction_state.__strProcessControllerName = null;
if (__Transaction_state != null) __Transaction_state.__strCallingOrchestrationName = null;
if (__Transaction_state != null && __Transaction_state.__msgStartAppPoolWorking != null) { __Transaction_state.UnrefMessage(__Transaction_state.__msgStartAppPoolWorking); __Transaction_state.__msgStartAppPoolWorking = null; }
if (__ProcessControllerAppPool2__1_context != null) __ProcessControllerAppPool2__1_context.__strProcessControllerName = null;
if (__ProcessControllerAppPool2__1_context != null) __ProcessControllerAppPool2__1_context.__strCallingOrchestrationName = null;
if (__ProcessControllerAppPool2__1_context != null) __ProcessControllerAppPool2__1_context.__objWMI = null;
if (__ProcessControllerAppPool2__1_context != null && __ProcessControllerAppPool2__1_context.__ApplicationPoolSet != null) { __ProcessControllerAppPool2__1_context.__ApplicationPoolSet = null; }
if (__ProcessControllerAppPool2__1_context != null && __ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking != null) { __ProcessControllerAppPool2__1_context.UnrefMessage(__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking); __ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking = null; }
Port_Direct.Close(__root_context, segment);
Port_Direct = null;
// If cleanup cannot prepare the commit, the method returns Blocked with progress still at 3, and
// the next call enters case 3 again.
if (!__root_context.CleanupAndPrepareToCommit(segment)) return StopConditions.Blocked;
if (!PostProgressInc(segment, context, 4)) return StopConditions.Paused;
goto case (4);
case (4):
// Runs the scope's Finally before ServiceDone and the root commit, so the service is marked done
// only after the scope has ended.
__ProcessControllerAppPool2__1_context.Finally();
ServiceDone(segment, (Microsoft.XLANGs.Core.Context)(_stateMgrs[(0)]));
__root_context.OnCommit();
break;
}
return StopConditions.Completed;
}
	
	/// <summary>
	/// Follows the same resume pattern as segment0, with its own progress counter on _segments[1]
	/// and its context read from slot 1.
	/// </summary>
	public StopConditions segment1(StopConditions stopOn){
		Microsoft.XLANGs.Core.Envelope env = null;
		Microsoft.XLANGs.Core.Segment segment = _segments[1];
		Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[(1)];
		ProcessControllerAppPool2.__ProcessControllerAppPool2_root_0 __root_context = (ProcessControllerAppPool2.__ProcessControllerAppPool2_root_0)_stateMgrs[0];
		ProcessControllerAppPool2.__ProcessControllerAppPool2_1 __ProcessControllerAppPool2__1_context = (ProcessControllerAppPool2.__ProcessControllerAppPool2_1)_stateMgrs[1];
		ProcessControllerAppPool2.__Transaction_2_2 __Transaction_state = (ProcessControllerAppPool2.__Transaction_2_2)_stateMgrs[2];
Microsoft.XLANGs.RuntimeTypes.EventData eventData_1;
__messagetype_BizTalk_Samples_Schema_schStartAppPool newVarmsgStartAppPoolWorking;
Microsoft.XLANGs.RuntimeTypes.EventData eventData_2;

switch(segment.Progress){
case (0):
// Every scope variable is reset to its default before PrologueCompleted is set, so a new scope
// starts from known values.
__ProcessControllerAppPool2__1_context.__objWMI = null;
__ProcessControllerAppPool2__1_context.__intRunningInstances = 0;
__ProcessControllerAppPool2__1_context.__intStopSuspendedLimit = 0;
__ProcessControllerAppPool2__1_context.__strCallingOrchestrationName = null;
__ProcessControllerAppPool2__1_context.__boolStopOnSuspends = false;
__ProcessControllerAppPool2__1_context.__strProcessControllerName = null;
__ProcessControllerAppPool2__1_context.__boolIncludeDehydrated = false;
__ProcessControllerAppPool2__1_context.__intWMIResults = 0;
__ProcessControllerAppPool2__1_context.__intHoldTimeSec = 0;
__ProcessControllerAppPool2__1_context.__intCacheRefreshMin = 0;
__ProcessControllerAppPool2__1_context.__intExceptionCount = 0;
__ProcessControllerAppPool2__1_context.__intRunningInstancesMaster = 0;
__ProcessControllerAppPool2__1_context.__intStopSuspendedLimitMaster = 0;
__ProcessControllerAppPool2__1_context.__intHoldTimeSecMaster = 0;
__ProcessControllerAppPool2__1_context.__boolStopOnSuspendsMaster = false;
__ProcessControllerAppPool2__1_context.__boolIncludeDehydratedMaster = false;
context.PrologueCompleted = true;
if (!PostProgressInc(segment, context, 1)) return StopConditions.Paused;
goto case (1);
case (1):
// Tracking steps record the next progress before firing their event, so a call resumed after this
// point does not fire the event again.
if (!PreProgressInc(segment, context, 2)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
// Under a debugger the method returns InBreakpoint with progress already advanced, so the next
// call continues at case 2.
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (2);
case (2):
if (!PreProgressInc(segment, context, 3)) return StopConditions.Paused;
// This correlation object is created before the receive because case 3 hands it to ReceiveMessage.
__ProcessControllerAppPool2__1_context.__ApplicationPoolSet = new Microsoft.XLANGs.Core.Correlation(this, 0, 0);
Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (3);
case (3):
// With no message available the method returns Blocked without advancing, so progress stays at 3
// and the next call retries the receive.
if (!Port_Direct.GetMessageId(__root_context.__subWrapper0.getSubscription(this), segment, __ProcessControllerAppPool2__1_context, out env)) return StopConditions.Blocked;
// Any message already held in this field is released before it is replaced, keeping one reference
// per held message.
if (__ProcessControllerAppPool2__1_context.__msgStartAppPool != null) { __ProcessControllerAppPool2__1_context.UnrefMessage(__ProcessControllerAppPool2__1_context.__msgStartAppPool); }
__ProcessControllerAppPool2__1_context.__msgStartAppPool = new __messagetype_BizTalk_Samples_Schema_schStartAppPool("msgStartAppPool", __ProcessControllerAppPool2__1_context);
__ProcessControllerAppPool2__1_context.RefMessage(__ProcessControllerAppPool2__1_context.__msgStartAppPool);
Port_Direct.ReceiveMessage(0, env, __ProcessControllerAppPool2__1_context.__msgStartAppPool, new Microsoft.XLANGs.Core.Correlation[]{__ProcessControllerAppPool2__1_context.__ApplicationPoolSet}, (Microsoft.XLANGs.Core.Context)(_stateMgrs[1]), segment);
if (!PostProgressInc(segment, context, 4)) return StopConditions.Paused;
goto case (4);
case (4):
if (!PreProgressInc(segment, context, 5)) return StopConditions.Paused;
eventData_1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
eventData_1.Messages.Add(__ProcessControllerAppPool2__1_context.__msgStartAppPool);
eventData_1.PortName = "Port_Direct";
Tracker.FireEvent(__eventLocations[2], eventData_1, _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (5);
case (5):
// This OrchestrationInfo is replaced by a new instance at case 20, before GetRunningInfo is ever
// called on it.
__ProcessControllerAppPool2__1_context.__objWMI = new BizTalk.Samples.WMIHelper.OrchestrationInfo();
if (!PostProgressInc(segment, context, 6)) return StopConditions.Paused;
goto case (6);
case (6):
// Cases 6 through 11 each set one default and record progress separately, so a resumed call does
// not repeat earlier assignments.
__ProcessControllerAppPool2__1_context.__strCallingOrchestrationName = "";
if (!PostProgressInc(segment, context, 7)) return StopConditions.Paused;
goto case (7);
case (7):
__ProcessControllerAppPool2__1_context.__boolStopOnSuspends = true;
if (!PostProgressInc(segment, context, 8)) return StopConditions.Paused;
goto case (8);
case (8):
__ProcessControllerAppPool2__1_context.__strProcessControllerName = "";
if (!PostProgressInc(segment, context, 9)) return StopConditions.Paused;
goto case (9);
case (9):
__ProcessControllerAppPool2__1_context.__boolIncludeDehydrated = true;
if (!PostProgressInc(segment, context, 10)) return StopConditions.Paused;
goto case (10);
case (10):
__ProcessControllerAppPool2__1_context.__boolStopOnSuspendsMaster = true;
if (!PostProgressInc(segment, context, 11)) return StopConditions.Paused;
goto case (11);
case (11):
__ProcessControllerAppPool2__1_context.__boolIncludeDehydratedMaster = true;
if (!PostProgressInc(segment, context, 12)) return StopConditions.Paused;
goto case (12);
case (12):
if (!PreProgressInc(segment, context, 13)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[4], __eventData[2], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (13);
case (13):
// Builds the working message as a copy of the received one, then overwrites its AppPoolSet field.
newVarmsgStartAppPoolWorking = new __messagetype_BizTalk_Samples_Schema_schStartAppPool("msgStartAppPoolWorking", __ProcessControllerAppPool2__1_context);
newVarmsgStartAppPoolWorking.CopyFrom(__ProcessControllerAppPool2__1_context.__msgStartAppPool);
// Reads the AppPool property from the received message and writes it into the copy's AppPoolSet
// field; this read must come before the next line releases the original message.
newVarmsgStartAppPoolWorking.part.SetDistinguishedField("AppPoolSet", (System.String)__ProcessControllerAppPool2__1_context.__msgStartAppPool.GetPropertyValueThrows(typeof(BizTalk.Samples.Schema.AppPool)));
if (__ProcessControllerAppPool2__1_context.__msgStartAppPool != null) { __ProcessControllerAppPool2__1_context.UnrefMessage(__ProcessControllerAppPool2__1_context.__msgStartAppPool); __ProcessControllerAppPool2__1_context.__msgStartAppPool = null; }
if (__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking != null) { __ProcessControllerAppPool2__1_context.UnrefMessage(__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking); }
__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking = newVarmsgStartAppPoolWorking;
__ProcessControllerAppPool2__1_context.RefMessage(__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking);
// ConstructionCompleteEvent is called only after the new message is stored and referenced in the
// scope.
__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking.ConstructionCompleteEvent();
if (!PostProgressInc(segment, context, 14)) return StopConditions.Paused;
goto case (14);
case (14):
if (!PreProgressInc(segment, context, 15)) return StopConditions.Paused;
eventData_2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
eventData_2.Messages.Add(__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking);
Tracker.FireEvent(__eventLocations[5], eventData_2, _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (15);
case (15):
if (!PreProgressInc(segment, context, 16)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[6], __eventData[3], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (16);
case (16):
// Kept in slot 2 so segment0 can find this transaction state and clear its fields during final
// cleanup.
__Transaction_state = new ProcessControllerAppPool2.__Transaction_2_2(this);
_stateMgrs[(2)] = __Transaction_state;
if (!PostProgressInc(segment, context, 17)) return StopConditions.Paused;
goto case (17);
case (17):
// Starts the transaction scope, records progress 18 and returns Blocked, so the next call resumes
// at case 18.
__ProcessControllerAppPool2__1_context.StartContext(segment, __Transaction_state);
if (!PostProgressInc(segment, context, 18)) return StopConditions.Paused;
else return StopConditions.Blocked;
case (18):
if (!PreProgressInc(segment, context, 19)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[18], __eventData[4], _stateMgrs[1].TrackDataStream);
// Finally is called on the transaction state only after its tracking event has been fired in case
// 18.
__Transaction_state.Finally();
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (19);
case (19):
if (!PreProgressInc(segment, context, 20)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[19], __eventData[5], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (20);
case (20):
__ProcessControllerAppPool2__1_context.__objWMI = new BizTalk.Samples.WMIHelper.OrchestrationInfo();
if (!PostProgressInc(segment, context, 21)) return StopConditions.Paused;
goto case (21);
case (21):
if (!PreProgressInc(segment, context, 22)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[20], __eventData[6], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (22);
case (22):
// Passes the controller name currently held in the scope, plus fixed arguments, and keeps the
// integer result for the sign test at case 24.
__ProcessControllerAppPool2__1_context.__intWMIResults = __ProcessControllerAppPool2__1_context.__objWMI.GetRunningInfo(__ProcessControllerAppPool2__1_context.__strProcessControllerName, 1, 0, true, false);
if (!PostProgressInc(segment, context, 23)) return StopConditions.Paused;
goto case (23);
case (23):
if (!PreProgressInc(segment, context, 24)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[21], __eventData[10], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (24);
case (24):
// Branches only on the sign of the result: for example 0 or 3 jumps to case 27, while -1 records
// 25 and continues to case 26.
if (__ProcessControllerAppPool2__1_context.__intWMIResults >= 0) { if (!PostProgressInc(segment, context, 27)) return StopConditions.Paused; goto case 27;} else
{
if (!PostProgressInc(segment, context, 25)) return StopConditions.Paused;}
goto case (25);
case (25):
if (!PreProgressInc(segment, context, 26)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[22], __eventData[9], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (26);
case (26):
// Requests termination with a message that names the controller, then ends this segment; on this
// path the PredecessorDone call at case 34 is never reached.
RequestTerminate(__ProcessControllerAppPool2__1_context, "This is a Process Controller named " + __ProcessControllerAppPool2__1_context.__strProcessControllerName + ".  Only one running instance can exist at one time.");
segment.SegmentDone();
break;
case (27):
if (!PreProgressInc(segment, context, 28)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[23], __eventData[11], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (28);
case (28):
if (!PreProgressInc(segment, context, 29)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[24], __eventData[12], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (29);
case (29):
// Starts segments 5 and 7 together, records progress 30 and returns Blocked; the next call resumes
// at case 30.
segment.RunSegments(new Microsoft.XLANGs.Core.Segment[]{_segments[5], _segments[7]}, this);
if (!PostProgressInc(segment, context, 30)) return StopConditions.Paused;
else return StopConditions.Blocked;
case (30):
if (!PreProgressInc(segment, context, 31)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[25], __eventData[23], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (31);
case (31):
if (!PreProgressInc(segment, context, 32)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[3], __eventData[24], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (32);
case (32):
// If the scope cannot prepare its commit, the method returns Blocked and the next call retries at
// case 32.
if (!__ProcessControllerAppPool2__1_context.CleanupAndPrepareToCommit(segment)) return StopConditions.Blocked;
if (!PostProgressInc(segment, context, 33)) return StopConditions.Paused;
goto case (33);
case (33):
if (!PreProgressInc(segment, context, 34)) return StopConditions.Paused;
__ProcessControllerAppPool2__1_context.OnCommit();
goto case (34);
case (34):
segment.SegmentDone();
// Signals segment 0, which is parked at progress 3, so it can continue with its cleanup and
// commit.
_segments[0].PredecessorDone(this);
break;
}
return StopConditions.Completed;
}
}
}
