using System;
using Microsoft.XLANGs.BaseTypes;
using BizTalk.Samples.Schema;
using Microsoft.XLANGs.Core;
namespace BizTalk.Samples.ApplicationPool2{
sealed internal partial class ProcessControllerAppPool2 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService{
	
	public StopConditions segment0(StopConditions stopOn){
		Microsoft.XLANGs.Core.Segment s = _segments[0];
		Microsoft.XLANGs.Core.Context cs = (Microsoft.XLANGs.Core.Context)_stateMgrs[(0)];
		ProcessControllerAppPool2.__ProcessControllerAppPool2_root_0 c = (ProcessControllerAppPool2.__ProcessControllerAppPool2_root_0)_stateMgrs[0];
		ProcessControllerAppPool2.__ProcessControllerAppPool2_1 c0 = (ProcessControllerAppPool2.__ProcessControllerAppPool2_1)_stateMgrs[1];
		ProcessControllerAppPool2.__Transaction_2_2 c1 = (ProcessControllerAppPool2.__Transaction_2_2)_stateMgrs[2];
switch(s.Progress){
case (0):
Port_Direct = new PortType_Direct(0, this);
cs.PrologueCompleted = true;
c.__subWrapper0 = new SubscriptionWrapper(ActivationSubGuids[0], this.Port_Direct, this);
c.__subWrapper1 = new SubscriptionWrapper(ActivationSubGuids[1], this.Port_Direct, this);
// PostProgressInc records the next step before moving on; a false result means the instance must
// pause and later resume from the recorded step.
if (!PostProgressInc(s, cs, 1)) return StopConditions.Paused;
if ((((StopConditions.Initialized) & (stopOn)) == 0)) goto case(1);
else return StopConditions.Initialized;
case (1):
c0 = new ProcessControllerAppPool2.__ProcessControllerAppPool2_1(this);
_stateMgrs[(1)] = c0;
if (!PostProgressInc(s, cs, 2)) return StopConditions.Paused;
goto case (2);
case (2):
((Microsoft.XLANGs.Core.Context)c).StartContext(s, (Microsoft.XLANGs.Core.Context)c0);
if (!PostProgressInc(s, cs, 3)) return StopConditions.Paused;
else return StopConditions.Blocked;
case (3):
// Scope variables and message references are cleared before commit so that released messages are
// not held by persisted state.
if (c1 != null) c1.__strProcessControllerName = null;
if (c1 != null) c1.__strCallingOrchestrationName = null;
if (c1 != null && c1.__msgStartAppPoolWorking != null) { ((Microsoft.XLANGs.Core.Context)c1).UnrefMessage(c1.__msgStartAppPoolWorking); c1.__msgStartAppPoolWorking = null; }
if (c0 != null) c0.__strProcessControllerName = null;
if (c0 != null) c0.__strCallingOrchestrationName = null;
if (c0 != null) c0.__objWMI = null;
if (c0 != null && c0.__ApplicationPoolSet != null) { c0.__ApplicationPoolSet = null; }
if (c0 != null && c0.__msgStartAppPoolWorking != null) { ((Microsoft.XLANGs.Core.Context)c0).UnrefMessage(c0.__msgStartAppPoolWorking); c0.__msgStartAppPoolWorking = null; }
// The port is closed only after both scopes have released their messages.
Port_Direct.Close(c, s);
Port_Direct = null;
if (!c.CleanupAndPrepareToCommit(s)) return StopConditions.Blocked;
if (!PostProgressInc(s, cs, 4)) return StopConditions.Paused;
goto case (4);
case (4):
((Microsoft.XLANGs.Core.Context)c0).Finally();
ServiceDone(s, (Microsoft.XLANGs.Core.Context)(_stateMgrs[(0)]));
c.OnCommit();
break;
}
return StopConditions.Completed;
}
	
