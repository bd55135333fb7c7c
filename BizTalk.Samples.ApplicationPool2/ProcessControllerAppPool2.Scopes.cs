/*
 * Defines the execution contexts of an orchestration service and the step routine for one of its
 * segments. PredicateSet0_0 matches only messages whose AppPool property equals
 * "ApplicationPool2". Each context class reports an Index, which is its slot in _stateMgrs, and a
 * segment in _segments. The two numbers differ from index 4 on, where ____scope1_4 runs segment 6.
 * The long-running transaction __ProcessControllerAppPool2_1 holds the orchestration's shared
 * variables. segment10 runs inside ____scope3_7 and copies fields from that transaction's
 * msgStartAppPoolWorking into its "Master" variables, resuming at the step saved in the segment's
 * Progress.
 */
namespace BizTalk.Samples.ApplicationPool2
{
 using Microsoft.XLANGs.BaseTypes;
 using Microsoft.XLANGs.Core;
 using BizTalk.Samples.Schema;
 using BizTalk.Samples.WMIHelper;
 using System.Data;
 using Microsoft.RuleEngine;
 using System.Xml.Serialization;
 using Microsoft.XLANGs.RuntimeTypes;
 using System;
 using System.Collections;
 internal sealed partial class ProcessControllerAppPool2 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
 {
  /// <summary>
  /// Filter group with a single equality test on the promoted AppPool property, so only messages
  /// tagged "ApplicationPool2" satisfy it.
  /// </summary>
  private sealed class PredicateSet0_0 : Microsoft.XLANGs.Core.PredicateGroup
  {
   /// <summary>
   /// Compares the AppPool property from the outer class against the literal; a message whose
   /// property holds a different value, such as "ApplicationPool1", does not match.
   /// </summary>
   public PredicateSet0_0() :
    base(1)
   {
    // inline expr is BizTalk.Samples.Schema.AppPool == "ApplicationPool2"
    base.Add(new Microsoft.XLANGs.Core.FullySpecifiedPredicate(ProcessControllerAppPool2._prop_BizTalk_Samples_Schema_AppPool, PredicateBase.Operators.Equal, "ApplicationPool2"));
   }
  }
  /// <summary>
  /// Outermost context, at slot 0 of _stateMgrs, which starts and ends in segment 0.
  /// </summary>
  [System.SerializableAttribute()]
  public class __ProcessControllerAppPool2_root_0 : Microsoft.XLANGs.Core.ServiceContext
  {
   public __ProcessControllerAppPool2_root_0(Microsoft.XLANGs.Core.Service svc) :
    base(svc, "ProcessControllerAppPool2")
   {
   }
   public override int Index
   {
    get
    {
     return 0;
    }
   }
   /// <summary>
   /// InitialSegment and FinalSegment return the same entry, so the whole scope is a single
   /// segment; every context below follows the same pattern with its own entry.
   /// </summary>
   public override Microsoft.XLANGs.Core.Segment InitialSegment
   {
    get
    {
     return this._service._segments[0];
    }
   }
   public override Microsoft.XLANGs.Core.Segment FinalSegment
   {
    get
    {
     return this._service._segments[0];
    }
   }
   /// <summary>
   /// Returns -1, where __Transaction_2_2 returns 4 for the same property.
   /// </summary>
   public override int CompensationSegment
   {
    get
    {
     return -1;
    }
   }
   /// <summary>
   /// Two subscription wrappers kept on the root context, so their lifetime is tied to the whole
   /// service rather than to an inner scope.
   /// </summary>
   internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
   internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper1;
   /// <summary>
   /// Runs Finally before returning false. Every context in this file overrides OnError the same
   /// way.
   /// </summary>
   public override bool OnError()
   {
    this.Finally();
    return false;
   }
  }
  /// <summary>
  /// Long-running transaction at slot 1 that owns the orchestration's user variables. segment10
  /// reaches it through _stateMgrs[1] to read msgStartAppPoolWorking and write the Master fields.
  /// </summary>
  [System.SerializableAttribute()]
  public class __ProcessControllerAppPool2_1 : Microsoft.XLANGs.Core.LongRunningTransaction
  {
   public __ProcessControllerAppPool2_1(Microsoft.XLANGs.Core.Service svc) :
    base(svc, "ProcessControllerAppPool2")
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
   /// Returns true, so this transaction's commit is combined with its parent's commit.
   /// </summary>
   public override bool CombineParentCommit
   {
    get
    {
     return true;
    }
   }
   public override Microsoft.XLANGs.Core.Segment InitialSegment
   {
    get
    {
     return this._service._segments[1];
    }
   }
   public override Microsoft.XLANGs.Core.Segment FinalSegment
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
   /// <summary>
   /// Message variables of the long-running transaction; each carries the UserVariable name that
   /// appears in tracking and debugging.
   /// </summary>
   [Microsoft.XLANGs.Core.UserVariableAttribute("msgPO")]
   public __messagetype_BizTalk_Samples_Schema_schPurchaseOrder __msgPO;
   [Microsoft.XLANGs.Core.UserVariableAttribute("msgStartAppPool")]
   public __messagetype_BizTalk_Samples_Schema_schStartAppPool __msgStartAppPool;
   /// <summary>
   /// Source message for segment10: its distinguished fields RunningInstances, StopSuspendedLimit,
   /// WMIIntervalSec, StopOnSuspends, IncludeDehydrated and RuleRefreshIntervalMin are copied into
   /// the fields below.
   /// </summary>
   [Microsoft.XLANGs.Core.UserVariableAttribute("msgStartAppPoolWorking")]
   public __messagetype_BizTalk_Samples_Schema_schStartAppPool __msgStartAppPoolWorking;
   [Microsoft.XLANGs.Core.UserVariableAttribute("ApplicationPoolSet")]
   internal Microsoft.XLANGs.Core.Correlation __ApplicationPoolSet;
   [Microsoft.XLANGs.Core.UserVariableAttribute("objWMI")]
   internal BizTalk.Samples.WMIHelper.OrchestrationInfo __objWMI;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intRunningInstances")]
   internal int __intRunningInstances;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intStopSuspendedLimit")]
   internal int __intStopSuspendedLimit;
   [Microsoft.XLANGs.Core.UserVariableAttribute("strCallingOrchestrationName")]
   internal string __strCallingOrchestrationName;
   [Microsoft.XLANGs.Core.UserVariableAttribute("boolStopOnSuspends")]
   internal bool __boolStopOnSuspends;
   [Microsoft.XLANGs.Core.UserVariableAttribute("strProcessControllerName")]
   internal string __strProcessControllerName;
   [Microsoft.XLANGs.Core.UserVariableAttribute("boolIncludeDehydrated")]
   internal bool __boolIncludeDehydrated;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intWMIResults")]
   internal int __intWMIResults;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intHoldTimeSec")]
   internal int __intHoldTimeSec;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intCacheRefreshMin")]
   internal int __intCacheRefreshMin;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intExceptionCount")]
   internal int __intExceptionCount;
   /// <summary>
   /// The Master values are written by segment10 from msgStartAppPoolWorking and are kept separate
   /// from the working copies declared above them.
   /// </summary>
   [Microsoft.XLANGs.Core.UserVariableAttribute("intRunningInstancesMaster")]
   internal int __intRunningInstancesMaster;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intStopSuspendedLimitMaster")]
   internal int __intStopSuspendedLimitMaster;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intHoldTimeSecMaster")]
   internal int __intHoldTimeSecMaster;
   [Microsoft.XLANGs.Core.UserVariableAttribute("boolStopOnSuspendsMaster")]
   internal bool __boolStopOnSuspendsMaster;
   [Microsoft.XLANGs.Core.UserVariableAttribute("boolIncludeDehydratedMaster")]
   internal bool __boolIncludeDehydratedMaster;
   public override bool OnError()
   {
    this.Finally();
    return false;
   }
  }
  /// <summary>
  /// Atomic transaction at slot 2, running segment 2. It is the only context here with a
  /// compensation segment, segment 4.
  /// </summary>
  [System.SerializableAttribute()]
  public class __Transaction_2_2 : Microsoft.XLANGs.Core.AtomicTransaction
  {
   public __Transaction_2_2(Microsoft.XLANGs.Core.Service svc) :
    base(svc, "Transaction_2")
   {
    // Retry, batching, a timeout of 60 and Serializable isolation are set once in the constructor
    // and apply to every run of this transaction.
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
   public override Microsoft.XLANGs.Core.Segment InitialSegment
   {
    get
    {
     return this._service._segments[2];
    }
   }
   public override Microsoft.XLANGs.Core.Segment FinalSegment
   {
    get
    {
     return this._service._segments[2];
    }
   }
   /// <summary>
   /// Returns 4, so this transaction names segment 4 for compensation, unlike the -1 returned by
   /// the other contexts.
   /// </summary>
   public override int CompensationSegment
   {
    get
    {
     return 4;
    }
   }
   /// <summary>
   /// These fields reuse names from __ProcessControllerAppPool2_1 but are separate storage;
   /// segment10 writes only the outer transaction's copies, so values set here do not appear there.
   /// </summary>
   [Microsoft.XLANGs.Core.UserVariableAttribute("msgStartAppPoolWorking")]
   public __messagetype_BizTalk_Samples_Schema_schStartAppPool __msgStartAppPoolWorking;
   [Microsoft.XLANGs.Core.UserVariableAttribute("strCallingOrchestrationName")]
   internal string __strCallingOrchestrationName;
   [Microsoft.XLANGs.Core.UserVariableAttribute("strProcessControllerName")]
   internal string __strProcessControllerName;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intCacheRefreshMin")]
   internal int __intCacheRefreshMin;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intExceptionCount")]
   internal int __intExceptionCount;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intRunningInstancesMaster")]
   internal int __intRunningInstancesMaster;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intStopSuspendedLimitMaster")]
   internal int __intStopSuspendedLimitMaster;
   [Microsoft.XLANGs.Core.UserVariableAttribute("intHoldTimeSecMaster")]
   internal int __intHoldTimeSecMaster;
   [Microsoft.XLANGs.Core.UserVariableAttribute("boolStopOnSuspendsMaster")]
   internal bool __boolStopOnSuspendsMaster;
   [Microsoft.XLANGs.Core.UserVariableAttribute("boolIncludeDehydratedMaster")]
   internal bool __boolIncludeDehydratedMaster;
   public override bool OnError()
   {
    this.Finally();
    return false;
   }
  }
  /// <summary>
  /// Exception-handling scope at slot 3, running segment 3, that holds the state for a business
  /// rules policy call.
  /// </summary>
  [System.SerializableAttribute()]
  public class ____scope0_3 : Microsoft.XLANGs.Core.ExceptionHandlingContext
  {
   public ____scope0_3(Microsoft.XLANGs.Core.Service svc) :
    base(svc, "??__scope0")
   {
   }
   public override int Index
   {
    get
    {
     return 3;
    }
   }
   public override Microsoft.XLANGs.Core.Segment InitialSegment
   {
    get
    {
     return this._service._segments[3];
    }
   }
   public override Microsoft.XLANGs.Core.Segment FinalSegment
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
   [Microsoft.XLANGs.Core.UserVariableAttribute("policy_9__")]
   internal Microsoft.RuleEngine.Policy __policy_9__;
   /// <summary>
   /// Parameter list passed to the policy, together with the XML argument kept in two forms.
   /// </summary>
   [Microsoft.XLANGs.Core.UserVariableAttribute("policyParams_9__")]
   internal System.Collections.ArrayList __policyParams_9__;
   /// <summary>
   /// The serialization proxy is the form of the XML argument that is persisted with this context.
   /// </summary>
   [Microsoft.XLANGs.Core.UserVariableAttribute("policyParam_9_9__")]
   internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __policyParam_9_9__;
   /// <summary>
   /// The TypedXmlDocument form is marked NonSerialized, so it is not saved with the context and
   /// does not survive a round trip through serialization; only the proxy above does.
   /// </summary>
   [System.NonSerializedAttribute()]
   [Microsoft.XLANGs.Core.UserVariableAttribute("policyParamAsTXD_9_9__")]
   internal Microsoft.RuleEngine.TypedXmlDocument __policyParamAsTXD_9_9__;
   public override bool OnError()
   {
    this.Finally();
    return false;
   }
  }
  /// <summary>
  /// Exception-handling scope at slot 4 whose segment is 6, not 4, so Index and the _segments
  /// position cannot be assumed equal.
  /// </summary>
  [System.SerializableAttribute()]
  public class ____scope1_4 : Microsoft.XLANGs.Core.ExceptionHandlingContext
  {
   public ____scope1_4(Microsoft.XLANGs.Core.Service svc) :
    base(svc, "??__scope1")
   {
   }
   public override int Index
   {
    get
    {
     return 4;
    }
   }
   public override Microsoft.XLANGs.Core.Segment InitialSegment
   {
    get
    {
     return this._service._segments[6];
    }
   }
   public override Microsoft.XLANGs.Core.Segment FinalSegment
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
   /// Overrides Finally only to call the base implementation, so the scope's cleanup behaves like
   /// the default.
   /// </summary>
   public override void Finally()
   {
    base.Finally();
   }
  }
  /// <summary>
  /// Second atomic transaction, at slot 5 and segment 8, with the same retry, batch, timeout and
  /// isolation settings as __Transaction_2_2 but no compensation segment.
  /// </summary>
  [System.SerializableAttribute()]
  public class __Transaction_3_5 : Microsoft.XLANGs.Core.AtomicTransaction
  {
   public __Transaction_3_5(Microsoft.XLANGs.Core.Service svc) :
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
     return 5;
    }
   }
   public override Microsoft.XLANGs.Core.Segment InitialSegment
   {
    get
    {
     return this._service._segments[8];
    }
   }
   public override Microsoft.XLANGs.Core.Segment FinalSegment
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
   /// <summary>
   /// Holds its own msgStartAppPoolWorking field, separate from the long-running transaction's
   /// copy.
   /// </summary>
   [Microsoft.XLANGs.Core.UserVariableAttribute("msgStartAppPoolWorking")]
   public __messagetype_BizTalk_Samples_Schema_schStartAppPool __msgStartAppPoolWorking;
   public override bool OnError()
   {
    this.Finally();
    return false;
   }
  }
  /// <summary>
  /// Exception-handling scope at slot 6, running segment 9, for a second policy call. Like the
  /// long-running transaction, it combines its commit with its parent's.
  /// </summary>
  [System.SerializableAttribute()]
  public class ____scope2_6 : Microsoft.XLANGs.Core.ExceptionHandlingContext
  {
   public ____scope2_6(Microsoft.XLANGs.Core.Service svc) :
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
   public override bool CombineParentCommit
   {
    get
    {
     return true;
    }
   }
   public override Microsoft.XLANGs.Core.Segment InitialSegment
   {
    get
    {
     return this._service._segments[9];
    }
   }
   public override Microsoft.XLANGs.Core.Segment FinalSegment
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
   [Microsoft.XLANGs.Core.UserVariableAttribute("policy_10__")]
   internal Microsoft.RuleEngine.Policy __policy_10__;
   [Microsoft.XLANGs.Core.UserVariableAttribute("policyParams_10__")]
   internal System.Collections.ArrayList __policyParams_10__;
   [Microsoft.XLANGs.Core.UserVariableAttribute("policyParam_10_10__")]
   internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __policyParam_10_10__;
   /// <summary>
   /// As in ____scope0_3, the typed document is excluded from serialization and only the proxy is
   /// persisted.
   /// </summary>
   [System.NonSerializedAttribute()]
   [Microsoft.XLANGs.Core.UserVariableAttribute("policyParamAsTXD_10_10__")]
   internal Microsoft.RuleEngine.TypedXmlDocument __policyParamAsTXD_10_10__;
   public override bool OnError()
   {
    this.Finally();
    return false;
   }
  }
  /// <summary>
  /// Exception-handling scope at slot 7 that runs segment 10, the routine defined below.
  /// </summary>
  [System.SerializableAttribute()]
  public class ____scope3_7 : Microsoft.XLANGs.Core.ExceptionHandlingContext
  {
   public ____scope3_7(Microsoft.XLANGs.Core.Service svc) :
    base(svc, "??__scope3")
   {
   }
   public override int Index
   {
    get
    {
     return 7;
    }
   }
   public override Microsoft.XLANGs.Core.Segment InitialSegment
   {
    get
    {
     return this._service._segments[10];
    }
   }
   public override Microsoft.XLANGs.Core.Segment FinalSegment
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
  /// <summary>
  /// Resumable step machine for segment 10. It starts at segment.Progress, and after each ordinary
  /// step PostProgressInc records step + 1 before continuing, so a resumed run skips work already
  /// done. For example, if Progress is 12, only the copies of WMIIntervalSec, StopOnSuspends,
  /// IncludeDehydrated and RuleRefreshIntervalMin and the commit steps run. It returns Paused,
  /// Blocked or InBreakpoint to yield, and Completed at the end.
  /// </summary>
  public Microsoft.XLANGs.Core.StopConditions segment10(Microsoft.XLANGs.Core.StopConditions stopOn)
  {
   Microsoft.XLANGs.Core.Segment segment = this._segments[10];
   // The same _stateMgrs[7] entry is used both as a generic Context for progress bookkeeping and
   // as ____scope3_7 for locking and commit.
   Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[7]);
   ProcessControllerAppPool2.____scope3_7 ___scope3_7 = (ProcessControllerAppPool2.____scope3_7)(this._stateMgrs[7]);
   ProcessControllerAppPool2.__ProcessControllerAppPool2_1 __ProcessControllerAppPool2__1_context = (ProcessControllerAppPool2.__ProcessControllerAppPool2_1)(this._stateMgrs[1]);
   int step = segment.Progress;
   while (true)
   {
    switch (step)
    {
     // Step 0 marks the scope prologue as complete, then falls through to the shared progress
     // increment at the end of the loop.
     case 0:
      context.PrologueCompleted = true;
      break;
     // Tracking steps record the next step with PreProgressInc before firing the event and jump
     // with continue, which skips PostProgressInc so progress is not advanced twice.
     case 1:
      if (!this.PreProgressInc(segment, context, 2))
      {
       return Microsoft.XLANGs.Core.StopConditions.Paused;
      }
      this.Tracker.FireEvent(ProcessControllerAppPool2.__eventLocations[66], ProcessControllerAppPool2.__eventData[5], _stateMgrs[7].TrackDataStream);
      // Under a debugger, the routine stops at this point; progress already points at step 2, so
      // execution resumes there.
      if (this.IsDebugged)
      {
       return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
      }
      step = 2;
      continue;
     // Takes a read lock on slot 0 and returns Blocked if it cannot, leaving Progress at 2 so the
     // lock is retried later.
     case 2:
      if (!___scope3_7.LockRead(0, this._segments[10]))
      {
       return Microsoft.XLANGs.Core.StopConditions.Blocked;
      }
      break;
     // Steps 3 to 8 take write locks keyed by the step number itself, so slots 3 through 8 are
     // locked in ascending order, one per pass.
     case 3:
     case 4:
     case 5:
     case 6:
     case 7:
     case 8:
      if (!___scope3_7.LockWrite(step, this._segments[10]))
      {
       return Microsoft.XLANGs.Core.StopConditions.Blocked;
      }
      break;
     case 9:
      // Copies RunningInstances into the outer transaction's Master field through a cast to int,
      // so the distinguished field must hold a value of the type being cast to.
      __ProcessControllerAppPool2__1_context.__intRunningInstancesMaster = (int)__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("RunningInstances");
      break;
     // A second tracking point between the first and second field copies, handled like step 1.
     case 10:
      if (!this.PreProgressInc(segment, context, 11))
      {
       return Microsoft.XLANGs.Core.StopConditions.Paused;
      }
      this.Tracker.FireEvent(ProcessControllerAppPool2.__eventLocations[67], ProcessControllerAppPool2.__eventData[6], _stateMgrs[7].TrackDataStream);
      if (this.IsDebugged)
      {
       return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
      }
      step = 11;
      continue;
     case 11:
      // Steps 11 to 15 copy the remaining distinguished fields one per step, so a pause between
      // them keeps the copies already written.
      __ProcessControllerAppPool2__1_context.__intStopSuspendedLimitMaster = (int)__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("StopSuspendedLimit");
      break;
     case 12:
      __ProcessControllerAppPool2__1_context.__intHoldTimeSecMaster = (int)__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("WMIIntervalSec");
      break;
     case 13:
      __ProcessControllerAppPool2__1_context.__boolStopOnSuspendsMaster = (bool)__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("StopOnSuspends");
      break;
     case 14:
      __ProcessControllerAppPool2__1_context.__boolIncludeDehydratedMaster = (bool)__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("IncludeDehydrated");
      break;
     case 15:
      // RuleRefreshIntervalMin goes to intCacheRefreshMin, which has no Master counterpart.
      __ProcessControllerAppPool2__1_context.__intCacheRefreshMin = (int)__ProcessControllerAppPool2__1_context.__msgStartAppPoolWorking.part.GetDistinguishedField("RuleRefreshIntervalMin");
      break;
     // Cleanup and commit preparation can block; returning Blocked keeps Progress at 16 so the
     // step is retried.
     case 16:
      if (!___scope3_7.CleanupAndPrepareToCommit(segment))
      {
       return Microsoft.XLANGs.Core.StopConditions.Blocked;
      }
      break;
     // Progress is moved to 18 before OnCommit runs, so a resume after the commit goes straight to
     // completion.
     case 17:
      if (!this.PreProgressInc(segment, context, 18))
      {
       return Microsoft.XLANGs.Core.StopConditions.Paused;
      }
      ___scope3_7.OnCommit();
      step = 18;
      continue;
     // Closes this segment and reports it to segment 7, telling that segment one of its
     // predecessors has finished.
     case 18:
      segment.SegmentDone();
      this._segments[7].PredecessorDone(this);
      return Microsoft.XLANGs.Core.StopConditions.Completed;
     // Any step past 18 is treated as already finished.
     default:
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    // Shared exit for steps that end in break: progress is saved as step + 1, or the routine
    // returns Paused without advancing.
    if (!this.PostProgressInc(segment, context, step + 1))
    {
     return Microsoft.XLANGs.Core.StopConditions.Paused;
    }
    step++;
   }
  }
 }
}
