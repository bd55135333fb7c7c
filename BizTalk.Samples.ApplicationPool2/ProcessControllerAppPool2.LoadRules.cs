/*
 * Runs three resumable steps of an orchestration that loads its working settings through a
 * business rules policy. segment2 copies the parent's variables into the transaction state,
 * creates and starts scope0_3, and waits. It then reads distinguished fields of
 * msgStartAppPoolWorking into working variables and commits. segment3 runs inside that scope: it
 * executes the "ApplicationPool" policy against the message, rebuilds msgStartAppPoolWorking from
 * the policy's document, and signals segment2 through _segments[2]. segment4 begins compensation
 * for index 2, fires tracking events and requests termination. Shared state sits in _stateMgrs:
 * index 1 is the parent, index 2 the transaction and index 3 the scope.
 */
namespace BizTalk.Samples.ApplicationPool2
{
    sealed internal partial class ProcessControllerAppPool2 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// Drives the transaction body as a step machine keyed on _segments[2].Progress. Each call
        /// resumes at the saved step. It returns Blocked when a lock, the nested scope or commit
        /// preparation cannot go on, and Paused when progress cannot be recorded. It returns
        /// InBreakpoint under a debugger and Completed after step 28.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment __segment__ = _segments[2];
            // The context and Transaction_2_2State below both come from _stateMgrs[2], so they are
            // the same object viewed through two types: locks and progress use one view, the
            // orchestration variables the other.
            Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
            // This cast takes whatever _stateMgrs[3] holds on entry. Step 12 replaces it with a
            // fresh scope object and stores that back, so on a later entry at step 13 or 14 this
            // line picks up the scope created earlier.
            BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.____scope0_3 scope0_3State = (BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.____scope0_3)_stateMgrs[3];
            BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.__ProcessControllerAppPool2_1 ProcessControllerAppPool2_1State = (BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.__ProcessControllerAppPool2_1)_stateMgrs[1];
            BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.__Transaction_2_2 Transaction_2_2State = (BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.__Transaction_2_2)_stateMgrs[2];
            // Each case ends in one of three ways: continue re-reads Progress and runs the next
            // step in the same call, return hands control back to the runtime, and break falls
            // through to the Completed return.
            while (true)
            {
                switch (__segment__.Progress)
                {
                    // Steps 0 to 9 each take one write lock on the context, indexes 0 through 9.
                    // Progress advances only after LockWrite succeeds, so the locks are taken
                    // strictly in index order. A failed lock returns Blocked with Progress
                    // unchanged, so the same lock is tried again on the next call.
                    case 0:
                        if (!__context__.LockWrite(0L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        // PostProgressInc runs after the step's work. For example, once lock 0 is
                        // held, Progress goes from 0 to 1, and the continue runs case 1 at once in
                        // this same call.
                        if (!PostProgressInc(__segment__, __context__, 1))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 1:
                        if (!__context__.LockWrite(1L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 2))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 2:
                        if (!__context__.LockWrite(2L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 3))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 3:
                        if (!__context__.LockWrite(3L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 4))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 4:
                        if (!__context__.LockWrite(4L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 5))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 5:
                        if (!__context__.LockWrite(5L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 6))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 6:
                        if (!__context__.LockWrite(6L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 7))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 7:
                        if (!__context__.LockWrite(7L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 8))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 8:
                        if (!__context__.LockWrite(8L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 9))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 9:
                        if (!__context__.LockWrite(9L, _segments[2]))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 10))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    // Copies the parent's variables from _stateMgrs[1] into the transaction state,
                    // so the steps below work on the transaction's own copies.
                    case 10:
                        {
                            Transaction_2_2State.__msgStartAppPoolWorking = ProcessControllerAppPool2_1State.__msgStartAppPoolWorking;
                            // The message is copied by reference, and a reference is registered in
                            // this context only when the parent actually holds one.
                            if (Transaction_2_2State.__msgStartAppPoolWorking != null)
                            {
                                __context__.RefMessage(Transaction_2_2State.__msgStartAppPoolWorking);
                            }
                            // The two strings are passed through SaveObject with slots 0 and 1,
                            // while the ints and bools are assigned directly.
                            Transaction_2_2State.__strCallingOrchestrationName = (string)__context__.SaveObject(ProcessControllerAppPool2_1State.__strCallingOrchestrationName, 0);
                            Transaction_2_2State.__strProcessControllerName = (string)__context__.SaveObject(ProcessControllerAppPool2_1State.__strProcessControllerName, 1);
                            Transaction_2_2State.__intRunningInstancesMaster = ProcessControllerAppPool2_1State.__intRunningInstancesMaster;
                            Transaction_2_2State.__intStopSuspendedLimitMaster = ProcessControllerAppPool2_1State.__intStopSuspendedLimitMaster;
                            Transaction_2_2State.__intCacheRefreshMin = ProcessControllerAppPool2_1State.__intCacheRefreshMin;
                            Transaction_2_2State.__intHoldTimeSecMaster = ProcessControllerAppPool2_1State.__intHoldTimeSecMaster;
                            Transaction_2_2State.__boolStopOnSuspendsMaster = ProcessControllerAppPool2_1State.__boolStopOnSuspendsMaster;
                            Transaction_2_2State.__boolIncludeDehydratedMaster = ProcessControllerAppPool2_1State.__boolIncludeDehydratedMaster;
                            Transaction_2_2State.__intExceptionCount = ProcessControllerAppPool2_1State.__intExceptionCount;
                        }
                        // PrologueCompleted is set only after every copy above has been made.
                        __context__.PrologueCompleted = true;
                        if (!PostProgressInc(__segment__, __context__, 11))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    // PreProgressInc records step 12 before the tracking event fires. So if the
                    // InBreakpoint return follows, the next call starts at step 12 and does not
                    // fire this event again.
                    case 11:
                        if (!PreProgressInc(__segment__, __context__, 12))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[8], __eventData[3], _stateMgrs[2].TrackDataStream);
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 12:
                        {
                            // A new scope object is built and stored in _stateMgrs[3]. segment3
                            // reads that slot both as its context and as its scope state.
                            scope0_3State = new BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.____scope0_3(this);
                            _stateMgrs[3] = scope0_3State;
                        }
                        if (!PostProgressInc(__segment__, __context__, 13))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 13:
                        // Starts the scope's context, records step 14, then returns Blocked so
                        // this method stops here. segment3 finishes by calling
                        // _segments[2].PredecessorDone(this). When segment2 is entered again,
                        // Progress is 14 and it continues after the scope.
                        Transaction_2_2State.StartContext(__segment__, scope0_3State);
                        if (!PostProgressInc(__segment__, __context__, 14))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    case 14:
                        if (!PreProgressInc(__segment__, __context__, 15))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[11], __eventData[4], _stateMgrs[2].TrackDataStream);
                        // Calls the scope's Finally only after the end-of-scope tracking event for
                        // location 11 has fired.
                        scope0_3State.Finally();
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 15:
                        if (!PreProgressInc(__segment__, __context__, 16))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[12], __eventData[5], _stateMgrs[2].TrackDataStream);
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 16:
                        {
                            // From this step on, values are read from msgStartAppPoolWorking as
                            // segment3 left it. That is the message rebuilt from the policy's
                            // document, not the one copied from the parent in step 10.
                            Transaction_2_2State.__strCallingOrchestrationName = (string)Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField(@"CallingOrchestrationName");
                        }
                        if (!PostProgressInc(__segment__, __context__, 17))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 17:
                        if (!PreProgressInc(__segment__, __context__, 18))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[13], __eventData[6], _stateMgrs[2].TrackDataStream);
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 18:
                        {
                            Transaction_2_2State.__strProcessControllerName = (string)Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField(@"ProcessControllerName");
                        }
                        if (!PostProgressInc(__segment__, __context__, 19))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 19:
                        {
                            // GetDistinguishedField returns an object that is unboxed here. If the
                            // field comes back null or holds another type, the cast throws instead
                            // of yielding a default. The same holds for the int and bool reads
                            // that follow.
                            Transaction_2_2State.__intRunningInstancesMaster = (int)Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField(@"RunningInstances");
                        }
                        if (!PostProgressInc(__segment__, __context__, 20))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 20:
                        {
                            Transaction_2_2State.__intStopSuspendedLimitMaster = (int)Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField(@"StopSuspendedLimit");
                        }
                        if (!PostProgressInc(__segment__, __context__, 21))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 21:
                        {
                            // The message field RuleRefreshIntervalMin is stored in
                            // __intCacheRefreshMin; the two names differ.
                            Transaction_2_2State.__intCacheRefreshMin = (int)Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField(@"RuleRefreshIntervalMin");
                        }
                        if (!PostProgressInc(__segment__, __context__, 22))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 22:
                        {
                            // The message field WMIIntervalSec is stored in
                            // __intHoldTimeSecMaster; the two names differ.
                            Transaction_2_2State.__intHoldTimeSecMaster = (int)Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField(@"WMIIntervalSec");
                        }
                        if (!PostProgressInc(__segment__, __context__, 23))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 23:
                        {
                            Transaction_2_2State.__boolStopOnSuspendsMaster = (bool)Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField(@"StopOnSuspends");
                        }
                        if (!PostProgressInc(__segment__, __context__, 24))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 24:
                        {
                            Transaction_2_2State.__boolIncludeDehydratedMaster = (bool)Transaction_2_2State.__msgStartAppPoolWorking.part.GetDistinguishedField(@"IncludeDehydrated");
                        }
                        if (!PostProgressInc(__segment__, __context__, 25))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 25:
                        {
                            // Resets the exception count to zero, overwriting the value copied
                            // from the parent in step 10.
                            Transaction_2_2State.__intExceptionCount = 0;
                        }
                        if (!PostProgressInc(__segment__, __context__, 26))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 26:
                        // If the transaction cannot yet clean up and prepare to commit, the call
                        // returns Blocked with Progress still 26, so preparation is tried again on
                        // the next call.
                        if (!Transaction_2_2State.CleanupAndPrepareToCommit(__segment__))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 27))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 27:
                        // Progress is moved to 28 before OnCommit runs, so after the commit the
                        // loop goes straight to the final step.
                        if (!PreProgressInc(__segment__, __context__, 28))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Transaction_2_2State.OnCommit();
                        continue;

                    case 28:
                        {
                            // Marks this segment finished and tells the parent segment,
                            // _segments[1], that its predecessor is done. The break then leads to
                            // Completed.
                            __segment__.SegmentDone();
                            _segments[1].PredecessorDone(this);
                        }
                        break;

                    default:
                        // Any Progress value outside 0 to 28 does no work and reports Completed.
                        break;
                } // switch
                return Microsoft.XLANGs.Core.StopConditions.Completed;
            } // while
        } // end segment2

        /// <summary>
        /// Runs the body of scope0_3 as a step machine keyed on _segments[3].Progress. It builds
        /// rule engine facts from msgStartAppPoolWorking, executes the "ApplicationPool" policy and
        /// replaces the message with the resulting document. It then releases the policy objects
        /// and commits the scope.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment __segment__ = _segments[3];
            // The context and scope0_3State both come from _stateMgrs[3], which segment2 filled at
            // its step 12. The message itself stays on Transaction_2_2State from _stateMgrs[2].
            Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[3];
            BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.____scope0_3 scope0_3State = (BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.____scope0_3)_stateMgrs[3];
            BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.__Transaction_2_2 Transaction_2_2State = (BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.__Transaction_2_2)_stateMgrs[2];
            while (true)
            {
                switch (__segment__.Progress)
                {
                    case 0:
                        {
                            // Resets the four policy fields so that a run always starts from a
                            // known state. Only the serialization proxy is created here; the
                            // parameter list, fact and policy are built in the following steps.
                            scope0_3State.@__policy_9__ = null;
                            scope0_3State.@__policyParams_9__ = null;
                            scope0_3State.@__policyParam_9_9__ = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                            scope0_3State.@__policyParamAsTXD_9_9__ = null;
                            __context__.PrologueCompleted = true;
                        }
                        if (!PostProgressInc(__segment__, __context__, 1))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 1:
                        {
                            // The parameter list collects the facts handed to the policy; this
                            // scope adds exactly one.
                            scope0_3State.@__policyParams_9__ = new System.Collections.ArrayList();
                        }
                        if (!PostProgressInc(__segment__, __context__, 2))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 2:
                        {
                            // Puts the message part's XML into the proxy, so the next step can
                            // wrap the same XmlDocument as a rule engine fact.
                            scope0_3State.@__policyParam_9_9__.UnderlyingXmlDocument = Transaction_2_2State.__msgStartAppPoolWorking.part.@TypedValue;
                        }
                        if (!PostProgressInc(__segment__, __context__, 3))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 3:
                        {
                            // Wraps the XmlDocument in a TypedXmlDocument under the document type
                            // name "BizTalk.Samples.Schema.schStartAppPool". The proxy field is
                            // then cleared because only the typed document is needed from here on.
                            scope0_3State.@__policyParamAsTXD_9_9__ = new Microsoft.RuleEngine.TypedXmlDocument(@"BizTalk.Samples.Schema.schStartAppPool", scope0_3State.@__policyParam_9_9__.UnderlyingXmlDocument);
                            if (scope0_3State != null)
                            {
                                scope0_3State.@__policyParam_9_9__ = null;
                            }
                        }
                        if (!PostProgressInc(__segment__, __context__, 4))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 4:
                        {
                            scope0_3State.@__policyParams_9__.Add(scope0_3State.@__policyParamAsTXD_9_9__);
                        }
                        if (!PostProgressInc(__segment__, __context__, 5))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 5:
                        {
                            // Loads the rules policy by the name "ApplicationPool". It is created
                            // here and disposed in step 10, after its results have been read back.
                            scope0_3State.@__policy_9__ = new Microsoft.RuleEngine.Policy(@"ApplicationPool");
                        }
                        if (!PostProgressInc(__segment__, __context__, 6))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 6:
                        {
                            // Executes the policy with the one-element fact array.
                            scope0_3State.@__policy_9__.Execute(scope0_3State.@__policyParams_9__.ToArray());
                        }
                        if (!PostProgressInc(__segment__, __context__, 7))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 7:
                        if (!PreProgressInc(__segment__, __context__, 8))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[9], __eventData[2], _stateMgrs[3].TrackDataStream);
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 8:
                        {
                            // Builds a new message from the TypedXmlDocument's Document after
                            // execution, so the message carries whatever the policy left in that
                            // document. The old message is unreferenced before the field is
                            // overwritten, and the new one is referenced and marked complete. The
                            // references go through Transaction_2_2State, which owns the variable,
                            // not through this scope's context.
                            var newVarmsgStartAppPoolWorking = new __messagetype_BizTalk_Samples_Schema_schStartAppPool(@"msgStartAppPoolWorking", Transaction_2_2State);
                            newVarmsgStartAppPoolWorking.part.LoadFrom(scope0_3State.@__policyParamAsTXD_9_9__.@Document);
                            if (scope0_3State != null)
                            {
                                scope0_3State.@__policyParamAsTXD_9_9__ = null;
                            }
                            if (Transaction_2_2State.__msgStartAppPoolWorking != null)
                            {
                                Transaction_2_2State.UnrefMessage(Transaction_2_2State.__msgStartAppPoolWorking);
                            }
                            Transaction_2_2State.__msgStartAppPoolWorking = newVarmsgStartAppPoolWorking;
                            Transaction_2_2State.RefMessage(Transaction_2_2State.__msgStartAppPoolWorking);
                            Transaction_2_2State.__msgStartAppPoolWorking.ConstructionCompleteEvent();
                        }
                        if (!PostProgressInc(__segment__, __context__, 9))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 9:
                        if (!PreProgressInc(__segment__, __context__, 10))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        {
                            // After construction, fires an End|Construct tracking event that
                            // carries the new message, so tracking records the rebuilt instance.
                            var __eventData__ = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                            __eventData__.Messages.Add(Transaction_2_2State.__msgStartAppPoolWorking);
                            Tracker.FireEvent(__eventLocations[10], __eventData__, _stateMgrs[3].TrackDataStream);
                        }
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 10:
                        {
                            // Disposes the policy, then clears the field so no disposed policy
                            // stays in the scope state.
                            scope0_3State.@__policy_9__.Dispose();
                            if (scope0_3State != null)
                            {
                                scope0_3State.@__policy_9__ = null;
                            }
                        }
                        if (!PostProgressInc(__segment__, __context__, 11))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 11:
                        {
                            // Drops the parameter list now that the policy has run and its
                            // document has been read.
                            scope0_3State.@__policyParams_9__ = null;
                            if (scope0_3State != null)
                            {
                                scope0_3State.@__policyParams_9__ = null;
                            }
                        }
                        if (!PostProgressInc(__segment__, __context__, 12))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 12:
                        // If the scope cannot yet clean up and prepare to commit, the call returns
                        // Blocked with Progress still 12, so preparation is tried again on the
                        // next call.
                        if (!scope0_3State.CleanupAndPrepareToCommit(__segment__))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (!PostProgressInc(__segment__, __context__, 13))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 13:
                        if (!PreProgressInc(__segment__, __context__, 14))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        scope0_3State.OnCommit();
                        continue;

                    case 14:
                        {
                            // Marks the scope segment finished and calls PredecessorDone on
                            // _segments[2]. That is the signal segment2 waits for after returning
                            // Blocked at its step 13.
                            __segment__.SegmentDone();
                            _segments[2].PredecessorDone(this);
                        }
                        break;

                    default:
                        break;
                } // switch
                return Microsoft.XLANGs.Core.StopConditions.Completed;
            } // while
        } // end segment3

        /// <summary>
        /// Runs the compensation path for index 2 as a step machine keyed on _segments[4].Progress.
        /// It uses the transaction state from _stateMgrs[2] as both context and variable holder.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment4(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment __segment__ = _segments[4];
            Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
            BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.__Transaction_2_2 Transaction_2_2State = (BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2.__Transaction_2_2)_stateMgrs[2];
            while (true)
            {
                switch (__segment__.Progress)
                {
                    case 0:
                        // Opens compensation for index 2 before any tracking event fires. Progress
                        // then moves to 1.
                        base.OnBeginCompensation(2);
                        if (!PostProgressInc(__segment__, __context__, 1))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        continue;

                    case 1:
                        // Steps 1 and 2 each fire one tracking event, at locations 15 and 17,
                        // recording progress first so a breakpoint return does not repeat them.
                        if (!PreProgressInc(__segment__, __context__, 2))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[15], __eventData[7], _stateMgrs[2].TrackDataStream);
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 2:
                        if (!PreProgressInc(__segment__, __context__, 3))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[17], __eventData[9], _stateMgrs[2].TrackDataStream);
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 3:
                        // Requests termination of the transaction with the fixed reason text and
                        // marks this segment done. Progress is not advanced, and the break leads
                        // to the Completed return.
                        RequestTerminate(Transaction_2_2State, "Could not load values from Rules Engine.");
                        __segment__.SegmentDone();
                        break;

                    case 4:
                        // Fires the tracking event for location 16 and moves to step 5.
                        if (!PreProgressInc(__segment__, __context__, 5))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[16], __eventData[8], _stateMgrs[2].TrackDataStream);
                        if (IsDebugged)
                        {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        continue;

                    case 5:
                        // If OnEndCompensation for index 2 returns true, the method returns
                        // Initialized. Otherwise the break falls through to Completed.
                        if (base.OnEndCompensation(2, __segment__))
                        {
                            return Microsoft.XLANGs.Core.StopConditions.Initialized;
                        }
                        break;
                } // switch
                // There is no default case here, so any Progress value not matched above also
                // reaches this Completed return without doing work.
                return Microsoft.XLANGs.Core.StopConditions.Completed;
            } // while
        } // end segment4
    }
}
