/*
 * Runs the part of the ProcessControllerAppPool1 orchestration that loads its settings through a
 * business rules policy. segment2 is a transaction over the state in slot 2 of _stateMgrs. It
 * takes write locks, copies the parent's variables, starts the scope that segment3 runs, then
 * reads the rule-adjusted values out of the message and commits. segment3 wraps the message as a
 * rules fact, runs the "ApplicationPool" policy, and rebuilds msgStartAppPoolWorking from the
 * resulting document before signalling segment 2. segment4 begins compensation with index 2 and
 * requests termination with an error text. Each method switches on its segment's Progress, so
 * after returning Paused, Blocked or InBreakpoint a later call resumes at the saved case.
 */
namespace BizTalk.Samples.ApplicationPool1 {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using System.Collections;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.Web.Services;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    internal sealed partial class ProcessControllerAppPool1 : BTXService {
        
        /// <summary>
        /// Drives segment 2 as a resumable state machine. Every call re-reads its locals from
        /// _segments and _stateMgrs and jumps to the case stored in segmentLocal.Progress. The
        /// method returns Completed only after case 28 marks the segment done and notifies segment
        /// 1. Any earlier return leaves the work to be continued by a later call at the saved case.
        /// </summary>
        public StopConditions segment2(StopConditions stopOn) {
            Segment segmentLocal = _segments[2];
            // Slot 2 is used both as the generic Context and as the __Transaction_2_2 state, so
            // progress, locking and commit calls below all act on the same transaction object.
            Context contextLocal = ((Context)(_stateMgrs[2]));
            ProcessControllerAppPool1.__Transaction_2_2 Transaction_2_2State = ((ProcessControllerAppPool1.__Transaction_2_2)(_stateMgrs[2]));
            // Slot 3 is read on entry rather than kept between calls. When the method resumes at
            // case 14, this variable therefore holds the scope state that case 12 stored in slot
            // 3.
            ProcessControllerAppPool1.____scope0_3 scope0_3State = ((ProcessControllerAppPool1.____scope0_3)(_stateMgrs[3]));
            ProcessControllerAppPool1.__ProcessControllerAppPool1_1 ProcessControllerAppPool1_1State = ((ProcessControllerAppPool1.__ProcessControllerAppPool1_1)(_stateMgrs[1]));
            switch (segmentLocal.Progress) {
                case 0:
                    // Cases 0 through 9 each take one write lock, numbered 0 to 9, on the
                    // transaction state. If a lock is not granted the method returns Blocked
                    // before progress moves on, so the next call retries the same lock instead of
                    // skipping it.
                    if (!Transaction_2_2State.LockWrite(0, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    // The number passed is the case the switch continues at. If PostProgressInc
                    // returns false, the method returns Paused and the next call starts at that
                    // case, so the step just finished is not repeated.
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 1)) {
                        return StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!Transaction_2_2State.LockWrite(1, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 2)) {
                        return StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (!Transaction_2_2State.LockWrite(2, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 3)) {
                        return StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!Transaction_2_2State.LockWrite(3, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 4)) {
                        return StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!Transaction_2_2State.LockWrite(4, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 5)) {
                        return StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (!Transaction_2_2State.LockWrite(5, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 6)) {
                        return StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!Transaction_2_2State.LockWrite(6, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 7)) {
                        return StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!Transaction_2_2State.LockWrite(7, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 8)) {
                        return StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    if (!Transaction_2_2State.LockWrite(8, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 9)) {
                        return StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    if (!Transaction_2_2State.LockWrite(9, _segments[2])) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 10)) {
                        return StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    // Copies the outer orchestration's variables into the transaction's own
                    // copies. The message is given a reference only when it is not null; segment3
                    // later drops that reference with UnrefMessage before it replaces the message.
                    Transaction_2_2State.__msgStartAppPoolWorking = ProcessControllerAppPool1_1State.__msgStartAppPoolWorking;
                    if ((Transaction_2_2State.__msgStartAppPoolWorking != null)) {
                        Transaction_2_2State.RefMessage(Transaction_2_2State.__msgStartAppPoolWorking);
                    }
                    // The two strings are stored through SaveObject in slots 0 and 1, while the
                    // ints and bools are copied by plain assignment.
                    Transaction_2_2State.__strCallingOrchestrationName = ((string)(Transaction_2_2State.SaveObject(ProcessControllerAppPool1_1State.__strCallingOrchestrationName, 0)));
                    Transaction_2_2State.__strProcessControllerName = ((string)(Transaction_2_2State.SaveObject(ProcessControllerAppPool1_1State.__strProcessControllerName, 1)));
                    Transaction_2_2State.__intRunningInstancesMaster = ProcessControllerAppPool1_1State.__intRunningInstancesMaster;
                    Transaction_2_2State.__intStopSuspendedLimitMaster = ProcessControllerAppPool1_1State.__intStopSuspendedLimitMaster;
                    Transaction_2_2State.__intCacheRefreshMin = ProcessControllerAppPool1_1State.__intCacheRefreshMin;
                    Transaction_2_2State.__intHoldTimeSecMaster = ProcessControllerAppPool1_1State.__intHoldTimeSecMaster;
                    Transaction_2_2State.__boolStopOnSuspendsMaster = ProcessControllerAppPool1_1State.__boolStopOnSuspendsMaster;
                    Transaction_2_2State.__boolIncludeDehydratedMaster = ProcessControllerAppPool1_1State.__boolIncludeDehydratedMaster;
                    Transaction_2_2State.__intExceptionCount = ProcessControllerAppPool1_1State.__intExceptionCount;
                    // PrologueCompleted is set only after every copy above has been made, so the
                    // transaction's setup step counts as done only once all its variables hold the
                    // parent's values.
                    contextLocal.PrologueCompleted = true;
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 11)) {
                        return StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    // PreProgressInc saves the next case before the tracking event fires. If the
                    // method then stops for a breakpoint, the following call continues at case 12
                    // rather than firing the event again.
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 12)) {
                        return StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[8], ProcessControllerAppPool1.__eventData[3], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 12;
                case 12:
                    // Creates a fresh scope state for segment3 and publishes it in slot 3, where
                    // segment3 reads it both as its Context and as its scope variables.
                    scope0_3State = new ProcessControllerAppPool1.____scope0_3(this);
                    _stateMgrs[3] = scope0_3State;
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 13)) {
                        return StopConditions.Paused;
                    }
                    goto case 13;
                case 13:
                    // StartContext hands the new scope to its own segment. After progress 14 is
                    // saved, this method returns Blocked and waits until segment3 commits and
                    // calls PredecessorDone on segment 2.
                    contextLocal.StartContext(segmentLocal, scope0_3State);
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 14)) {
                        return StopConditions.Paused;
                    }
                    return StopConditions.Blocked;
                case 14:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 15)) {
                        return StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[11], ProcessControllerAppPool1.__eventData[4], _stateMgrs[2].TrackDataStream);
                    // Runs after the scope has finished, calling Finally on the scope state that
                    // segment3 committed.
                    scope0_3State.Finally();
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 16)) {
                        return StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[12], ProcessControllerAppPool1.__eventData[5], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 16;
                case 16:
                    // By this point segment3 has replaced the message with the document produced
                    // by the rules policy. Each field is read from that document, overwriting the
                    // value copied from the parent in case 10. For example, if the policy sets
                    // CallingOrchestrationName to "Main", that string is what the transaction now
                    // holds.
                    Transaction_2_2State.__strCallingOrchestrationName = ((string)(Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField("CallingOrchestrationName")));
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 17)) {
                        return StopConditions.Paused;
                    }
                    goto case 17;
                case 17:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 18)) {
                        return StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[13], ProcessControllerAppPool1.__eventData[6], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 18;
                case 18:
                    Transaction_2_2State.__strProcessControllerName = ((string)(Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField("ProcessControllerName")));
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 19)) {
                        return StopConditions.Paused;
                    }
                    goto case 19;
                case 19:
                    // The int and bool casts below unbox the returned object, so the distinguished
                    // field must hold a boxed value of exactly that type. A null or a value of
                    // another type makes the cast throw instead of giving a default. If the policy
                    // leaves RunningInstances at 3, __intRunningInstancesMaster becomes 3 here.
                    Transaction_2_2State.__intRunningInstancesMaster = ((int)(Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField("RunningInstances")));
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 20)) {
                        return StopConditions.Paused;
                    }
                    goto case 20;
                case 20:
                    Transaction_2_2State.__intStopSuspendedLimitMaster = ((int)(Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField("StopSuspendedLimit")));
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 21)) {
                        return StopConditions.Paused;
                    }
                    goto case 21;
                case 21:
                    // The message field RuleRefreshIntervalMin is stored in __intCacheRefreshMin,
                    // so the rule refresh interval and the cache refresh variable are the same
                    // value.
                    Transaction_2_2State.__intCacheRefreshMin = ((int)(Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField("RuleRefreshIntervalMin")));
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 22)) {
                        return StopConditions.Paused;
                    }
                    goto case 22;
                case 22:
                    // The message field WMIIntervalSec is stored in __intHoldTimeSecMaster.
                    Transaction_2_2State.__intHoldTimeSecMaster = ((int)(Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField("WMIIntervalSec")));
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 23)) {
                        return StopConditions.Paused;
                    }
                    goto case 23;
                case 23:
                    Transaction_2_2State.__boolStopOnSuspendsMaster = ((bool)(Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField("StopOnSuspends")));
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 24)) {
                        return StopConditions.Paused;
                    }
                    goto case 24;
                case 24:
                    Transaction_2_2State.__boolIncludeDehydratedMaster = ((bool)(Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField("IncludeDehydrated")));
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 25)) {
                        return StopConditions.Paused;
                    }
                    goto case 25;
                case 25:
                    // The exception counter is reset to zero on every successful load, whatever
                    // value was copied from the parent in case 10.
                    Transaction_2_2State.__intExceptionCount = 0;
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 26)) {
                        return StopConditions.Paused;
                    }
                    goto case 26;
                case 26:
                    // Commit takes two steps. If CleanupAndPrepareToCommit returns false, the
                    // method returns Blocked with progress still at 26 and retries on the next
                    // call. OnCommit then runs from case 27 after its progress has been saved.
                    if (!Transaction_2_2State.CleanupAndPrepareToCommit(segmentLocal)) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 27)) {
                        return StopConditions.Paused;
                    }
                    goto case 27;
                case 27:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 28)) {
                        return StopConditions.Paused;
                    }
                    Transaction_2_2State.OnCommit();
                    goto case 28;
                case 28:
                    // Marks segment 2 finished and tells segment 1 that its predecessor is done,
                    // so the outer orchestration can carry on with the values just committed.
                    segmentLocal.SegmentDone();
                    _segments[1].PredecessorDone(this);
                    goto default;
                default:
                    return StopConditions.Completed;
            }
        }
        
        /// <summary>
        /// Runs the scope started by segment2, with the scope state in slot 3 serving as its
        /// context. The message stays in the transaction state in slot 2, so the rebuilt message
        /// becomes visible to segment2 when it resumes.
        /// </summary>
        public StopConditions segment3(StopConditions stopOn) {
            Segment segmentLocal = _segments[3];
            Context contextLocal = ((Context)(_stateMgrs[3]));
            ProcessControllerAppPool1.__Transaction_2_2 Transaction_2_2State = ((ProcessControllerAppPool1.__Transaction_2_2)(_stateMgrs[2]));
            ProcessControllerAppPool1.____scope0_3 scope0_3State = ((ProcessControllerAppPool1.____scope0_3)(_stateMgrs[3]));
            switch (segmentLocal.Progress) {
                case 0:
                    // Starts the scope with no policy and no fact list. A new serialization proxy
                    // is created to carry the message's XML into the rules engine.
                    scope0_3State.__policy_5__ = null;
                    scope0_3State.__policyParams_5__ = null;
                    scope0_3State.__policyParam_5_5__ = new global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    scope0_3State.__policyParamAsTXD_5_5__ = null;
                    contextLocal.PrologueCompleted = true;
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 1)) {
                        return StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // The fact list is created empty here and later holds the single fact added in
                    // case 4.
                    scope0_3State.__policyParams_5__ = new System.Collections.ArrayList();
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 2)) {
                        return StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // The message part's TypedValue becomes the XML document that the rules engine
                    // will read and change.
                    scope0_3State.__policyParam_5_5__.UnderlyingXmlDocument = Transaction_2_2State.__msgStartAppPoolWorking.part.TypedValue;
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 3)) {
                        return StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    // Wraps the XML as a TypedXmlDocument with the document type
                    // BizTalk.Samples.Schema.schStartAppPool. Rules written against that document
                    // type can then match and update it. The proxy reference is cleared once the
                    // wrapper holds the document.
                    scope0_3State.__policyParamAsTXD_5_5__ = new Microsoft.RuleEngine.TypedXmlDocument("BizTalk.Samples.Schema.schStartAppPool", scope0_3State.__policyParam_5_5__.UnderlyingXmlDocument);
                    if ((scope0_3State != null)) {
                        scope0_3State.__policyParam_5_5__ = null;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 4)) {
                        return StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    scope0_3State.__policyParams_5__.Add(scope0_3State.__policyParamAsTXD_5_5__);
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 5)) {
                        return StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    // Creates the rules Policy named "ApplicationPool". It is disposed in case 10
                    // once its results have been copied back into the message.
                    scope0_3State.__policy_5__ = new Microsoft.RuleEngine.Policy("ApplicationPool");
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 6)) {
                        return StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    // Execute runs the policy over the fact array. Any values the rules set inside
                    // the TypedXmlDocument remain in its Document, which case 8 turns into the new
                    // message.
                    scope0_3State.__policy_5__.Execute(scope0_3State.__policyParams_5__.ToArray());
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 7)) {
                        return StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 8)) {
                        return StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[9], ProcessControllerAppPool1.__eventData[2], _stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    // Builds a new msgStartAppPoolWorking owned by the transaction state from the
                    // rules' output document, then clears the wrapper. The old message loses its
                    // reference before the variable is reassigned, and the new one gains one, so
                    // the variable keeps exactly one reference on the message it holds.
                    __messagetype_BizTalk_Samples_Schema_schStartAppPool newVarmsgStartAppPoolWorking = new __messagetype_BizTalk_Samples_Schema_schStartAppPool("msgStartAppPoolWorking", Transaction_2_2State);
                    newVarmsgStartAppPoolWorking.part.LoadFrom(scope0_3State.__policyParamAsTXD_5_5__.Document);
                    if ((scope0_3State != null)) {
                        scope0_3State.__policyParamAsTXD_5_5__ = null;
                    }
                    if ((Transaction_2_2State.__msgStartAppPoolWorking != null)) {
                        Transaction_2_2State.UnrefMessage(Transaction_2_2State.__msgStartAppPoolWorking);
                    }
                    Transaction_2_2State.__msgStartAppPoolWorking = newVarmsgStartAppPoolWorking;
                    Transaction_2_2State.RefMessage(Transaction_2_2State.__msgStartAppPoolWorking);
                    // Construction of the new message is marked complete before case 9 reports it
                    // to tracking.
                    Transaction_2_2State.__msgStartAppPoolWorking.ConstructionCompleteEvent();
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 9)) {
                        return StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 10)) {
                        return StopConditions.Paused;
                    }
                    // The tracking event joins the End and Construct flags and lists the newly
                    // built message, so tracking records the end of its construction.
                    Microsoft.XLANGs.RuntimeTypes.EventData event_msg_2_15 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    event_msg_2_15.Messages.Add(Transaction_2_2State.__msgStartAppPoolWorking);
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[10], event_msg_2_15, _stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 10;
                case 10:
                    // Disposes the policy and clears its reference, so the scope state holds no
                    // rules objects when it commits.
                    scope0_3State.__policy_5__.Dispose();
                    if ((scope0_3State != null)) {
                        scope0_3State.__policy_5__ = null;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 11)) {
                        return StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    scope0_3State.__policyParams_5__ = null;
                    if ((scope0_3State != null)) {
                        scope0_3State.__policyParams_5__ = null;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 12)) {
                        return StopConditions.Paused;
                    }
                    goto case 12;
                case 12:
                    // If CleanupAndPrepareToCommit returns false, the method returns Blocked with
                    // progress still at 12, so the commit attempt repeats on the next call.
                    if (!contextLocal.CleanupAndPrepareToCommit(segmentLocal)) {
                        return StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 13)) {
                        return StopConditions.Paused;
                    }
                    goto case 13;
                case 13:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 14)) {
                        return StopConditions.Paused;
                    }
                    contextLocal.OnCommit();
                    goto case 14;
                case 14:
                    segmentLocal.SegmentDone();
                    // Wakes segment 2, which stopped as Blocked at progress 14 after starting this
                    // scope, so it can run the scope's Finally and read back the rule results.
                    _segments[2].PredecessorDone(this);
                    goto default;
                default:
                    return StopConditions.Completed;
            }
        }
        
        /// <summary>
        /// Runs compensation with index 2 on the transaction state in slot 2. It begins
        /// compensation, fires two tracking events, and requests termination of the instance with a
        /// fixed message.
        /// </summary>
        public StopConditions segment4(StopConditions stopOn) {
            Segment segmentLocal = _segments[4];
            Context contextLocal = ((Context)(_stateMgrs[2]));
            ProcessControllerAppPool1.__Transaction_2_2 Transaction_2_2State = ((ProcessControllerAppPool1.__Transaction_2_2)(_stateMgrs[2]));
            switch (segmentLocal.Progress) {
                case 0:
                    // The index 2 passed here is the same index later given to OnEndCompensation
                    // in case 5.
                    this.OnBeginCompensation(2);
                    if (!this.PostProgressInc(segmentLocal, contextLocal, 1)) {
                        return StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 2)) {
                        return StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[15], ProcessControllerAppPool1.__eventData[7], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 3)) {
                        return StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[17], ProcessControllerAppPool1.__eventData[9], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Requests termination against the transaction state with the text "Could not
                    // load values from Rules Engine.". The segment is then marked done and returns
                    // Completed without a PredecessorDone call.
                    this.RequestTerminate(Transaction_2_2State, "Could not load values from Rules Engine.");
                    segmentLocal.SegmentDone();
                    goto default;
                case 4:
                    // Case 3 leaves through default, so cases 4 and 5 run only when the segment's
                    // saved progress already stands at 4 or 5 on entry.
                    if (!this.PreProgressInc(segmentLocal, contextLocal, 5)) {
                        return StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(ProcessControllerAppPool1.__eventLocations[16], ProcessControllerAppPool1.__eventData[8], _stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged) {
                        return StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // If OnEndCompensation returns true, the caller receives Initialized.
                    // Otherwise the segment returns Completed through default.
                    if (this.OnEndCompensation(2, segmentLocal)) {
                        return StopConditions.Initialized;
                    }
                    goto default;
                default:
                    return StopConditions.Completed;
            }
        }
    }
}
