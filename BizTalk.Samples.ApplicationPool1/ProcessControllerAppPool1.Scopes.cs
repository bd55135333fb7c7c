/*
 * Holds the per-scope state objects of one orchestration instance and the code that runs one of
 * those scopes. Each nested context class reports an Index, which is its slot in _stateMgrs, and
 * the slot in _segments where it starts and ends. The class also gives a compensation segment
 * value, and an OnError that runs Finally. A predicate group matches messages whose AppPool
 * property equals "ApplicationPool1". segment10 runs scope3 as a resumable state machine: it takes
 * locks, copies fields of the working start message into the master variables of the long-running
 * scope at index 1, commits scope3, and then signals segment 7.
 */
namespace BizTalk.Samples.ApplicationPool1
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Web.Services;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using Schema = BizTalk.Samples.Schema;
    
    internal sealed partial class ProcessControllerAppPool1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        
        // root
        [Serializable()]
        public class __ProcessControllerAppPool1_root_0 : ServiceContext
        {
            
            /// <summary>
            /// Subscription wrapper kept on the root scope, which is Serializable, so it is
            /// persisted with the instance; nothing in this file assigns or reads it.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
            
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper1;
            
            /// <summary>
            /// Passes the service and the orchestration name to ServiceContext, which is the whole
            /// setup this root scope does.
            /// </summary>
            public __ProcessControllerAppPool1_root_0(Service svc) : 
                    base(svc, "ProcessControllerAppPool1")
            {
            }
            
            /// <summary>
            /// Index is the slot this object occupies in _stateMgrs; segment10 relies on the same
            /// numbering when it casts _stateMgrs[1] and _stateMgrs[7].
            /// </summary>
            public override int Index
            {
                get
                {
                    return 0;
                }
            }
            
            /// <summary>
            /// Initial and final segment are both _segments[0], so the root scope begins and ends
            /// inside a single segment.
            /// </summary>
            public override Segment InitialSegment
            {
                get
                {
                    return this._service._segments[0];
                }
            }
            
            public override Segment FinalSegment
            {
                get
                {
                    return this._service._segments[0];
                }
            }
            
            /// <summary>
            /// -1 is not a usable index into _segments, unlike the 4 returned by __Transaction_2_2,
            /// so no segment is named for compensating this scope.
            /// </summary>
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            /// <summary>
            /// Runs Finally before returning false, so the scope's cleanup also happens on the
            /// error path.
            /// </summary>
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        // context
        [Serializable()]
        public class __ProcessControllerAppPool1_1 : LongRunningTransaction
        {
            
            /// <summary>
            /// Fields tagged UserVariable hold the orchestration's variables for this long-running
            /// scope; being fields of a Serializable class, they persist with the instance.
            /// </summary>
            [UserVariable("msgInvoice")]
            public __messagetype_BizTalk_Samples_Schema_schInvoice __msgInvoice;
            
            [UserVariable("msgStartAppPool")]
            public __messagetype_BizTalk_Samples_Schema_schStartAppPool __msgStartAppPool;
            
            /// <summary>
            /// The working copy of the start message; segment10 reads its distinguished fields in
            /// cases 9 to 15, so it must be assigned before scope3 runs.
            /// </summary>
            [UserVariable("msgStartAppPoolWorking")]
            public __messagetype_BizTalk_Samples_Schema_schStartAppPool __msgStartAppPoolWorking;
            
            [UserVariable("ApplicationPoolSet")]
            internal Correlation __ApplicationPoolSet;
            
            [UserVariable("objWMI")]
            internal BizTalk.Samples.WMIHelper.OrchestrationInfo __objWMI;
            
            /// <summary>
            /// The unsuffixed settings below are separate from the Master fields further down;
            /// segment10 writes only the Master set, plus __intCacheRefreshMin.
            /// </summary>
            [UserVariable("intRunningInstances")]
            internal int __intRunningInstances;
            
            [UserVariable("intStopSuspendedLimit")]
            internal int __intStopSuspendedLimit;
            
            [UserVariable("strCallingOrchestrationName")]
            internal string __strCallingOrchestrationName;
            
            [UserVariable("boolStopOnSuspends")]
            internal bool __boolStopOnSuspends;
            
            [UserVariable("strProcessControllerName")]
            internal string __strProcessControllerName;
            
            [UserVariable("boolIncludeDehydrated")]
            internal bool __boolIncludeDehydrated;
            
            [UserVariable("intWMIResults")]
            internal int __intWMIResults;
            
            [UserVariable("intHoldTimeSec")]
            internal int __intHoldTimeSec;
            
            /// <summary>
            /// Filled by segment10 from the message field RuleRefreshIntervalMin; unlike the other
            /// settings it has no Master counterpart.
            /// </summary>
            [UserVariable("intCacheRefreshMin")]
            internal int __intCacheRefreshMin;
            
            [UserVariable("intExceptionCount")]
            internal int __intExceptionCount;
            
            /// <summary>
            /// Master fields receive values from __msgStartAppPoolWorking in segment10; for
            /// example, intHoldTimeSecMaster is taken from the WMIIntervalSec field, not from a
            /// field named HoldTimeSec.
            /// </summary>
            [UserVariable("intRunningInstancesMaster")]
            internal int __intRunningInstancesMaster;
            
            [UserVariable("intStopSuspendedLimitMaster")]
            internal int __intStopSuspendedLimitMaster;
            
            [UserVariable("intHoldTimeSecMaster")]
            internal int __intHoldTimeSecMaster;
            
            [UserVariable("boolStopOnSuspendsMaster")]
            internal bool __boolStopOnSuspendsMaster;
            
            [UserVariable("boolIncludeDehydratedMaster")]
            internal bool __boolIncludeDehydratedMaster;
            
            /// <summary>
            /// Registers under the same name as the root scope; the two are told apart by Index, 0
            /// versus 1.
            /// </summary>
            public __ProcessControllerAppPool1_1(Service svc) : 
                    base(svc, "ProcessControllerAppPool1")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 1;
                }
            }
            
            /// <summary>
            /// Returns true here and in ____scope2_6; the other scopes keep the base class value.
            /// </summary>
            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }
            
            /// <summary>
            /// Like the root scope, this scope starts and ends in one segment, _segments[1].
            /// </summary>
            public override Segment InitialSegment
            {
                get
                {
                    return this._service._segments[1];
                }
            }
            
            public override Segment FinalSegment
            {
                get
                {
                    return this._service._segments[1];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        // context
        [Serializable()]
        public class __Transaction_2_2 : AtomicTransaction
        {
            
            /// <summary>
            /// Declares fields with the same user-variable names as scope 1, but segment10 reads
            /// and writes the scope 1 fields, not these.
            /// </summary>
            [UserVariable("msgStartAppPoolWorking")]
            public __messagetype_BizTalk_Samples_Schema_schStartAppPool __msgStartAppPoolWorking;
            
            [UserVariable("strCallingOrchestrationName")]
            internal string __strCallingOrchestrationName;
            
            [UserVariable("strProcessControllerName")]
            internal string __strProcessControllerName;
            
            [UserVariable("intCacheRefreshMin")]
            internal int __intCacheRefreshMin;
            
            [UserVariable("intExceptionCount")]
            internal int __intExceptionCount;
            
            [UserVariable("intRunningInstancesMaster")]
            internal int __intRunningInstancesMaster;
            
            [UserVariable("intStopSuspendedLimitMaster")]
            internal int __intStopSuspendedLimitMaster;
            
            [UserVariable("intHoldTimeSecMaster")]
            internal int __intHoldTimeSecMaster;
            
            [UserVariable("boolStopOnSuspendsMaster")]
            internal bool __boolStopOnSuspendsMaster;
            
            [UserVariable("boolIncludeDehydratedMaster")]
            internal bool __boolIncludeDehydratedMaster;
            
            /// <summary>
            /// Sets up the atomic scope "Transaction_2" before use.
            /// </summary>
            public __Transaction_2_2(Service svc) : 
                    base(svc, "Transaction_2")
            {
                // Retry and Batch are enabled, and the timeout is 60. Serializable is the
                // strictest System.Data.IsolationLevel, so reads made inside the transaction hold
                // until it ends.
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }
            
            public override int Index
            {
                get
                {
                    return 2;
                }
            }
            
            public override Segment InitialSegment
            {
                get
                {
                    return this._service._segments[2];
                }
            }
            
            public override Segment FinalSegment
            {
                get
                {
                    return this._service._segments[2];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    // 4 is the only non-negative compensation value among these scopes; the others
                    // return -1.
                    return 4;
                }
            }
            
            /// <summary>
            /// The same pattern as every scope here: Finally runs first, then the method returns
            /// false.
            /// </summary>
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        // context
        [Serializable()]
        public class ____scope0_3 : ExceptionHandlingContext
        {
            
            /// <summary>
            /// The policy, its parameter list and the document parameter make up the state of
            /// scope0's rule call.
            /// </summary>
            [UserVariable("policy_5__")]
            internal Microsoft.RuleEngine.Policy __policy_5__;
            
            [UserVariable("policyParams_5__")]
            internal System.Collections.ArrayList __policyParams_5__;
            
            /// <summary>
            /// The serializable form of the policy's document parameter; the TypedXmlDocument below
            /// is the non-serializable form.
            /// </summary>
            [UserVariable("policyParam_5_5__")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __policyParam_5_5__;
            
            /// <summary>
            /// NonSerialized means this field is not written out with the context, so after
            /// deserialization it holds its default, null.
            /// </summary>
            [UserVariable("policyParamAsTXD_5_5__")]
            [System.NonSerialized()]
            internal Microsoft.RuleEngine.TypedXmlDocument __policyParamAsTXD_5_5__;
            
            /// <summary>
            /// The scope name passed to the base is the literal "??__scope0".
            /// </summary>
            public ____scope0_3(Service svc) : 
                    base(svc, "??__scope0")
            {
            }
            
            /// <summary>
            /// Index 3 matches segment 3, but this does not hold in general: ____scope1_4 has Index
            /// 4 yet runs in _segments[6].
            /// </summary>
            public override int Index
            {
                get
                {
                    return 3;
                }
            }
            
            public override Segment InitialSegment
            {
                get
                {
                    return this._service._segments[3];
                }
            }
            
            public override Segment FinalSegment
            {
                get
                {
                    return this._service._segments[3];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        // context
        [Serializable()]
        public class ____scope1_4 : ExceptionHandlingContext
        {
            
            public ____scope1_4(Service svc) : 
                    base(svc, "??__scope1")
            {
            }
            
            /// <summary>
            /// Index 4 is its _stateMgrs slot; the segment it runs in is 6, so an index must not be
            /// used as a segment number.
            /// </summary>
            public override int Index
            {
                get
                {
                    return 4;
                }
            }
            
            public override Segment InitialSegment
            {
                get
                {
                    return this._service._segments[6];
                }
            }
            
            public override Segment FinalSegment
            {
                get
                {
                    return this._service._segments[6];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
            
            /// <summary>
            /// Adds nothing to base.Finally; OnError above reaches base cleanup through this call.
            /// </summary>
            public override void Finally()
            {
                base.Finally();
            }
        }
        
        // context
        [Serializable()]
        public class __Transaction_3_5 : AtomicTransaction
        {
            
            /// <summary>
            /// The only variable this atomic scope declares is the working start message.
            /// </summary>
            [UserVariable("msgStartAppPoolWorking")]
            public __messagetype_BizTalk_Samples_Schema_schStartAppPool __msgStartAppPoolWorking;
            
            /// <summary>
            /// Uses the same retry, batch, 60 timeout and Serializable isolation settings as
            /// Transaction_2.
            /// </summary>
            public __Transaction_3_5(Service svc) : 
                    base(svc, "Transaction_3")
            {
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }
            
            public override int Index
            {
                get
                {
                    // Index 5, running in _segments[8].
                    return 5;
                }
            }
            
            public override Segment InitialSegment
            {
                get
                {
                    return this._service._segments[8];
                }
            }
            
            public override Segment FinalSegment
            {
                get
                {
                    return this._service._segments[8];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        // context
        [Serializable()]
        public class ____scope2_6 : ExceptionHandlingContext
        {
            
            /// <summary>
            /// Same shape as scope0's rule fields, numbered 6 instead of 5; the TypedXmlDocument is
            /// again NonSerialized.
            /// </summary>
            [UserVariable("policy_6__")]
            internal Microsoft.RuleEngine.Policy __policy_6__;
            
            [UserVariable("policyParams_6__")]
            internal System.Collections.ArrayList __policyParams_6__;
            
            [UserVariable("policyParam_6_6__")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __policyParam_6_6__;
            
            [UserVariable("policyParamAsTXD_6_6__")]
            [System.NonSerialized()]
            internal Microsoft.RuleEngine.TypedXmlDocument __policyParamAsTXD_6_6__;
            
            public ____scope2_6(Service svc) : 
                    base(svc, "??__scope2")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 6;
                }
            }
            
            /// <summary>
            /// Like scope 1, scope2 returns true for CombineParentCommit.
            /// </summary>
            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }
            
            /// <summary>
            /// Runs in _segments[9], the segment just before the one segment10 drives.
            /// </summary>
            public override Segment InitialSegment
            {
                get
                {
                    return this._service._segments[9];
                }
            }
            
            public override Segment FinalSegment
            {
                get
                {
                    return this._service._segments[9];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        // context
        [Serializable()]
        public class ____scope3_7 : ExceptionHandlingContext
        {
            
            /// <summary>
            /// scope3, whose body is segment10; both its initial and its final segment are
            /// _segments[10].
            /// </summary>
            public ____scope3_7(Service svc) : 
                    base(svc, "??__scope3")
            {
            }
            
            public override int Index
            {
                get
                {
                    // Index 7 is why segment10 finds this scope at _stateMgrs[7].
                    return 7;
                }
            }
            
            public override Segment InitialSegment
            {
                get
                {
                    return this._service._segments[10];
                }
            }
            
            public override Segment FinalSegment
            {
                get
                {
                    return this._service._segments[10];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
            
            public override void Finally()
            {
                base.Finally();
            }
        }
        
        // predicate group
        private sealed class PredicateSet0_0 : PredicateGroup
        {
            
            /// <summary>
            /// Passes 1 to PredicateGroup and adds exactly one predicate.
            /// </summary>
            public PredicateSet0_0() : 
                    base(1)
            {
                // Matches only messages whose AppPool promoted property equals "ApplicationPool1";
                // a message with any other AppPool value is not selected by this group.
                this.Add(new FullySpecifiedPredicate(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1._prop_BizTalk_Samples_Schema_AppPool, PredicateBase.Operators.Equals, "ApplicationPool1"));
            }
        }
        
        /// <summary>
        /// Runs one resumable step of scope3 as a state machine keyed on segment.Progress. Each
        /// case finishes by recording the next progress value, so a resumed run re-enters at the
        /// first unfinished case and does not redo earlier ones. Paused means the engine asked the
        /// instance to pause, and Blocked means a lock is not free yet. In both cases the same case
        /// number runs again on the next call.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment10(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // The segment object whose Progress value selects the case to run, both on the first
            // call and on every resumed call.
            Segment segment = this._segments[10];
            // context and ___scope3_7 are the same object, state manager 7, which is
            // ____scope3_7. Its Index of 7 is what makes this cast hold. The values read below are
            // stored on __ProcessControllerAppPool1__1_context, the long-running scope at index 1,
            // and not on this scope. That way they are still there after scope3 commits.
            Context context = ((Context)(this._stateMgrs[7]));
            __ProcessControllerAppPool1_1 __ProcessControllerAppPool1__1_context = ((__ProcessControllerAppPool1_1)(this._stateMgrs[1]));
            // The same object as context, typed as ____scope3_7 so its LockRead, LockWrite,
            // CleanupAndPrepareToCommit and OnCommit can be called.
            ____scope3_7 ___scope3_7 = ((____scope3_7)(this._stateMgrs[7]));
            do
            {
                // Each case ends with goto case to the next, so one uninterrupted call runs every
                // step from the saved Progress through to Completed in a single pass.
                switch (segment.Progress)
                {
                    // The prologue is marked complete before the first progress step; Progress
                    // then moves from 0 to 1.
                    case 0:
                        context.PrologueCompleted = true;
                        if (!base.PostProgressInc(segment, context, 1))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 1;
                    case 1:
                        // PreProgressInc advances Progress to 2 before the tracking event fires.
                        // When the method returns InBreakpoint, the next call therefore starts at
                        // case 2 and does not fire the event again.
                        if (!base.PreProgressInc(segment, context, 2))
                        {
                            return StopConditions.Paused;
                        }
                        
                        this.Tracker.FireEvent(__eventLocations[66], __eventData[5], this._stateMgrs[7].TrackDataStream);
                        // Under a debugger the step pauses here, once the event has fired, with
                        // the InBreakpoint stop condition.
                        if (base.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        
                        goto case 2;
                    case 2:
                        // A read lock on item 0, followed by write locks on items 3 through 8. If
                        // a lock is refused, Progress stays where it was; for example, Blocked in
                        // case 5 leaves Progress at 5, and the next call skips cases 0 to 4 and
                        // retries LockWrite(5L).
                        if (!___scope3_7.LockRead(0L, this._segments[10]))
                        {
                            return StopConditions.Blocked;
                        }
                        
                        if (!base.PostProgressInc(segment, context, 3))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 3;
                    case 3:
                        // Each write lock is taken in its own case so that one already granted is
                        // not requested again on resume.
                        if (!___scope3_7.LockWrite(3L, this._segments[10]))
                        {
                            return StopConditions.Blocked;
                        }
                        
                        if (!base.PostProgressInc(segment, context, 4))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 4;
                    case 4:
                        if (!___scope3_7.LockWrite(4L, this._segments[10]))
                        {
                            return StopConditions.Blocked;
                        }
                        
                        if (!base.PostProgressInc(segment, context, 5))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 5;
                    case 5:
                        if (!___scope3_7.LockWrite(5L, this._segments[10]))
                        {
                            return StopConditions.Blocked;
                        }
                        
                        if (!base.PostProgressInc(segment, context, 6))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 6;
                    case 6:
                        if (!___scope3_7.LockWrite(6L, this._segments[10]))
                        {
                            return StopConditions.Blocked;
                        }
                        
                        if (!base.PostProgressInc(segment, context, 7))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 7;
                    case 7:
                        if (!___scope3_7.LockWrite(7L, this._segments[10]))
                        {
                            return StopConditions.Blocked;
                        }
                        
                        if (!base.PostProgressInc(segment, context, 8))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 8;
                    case 8:
                        if (!___scope3_7.LockWrite(8L, this._segments[10]))
                        {
                            return StopConditions.Blocked;
                        }
                        
                        if (!base.PostProgressInc(segment, context, 9))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 9;
                    case 9:
                        // GetDistinguishedField returns object and is unboxed to int. If the field
                        // value is null, the cast throws NullReferenceException, and a boxed value
                        // of another type throws InvalidCastException.
                        __ProcessControllerAppPool1__1_context.__intRunningInstancesMaster = ((int)(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("RunningInstances")));
                        if (!base.PostProgressInc(segment, context, 10))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 10;
                    case 10:
                        // Same pre-increment tracking pattern as case 1: Progress moves to 11
                        // before the event fires, so a breakpoint return does not repeat it.
                        if (!base.PreProgressInc(segment, context, 11))
                        {
                            return StopConditions.Paused;
                        }
                        
                        this.Tracker.FireEvent(__eventLocations[67], __eventData[6], this._stateMgrs[7].TrackDataStream);
                        if (base.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        
                        goto case 11;
                    case 11:
                        // StopSuspendedLimit goes into the Master variable of scope 1, where it is
                        // still there after scope3 commits.
                        __ProcessControllerAppPool1__1_context.__intStopSuspendedLimitMaster = ((int)(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("StopSuspendedLimit")));
                        if (!base.PostProgressInc(segment, context, 12))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 12;
                    case 12:
                        // The value comes from WMIIntervalSec and is stored as the hold time in
                        // seconds of the Master set.
                        __ProcessControllerAppPool1__1_context.__intHoldTimeSecMaster = ((int)(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("WMIIntervalSec")));
                        if (!base.PostProgressInc(segment, context, 13))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 13;
                    case 13:
                        // Unboxed to bool, so the distinguished field must yield a boxed bool; a
                        // null value throws, just as the int casts do.
                        __ProcessControllerAppPool1__1_context.__boolStopOnSuspendsMaster = ((bool)(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("StopOnSuspends")));
                        if (!base.PostProgressInc(segment, context, 14))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 14;
                    case 14:
                        __ProcessControllerAppPool1__1_context.__boolIncludeDehydratedMaster = ((bool)(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("IncludeDehydrated")));
                        if (!base.PostProgressInc(segment, context, 15))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 15;
                    case 15:
                        // Goes into __intCacheRefreshMin, the unsuffixed variable, because scope 1
                        // has no Master version of this setting.
                        __ProcessControllerAppPool1__1_context.__intCacheRefreshMin = ((int)(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("RuleRefreshIntervalMin")));
                        if (!base.PostProgressInc(segment, context, 16))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 16;
                    case 16:
                        // Runs only after every assignment in cases 9 to 15 has finished. If the
                        // scope cannot yet be prepared, Blocked returns with Progress left at 16,
                        // so the next call retries the preparation and does not redo the reads.
                        if (!___scope3_7.CleanupAndPrepareToCommit(segment))
                        {
                            return StopConditions.Blocked;
                        }
                        
                        if (!base.PostProgressInc(segment, context, 17))
                        {
                            return StopConditions.Paused;
                        }
                        
                        goto case 17;
                    case 17:
                        // Progress is moved to 18 before OnCommit, so a resumed run goes straight
                        // to case 18 instead of committing twice.
                        if (!base.PreProgressInc(segment, context, 18))
                        {
                            return StopConditions.Paused;
                        }
                        
                        ___scope3_7.OnCommit();
                        goto case 18;
                    case 18:
                        // Marks segment 10 finished, then notifies _segments[7] that its
                        // predecessor is done, which lets the work that waits on scope3 go on.
                        segment.SegmentDone();
                        this._segments[7].PredecessorDone(this);
                        goto default;
                    default:
                        {
                            // Reached after case 18, and also on any call made when Progress is
                            // already past 18, so such a call just reports Completed.
                            return StopConditions.Completed;
                        }
                }
            }
            while (true);
        }
    }
}