	public StopConditions segment1(StopConditions stopOn){
		Microsoft.XLANGs.Core.Envelope env = null;
		bool tempBool;
		Microsoft.XLANGs.Core.Segment s = _segments[1];
		Microsoft.XLANGs.Core.Context cs = (Microsoft.XLANGs.Core.Context)_stateMgrs[(1)];
		ProcessControllerAppPool2.__ProcessControllerAppPool2_root_0 c = (ProcessControllerAppPool2.__ProcessControllerAppPool2_root_0)_stateMgrs[0];
		ProcessControllerAppPool2.__ProcessControllerAppPool2_1 cs0 = (ProcessControllerAppPool2.__ProcessControllerAppPool2_1)_stateMgrs[1];
		ProcessControllerAppPool2.__Transaction_2_2 cs1 = (ProcessControllerAppPool2.__Transaction_2_2)_stateMgrs[2];
Microsoft.XLANGs.RuntimeTypes.EventData oe0;
__messagetype_BizTalk_Samples_Schema_schStartAppPool msg11;
Microsoft.XLANGs.RuntimeTypes.EventData oe1;

int __currentProgress = s.Progress;
switch(__currentProgress){
case (0):
// All scope variables are reset to defaults before the prologue is marked complete, so a resumed
// instance never sees values left from an earlier run.
cs0.__objWMI = null;
cs0.__intRunningInstances = 0;
cs0.__intStopSuspendedLimit = 0;
cs0.__strCallingOrchestrationName = null;
cs0.__boolStopOnSuspends = false;
cs0.__strProcessControllerName = null;
cs0.__boolIncludeDehydrated = false;
cs0.__intWMIResults = 0;
cs0.__intHoldTimeSec = 0;
cs0.__intCacheRefreshMin = 0;
cs0.__intExceptionCount = 0;
cs0.__intRunningInstancesMaster = 0;
cs0.__intStopSuspendedLimitMaster = 0;
cs0.__intHoldTimeSecMaster = 0;
cs0.__boolStopOnSuspendsMaster = false;
cs0.__boolIncludeDehydratedMaster = false;
cs.PrologueCompleted = true;
if (!PostProgressInc(s, cs, 1)) return StopConditions.Paused;
goto case (1);
case (1):
if (!PreProgressInc(s, cs, 2)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (2);
case (2):
if (!PreProgressInc(s, cs, 3)) return StopConditions.Paused;
cs0.__ApplicationPoolSet = new Microsoft.XLANGs.Core.Correlation(this, 0, 0);
Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (3);
case (3):
// Blocks until a message matching the first activation subscription arrives; the envelope id is
// then bound to a fresh message object.
if (!Port_Direct.GetMessageId(c.__subWrapper0.getSubscription(this), s, cs0, out env)) return StopConditions.Blocked;
if (cs0.__msgStartAppPool != null) { ((Microsoft.XLANGs.Core.Context)cs0).UnrefMessage(cs0.__msgStartAppPool); }
cs0.__msgStartAppPool = new __messagetype_BizTalk_Samples_Schema_schStartAppPool("msgStartAppPool", cs0);
((Microsoft.XLANGs.Core.Context)cs0).RefMessage(cs0.__msgStartAppPool);
// Receiving into the ApplicationPoolSet correlation initializes it from this message, which must
// happen before any later follow-up on that set.
Port_Direct.ReceiveMessage(0, env, cs0.__msgStartAppPool, new Microsoft.XLANGs.Core.Correlation[]{cs0.__ApplicationPoolSet}, (Microsoft.XLANGs.Core.Context)(_stateMgrs[1]), s);
if (!PostProgressInc(s, cs, 4)) return StopConditions.Paused;
goto case (4);
case (4):
if (!PreProgressInc(s, cs, 5)) return StopConditions.Paused;
oe0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
oe0.Messages.Add(cs0.__msgStartAppPool);
oe0.PortName = "Port_Direct";
Tracker.FireEvent(__eventLocations[2], oe0, _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (5);
case (5):
cs0.__objWMI = new BizTalk.Samples.WMIHelper.OrchestrationInfo();
if (!PostProgressInc(s, cs, 6)) return StopConditions.Paused;
goto case (6);
case (6):
cs0.__strCallingOrchestrationName = "";
if (!PostProgressInc(s, cs, 7)) return StopConditions.Paused;
goto case (7);
case (7):
cs0.__boolStopOnSuspends = true;
if (!PostProgressInc(s, cs, 8)) return StopConditions.Paused;
goto case (8);
case (8):
cs0.__strProcessControllerName = "";
if (!PostProgressInc(s, cs, 9)) return StopConditions.Paused;
goto case (9);
case (9):
cs0.__boolIncludeDehydrated = true;
if (!PostProgressInc(s, cs, 10)) return StopConditions.Paused;
goto case (10);
case (10):
cs0.__boolStopOnSuspendsMaster = true;
if (!PostProgressInc(s, cs, 11)) return StopConditions.Paused;
goto case (11);
case (11):
cs0.__boolIncludeDehydratedMaster = true;
if (!PostProgressInc(s, cs, 12)) return StopConditions.Paused;
goto case (12);
case (12):
if (!PreProgressInc(s, cs, 13)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[4], __eventData[2], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (13);
case (13):
msg11 = new __messagetype_BizTalk_Samples_Schema_schStartAppPool("msgStartAppPoolWorking", cs0);
((Microsoft.XLANGs.Core.XMessage)msg11).CopyFrom(cs0.__msgStartAppPool);
((Microsoft.XLANGs.Core.Part)msg11.part).SetDistinguishedField("AppPoolSet", (System.String)cs0.__msgStartAppPool.GetPropertyValueThrows(typeof(BizTalk.Samples.Schema.AppPool)));
// The original message is unreferenced right after the copy, so nothing after step 13 may read
// msgStartAppPool.
if (cs0.__msgStartAppPool != null) { ((Microsoft.XLANGs.Core.Context)cs0).UnrefMessage(cs0.__msgStartAppPool); cs0.__msgStartAppPool = null; }
// Any earlier working message is unreferenced before the field is replaced, which keeps reference
// counts balanced when this step runs again.
if (cs0.__msgStartAppPoolWorking != null) { ((Microsoft.XLANGs.Core.Context)cs0).UnrefMessage(cs0.__msgStartAppPoolWorking); }
cs0.__msgStartAppPoolWorking = msg11;
((Microsoft.XLANGs.Core.Context)cs0).RefMessage(cs0.__msgStartAppPoolWorking);
cs0.__msgStartAppPoolWorking.ConstructionCompleteEvent();
if (!PostProgressInc(s, cs, 14)) return StopConditions.Paused;
goto case (14);
case (14):
if (!PreProgressInc(s, cs, 15)) return StopConditions.Paused;
oe1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
oe1.Messages.Add(cs0.__msgStartAppPoolWorking);
Tracker.FireEvent(__eventLocations[5], oe1, _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (15);
case (15):
if (!PreProgressInc(s, cs, 16)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[6], __eventData[3], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (16);
case (16):
// The transaction scope gets its own state manager in slot 2, which segment 0 reads when it clears
// scope variables at shutdown.
cs1 = new ProcessControllerAppPool2.__Transaction_2_2(this);
_stateMgrs[(2)] = cs1;
if (!PostProgressInc(s, cs, 17)) return StopConditions.Paused;
goto case (17);
case (17):
((Microsoft.XLANGs.Core.Context)cs0).StartContext(s, (Microsoft.XLANGs.Core.Context)cs1);
if (!PostProgressInc(s, cs, 18)) return StopConditions.Paused;
else return StopConditions.Blocked;
case (18):
if (!PreProgressInc(s, cs, 19)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[18], __eventData[4], _stateMgrs[1].TrackDataStream);
((Microsoft.XLANGs.Core.Context)cs1).Finally();
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (19);
case (19):
if (!PreProgressInc(s, cs, 20)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[19], __eventData[5], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (20);
case (20):
// A new helper is created here, replacing the one from step 5, so the query runs on a fresh
// object.
cs0.__objWMI = new BizTalk.Samples.WMIHelper.OrchestrationInfo();
if (!PostProgressInc(s, cs, 21)) return StopConditions.Paused;
goto case (21);
case (21):
if (!PreProgressInc(s, cs, 22)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[20], __eventData[6], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (22);
case (22):
// The query result is stored before branching so that a resume after a pause at step 23 or 24
// re-tests the saved value instead of querying again.
cs0.__intWMIResults = cs0.__objWMI.GetRunningInfo(cs0.__strProcessControllerName, 1, 0, true, false);
if (!PostProgressInc(s, cs, 23)) return StopConditions.Paused;
goto case (23);
case (23):
if (!PreProgressInc(s, cs, 24)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[21], __eventData[10], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (24);
case (24):
// A negative result from GetRunningInfo is the only condition that sends this instance to
// termination; zero or any positive count falls through to the parallel branches at step 27.
tempBool = ((cs0.__intWMIResults) < 0);
if (tempBool == false) { if (!PostProgressInc(s, cs, 27)) return StopConditions.Paused; goto case 27;} else
{
if (!PostProgressInc(s, cs, 25)) return StopConditions.Paused;}
goto case (25);
case (25):
if (!PreProgressInc(s, cs, 26)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[22], __eventData[9], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (26);
case (26):
// RequestTerminate ends this instance with a reason naming the controller; since the name was set
// to an empty string at step 8, the text reads "named ." unless it is assigned elsewhere.
RequestTerminate(cs0, (System.String)(("This is a Process Controller named ") + ((System.String)(cs0.__strProcessControllerName) + ((System.String)(".  Only one running instance can exist at one time.")))));
// The segment is marked done and control jumps past the commit steps, so no commit and no
// PredecessorDone signal happen on the terminate path.
s.SegmentDone();
goto tagSeg32;
case (27):
if (!PreProgressInc(s, cs, 28)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[23], __eventData[11], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (28);
case (28):
if (!PreProgressInc(s, cs, 29)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[24], __eventData[12], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (29);
case (29):
// Segments 5 and 7 run as parallel branches; returning Blocked hands control to the engine, which
// resumes this segment at step 30 once both have finished.
s.RunSegments(new Microsoft.XLANGs.Core.Segment[]{_segments[5], _segments[7]}, this);
if (!PostProgressInc(s, cs, 30)) return StopConditions.Paused;
else return StopConditions.Blocked;
case (30):
if (!PreProgressInc(s, cs, 31)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[25], __eventData[23], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (31);
case (31):
if (!PreProgressInc(s, cs, 32)) return StopConditions.Paused;
Tracker.FireEvent(__eventLocations[3], __eventData[24], _stateMgrs[1].TrackDataStream);
if (IsDebugged) return StopConditions.InBreakpoint;
goto case (32);
case (32):
// Cleanup must succeed before commit; when it cannot yet, the segment blocks and retries from step
// 32 rather than skipping ahead.
if (!cs0.CleanupAndPrepareToCommit(s)) return StopConditions.Blocked;
if (!PostProgressInc(s, cs, 33)) return StopConditions.Paused;
goto case (33);
case (33):
if (!PreProgressInc(s, cs, 34)) return StopConditions.Paused;
cs0.OnCommit();
goto case (34);
case (34):
s.SegmentDone();
// Signals segment 0, which is blocked at step 3 after starting this context, that it may release
// variables, close the port and commit.
_segments[0].PredecessorDone(this);
tagSeg32:;
break;
}
return StopConditions.Completed;
}
}
}
