/*
 * Runs one resumable step machine of a BizTalk orchestration that repeatedly calls
 * __objWMI.GetRunningInfo for the calling orchestration and acts on the integer it returns. Each
 * call to segment5 restarts at the step stored in the segment's Progress and records the next step
 * through PreProgressInc or PostProgressInc before moving on. It hands control back to the engine
 * by returning Paused, Blocked, InBreakpoint or Completed. On each pass a result of 1 receives an
 * invoice on Port_Direct and runs SubmitInvoice with it, -1 asks for suspension with a limit
 * message, -2 bumps an exception counter and then either asks for suspension or waits, and any
 * other value waits __intHoldTimeSec seconds. Every path then joins and returns to step 1. Shared
 * state lives in _stateMgrs: slot 0 holds the root, slot 1 the orchestration context with its
 * variables and messages, and slot 4 the scope created anew on each pass.
 */
namespace BizTalk.Samples.ApplicationPool1 {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    internal sealed partial class ProcessControllerAppPool1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        /// <summary>
        /// Executes the segment from its saved progress until it must stop; because every stop
        /// first records the step to continue from, a later call picks up exactly where this one
        /// returned instead of repeating earlier steps.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment5(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Filled through the out parameter of GetMessageId or GetMessageIdForSubscription;
            // only the envelope got at step 13 is passed on, to ReceiveMessage, while the timer
            // waits discard theirs.
            Microsoft.XLANGs.Core.Envelope envelope = null;
            bool loopCondition;
            // Segment 5 is the object whose Progress is read below and which every PreProgressInc
            // and PostProgressInc call updates.
            Microsoft.XLANGs.Core.Segment currentSegment = base._segments[5];
            // Slot 1 is read twice, here as the base Context that the progress and receive calls
            // need, and again below under its own type so its variables and messages can be
            // reached.
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(base._stateMgrs[1]));
            ProcessControllerAppPool1.__ProcessControllerAppPool1_root_0 root = ((ProcessControllerAppPool1.__ProcessControllerAppPool1_root_0)(base._stateMgrs[0]));
            // Read from slot 4 rather than created here, so a call that resumes after step 4 sees
            // the scope built on this pass; step 4 replaces it at the start of each pass.
            ProcessControllerAppPool1.____scope1_4 scopeContext = ((ProcessControllerAppPool1.____scope1_4)(base._stateMgrs[4]));
            ProcessControllerAppPool1.__ProcessControllerAppPool1_1 __currentContext = ((ProcessControllerAppPool1.__ProcessControllerAppPool1_1)(base._stateMgrs[1]));
            Microsoft.XLANGs.RuntimeTypes.EventData receiveEventData;
            Microsoft.XLANGs.RuntimeTypes.EventData transmitEventData;
            // The saved progress selects the case to run first; a fresh segment begins at 0.
            int step = currentSegment.Progress;
            // The loop is left only through a return; each case either sets the next step and
            // breaks back into the switch, or returns a stop condition.
            while (true) {
                switch (step) {
                    case 0:
                        // PreProgressInc records the next step before the tracking event fires, so
                        // if the debugger break below returns InBreakpoint, resuming continues at
                        // step 1 instead of firing this event again; a false result stops the
                        // segment as Paused.
                        if ((base.PreProgressInc(currentSegment, context, 1) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[26], __eventData[13], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 1;
                        break;
                    case 1:
                        // The loop test is the constant true, so each pass goes on to step 2 and
                        // the segment leaves the cycle only by returning.
                        loopCondition = true;
                        if ((loopCondition == false)) {
                            // Exit of the loop: control would move to step 54, which ends the
                            // segment.
                            if ((base.PostProgressInc(currentSegment, context, 54) == false)) {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                            }
                            step = 54;
                            break;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 2) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 2;
                        break;
                    case 2:
                        if ((base.PreProgressInc(currentSegment, context, 3) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[26], __eventData[14], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 3;
                        break;
                    case 3:
                        // Same pattern as the other event steps: record the next step, emit the
                        // tracking event, then stop at a breakpoint if a debugger is attached.
                        if ((base.PreProgressInc(currentSegment, context, 4) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[27], __eventData[3], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 4;
                        break;
                    case 4:
                        // A new scope state object is built on every pass and stored in slot 4, so
                        // the call that resumes at step 6 after the Blocked return below finds it
                        // through the read near the top of this method.
                        scopeContext = new ProcessControllerAppPool1.____scope1_4(this);
                        base._stateMgrs[4] = scopeContext;
                        if ((base.PostProgressInc(currentSegment, context, 5) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 5;
                        break;
                    case 5:
                        // Starts the scope against this segment, then the progress is set to 6 and
                        // the method returns Blocked; step 6 runs on a later call, not in this
                        // one.
                        __currentContext.StartContext(currentSegment, scopeContext);
                        if ((base.PostProgressInc(currentSegment, context, 6) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    case 6:
                        if ((base.PreProgressInc(currentSegment, context, 7) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[32], __eventData[4], base._stateMgrs[1].TrackDataStream);
                        // The scope started at step 5 is closed here, after its tracking event,
                        // before the running-info query of this pass.
                        scopeContext.Finally();
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 7;
                        break;
                    case 7:
                        if ((base.PreProgressInc(currentSegment, context, 8) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[33], __eventData[5], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 8;
                        break;
                    case 8:
                        // Passes the calling orchestration name, the running instance count, the
                        // suspended limit and the two flags for dehydrated instances and stopping
                        // on suspends; the integer stored here drives the checks at steps 11, 21
                        // and 27.
                        __currentContext.__intWMIResults = __currentContext.__objWMI.GetRunningInfo(__currentContext.__strCallingOrchestrationName, __currentContext.__intRunningInstances, __currentContext.__intStopSuspendedLimit, __currentContext.__boolIncludeDehydrated, __currentContext.__boolStopOnSuspends);
                        if ((base.PostProgressInc(currentSegment, context, 9) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 9;
                        break;
                    case 9:
                        if ((base.PreProgressInc(currentSegment, context, 10) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[34], __eventData[6], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 10;
                        break;
                    case 10:
                        if ((base.PreProgressInc(currentSegment, context, 11) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[35], __eventData[10], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 11;
                        break;
                    case 11:
                        // A result of 1 takes the invoice path at step 12; every other value goes
                        // to step 20 for the next test.
                        if (__currentContext.__intWMIResults != 1) {
                            if ((base.PostProgressInc(currentSegment, context, 20) == false)) {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                            }
                            step = 20;
                            break;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 12) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 12;
                        break;
                    case 12:
                        if ((base.PreProgressInc(currentSegment, context, 13) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[36], __eventData[1], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 13;
                        break;
                    case 13:
                        // Asks Port_Direct for a message matching the subscription held by the
                        // root; if none is there the segment returns Blocked with progress still
                        // at 13, so the next call retries this receive.
                        if ((this.Port_Direct.GetMessageId(root.__subWrapper1.getSubscription(this), currentSegment, __currentContext, out envelope, _locations[0]) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        // Releases the reference held on an invoice from an earlier pass before
                        // the variable is replaced, so the message count kept by the context stays
                        // balanced.
                        if ((__currentContext.__msgInvoice != null)) {
                            __currentContext.UnrefMessage(__currentContext.__msgInvoice);
                        }
                        // A new message named msgInvoice is bound to the context and referenced at
                        // once, before ReceiveMessage fills it.
                        __currentContext.__msgInvoice = new __messagetype_BizTalk_Samples_Schema_schInvoice("msgInvoice", __currentContext);
                        __currentContext.RefMessage(__currentContext.__msgInvoice);
                        // Copies the received envelope into the new invoice message on the
                        // orchestration context.
                        this.Port_Direct.ReceiveMessage(1, envelope, __currentContext.__msgInvoice, null, ((Microsoft.XLANGs.Core.Context)(base._stateMgrs[1])), currentSegment);
                        if ((base.PostProgressInc(currentSegment, context, 14) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 14;
                        break;
                    case 14:
                        if ((base.PreProgressInc(currentSegment, context, 15) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Reports the end of the receive to tracking, carrying the invoice and the
                        // port name so the event can be tied to Port_Direct.
                        receiveEventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                        receiveEventData.Messages.Add(__currentContext.__msgInvoice);
                        receiveEventData.PortName = "Port_Direct";
                        this.Tracker.FireEvent(__eventLocations[37], receiveEventData, base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 15;
                        break;
                    case 15:
                        if ((base.PreProgressInc(currentSegment, context, 16) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[38], __eventData[15], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 16;
                        break;
                    case 16:
                        // If the context cannot yet prepare to commit, the segment returns Blocked
                        // with progress still at 16, so this check runs again on the next call.
                        if ((__currentContext.PrepareToPendingCommit(currentSegment) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 17) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 17;
                        break;
                    case 17:
                        if ((base.PreProgressInc(currentSegment, context, 18) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // PreProgressInc above already recorded step 18, so once SubmitInvoice is
                        // started with the invoice as its only argument the code moves on with no
                        // PostProgressInc of its own.
                        this.ExecService(__currentContext, typeof(SubmitInvoice), new object[] {
                                    __currentContext.__msgInvoice});
                        step = 18;
                        break;
                    case 18:
                        // Reports the end of the send with the invoice attached, which must happen
                        // before the reference is dropped below.
                        transmitEventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                        transmitEventData.Messages.Add(__currentContext.__msgInvoice);
                        this.Tracker.FireEvent(__eventLocations[39], transmitEventData, base._stateMgrs[1].TrackDataStream);
                        // Drops the invoice reference and clears the variable, so the unref at
                        // step 13 on the next pass does not release it a second time.
                        if (((__currentContext != null) 
                                    && (__currentContext.__msgInvoice != null))) {
                            __currentContext.UnrefMessage(__currentContext.__msgInvoice);
                            __currentContext.__msgInvoice = null;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 19) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 19;
                        break;
                    case 19:
                        // The invoice path skips all other branches and joins the shared tail at
                        // step 51.
                        if ((base.PostProgressInc(currentSegment, context, 51) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 51;
                        break;
                    case 20:
                        if ((base.PreProgressInc(currentSegment, context, 21) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[40], __eventData[10], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 21;
                        break;
                    case 21:
                        // A result of -1 leads to the suspend request at step 22; any other value
                        // goes on to the -2 test at step 26.
                        if (__currentContext.__intWMIResults != -1) {
                            if ((base.PostProgressInc(currentSegment, context, 26) == false)) {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                            }
                            step = 26;
                            break;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 22) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 22;
                        break;
                    case 22:
                        if ((base.PreProgressInc(currentSegment, context, 23) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[41], __eventData[17], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 23;
                        break;
                    case 23:
                        // The suspend reason names the process controller and the calling
                        // orchestration, e.g. a controller named A and an orchestration named B
                        // give "Process Controller A has indicated the limit on suspended
                        // Orchestration Instances for B has been reached."
                        this.RequestSuspend(currentSegment, __currentContext, ((((("Process Controller " + __currentContext.__strProcessControllerName) 
                                        + " has indicated the limit on suspended Orchestration Instances for ") 
                                        + __currentContext.__strCallingOrchestrationName) 
                                        + " has been reached.")));
                        if ((base.PostProgressInc(currentSegment, context, 24) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Progress is set to 24 before returning Blocked, so once the instance is
                        // resumed the next call continues at step 24.
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    case 24:
                        if ((base.PreProgressInc(currentSegment, context, 25) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[42], __eventData[18], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 25;
                        break;
                    case 25:
                        // The -1 path rejoins the shared tail at step 50.
                        if ((base.PostProgressInc(currentSegment, context, 50) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 50;
                        break;
                    case 26:
                        if ((base.PreProgressInc(currentSegment, context, 27) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[40], __eventData[10], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 27;
                        break;
                    case 27:
                        // A result of -2 leads to the exception count at step 28; every other
                        // value goes to the plain timed wait at step 44.
                        if (__currentContext.__intWMIResults != -2) {
                            if ((base.PostProgressInc(currentSegment, context, 44) == false)) {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                            }
                            step = 44;
                            break;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 28) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 28;
                        break;
                    case 28:
                        if ((base.PreProgressInc(currentSegment, context, 29) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[43], __eventData[5], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 29;
                        break;
                    case 29:
                        // The count is kept on the context, so it carries over from one pass to
                        // the next; e.g. 2 becomes 3 and leads to a timed wait, while 5 becomes 6
                        // and leads to suspension.
                        __currentContext.__intExceptionCount = (__currentContext.__intExceptionCount + 1);
                        if ((base.PostProgressInc(currentSegment, context, 30) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 30;
                        break;
                    case 30:
                        if ((base.PreProgressInc(currentSegment, context, 31) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[44], __eventData[6], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 31;
                        break;
                    case 31:
                        if ((base.PreProgressInc(currentSegment, context, 32) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[45], __eventData[10], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 32;
                        break;
                    case 32:
                        // Up to 5 the instance only waits at step 37; a count of 6 or more goes to
                        // the suspend request at step 33.
                        if (__currentContext.__intExceptionCount <= 5) {
                            if ((base.PostProgressInc(currentSegment, context, 37) == false)) {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                            }
                            step = 37;
                            break;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 33) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 33;
                        break;
                    case 33:
                        if ((base.PreProgressInc(currentSegment, context, 34) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[46], __eventData[17], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 34;
                        break;
                    case 34:
                        // Asks for suspension with the reason "Exception", records step 35 and
                        // returns Blocked, so after resumption the next call continues at step 35.
                        this.RequestSuspend(currentSegment, __currentContext, "Exception");
                        if ((base.PostProgressInc(currentSegment, context, 35) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    case 35:
                        if ((base.PreProgressInc(currentSegment, context, 36) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[47], __eventData[18], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 36;
                        break;
                    case 36:
                        // After resuming from the exception suspend, the timed wait at steps 37 to
                        // 41 is skipped and control joins at step 42.
                        if ((base.PostProgressInc(currentSegment, context, 42) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 42;
                        break;
                    case 37:
                        if ((base.PreProgressInc(currentSegment, context, 38) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[48], __eventData[19], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 38;
                        break;
                    case 38:
                        // TimeSpan(0, 0, 0, n) is n seconds, so with __intHoldTimeSec at 30 the
                        // timeout is set for 30 seconds after the current UTC time; the handle is
                        // kept in __timeout0__ for the lookups at steps 39 and 40.
                        this.__timeout0__ = __currentContext.PostTimeout((System.DateTime.UtcNow + new System.TimeSpan(0, 0, 0, __currentContext.__intHoldTimeSec)));
                        if ((base.PostProgressInc(currentSegment, context, 39) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 39;
                        break;
                    case 39:
                        // Waits for the message raised by the timeout's subscription; until it
                        // arrives the segment returns Blocked with progress still at 39, so the
                        // wait is retried on each call.
                        if ((Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(this.LookupSubscription(this.__timeout0__), currentSegment, __currentContext, out envelope, _locations[1]) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 40) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 40;
                        break;
                    case 40:
                        // Removes the subscription once the timeout has fired, so it does not
                        // remain after this pass.
                        this.DeleteTimeout(this.LookupSubscription(this.__timeout0__));
                        if ((base.PostProgressInc(currentSegment, context, 41) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 41;
                        break;
                    case 41:
                        if ((base.PreProgressInc(currentSegment, context, 42) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[49], __eventData[20], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 42;
                        break;
                    case 42:
                        if ((base.PreProgressInc(currentSegment, context, 43) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[50], __eventData[11], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 43;
                        break;
                    case 43:
                        // The exception branch rejoins at step 49, where the other timed wait also
                        // ends.
                        if ((base.PostProgressInc(currentSegment, context, 49) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 49;
                        break;
                    case 44:
                        if ((base.PreProgressInc(currentSegment, context, 45) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[51], __eventData[19], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 45;
                        break;
                    case 45:
                        // Same delay as step 38 but for results other than 1, -1 and -2, held in
                        // its own field __timeout1__.
                        this.__timeout1__ = __currentContext.PostTimeout((System.DateTime.UtcNow + new System.TimeSpan(0, 0, 0, __currentContext.__intHoldTimeSec)));
                        if ((base.PostProgressInc(currentSegment, context, 46) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 46;
                        break;
                    case 46:
                        // Blocks until the timeout message from __timeout1__ arrives; progress
                        // stays at 46 until then.
                        if ((Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(this.LookupSubscription(this.__timeout1__), currentSegment, __currentContext, out envelope, _locations[2]) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if ((base.PostProgressInc(currentSegment, context, 47) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 47;
                        break;
                    case 47:
                        // Removes the fired timeout's subscription before the path goes on.
                        this.DeleteTimeout(this.LookupSubscription(this.__timeout1__));
                        if ((base.PostProgressInc(currentSegment, context, 48) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 48;
                        break;
                    case 48:
                        if ((base.PreProgressInc(currentSegment, context, 49) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[52], __eventData[20], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 49;
                        break;
                    case 49:
                        // Both timed-wait paths, and the exception path after suspension, pass
                        // through here before step 50.
                        if ((base.PreProgressInc(currentSegment, context, 50) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[53], __eventData[11], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 50;
                        break;
                    case 50:
                        // The -1 path joins here from step 25.
                        if ((base.PreProgressInc(currentSegment, context, 51) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[53], __eventData[11], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 51;
                        break;
                    case 51:
                        // The invoice path joins here from step 19, so all four branches emit this
                        // event and the one at step 52.
                        if ((base.PreProgressInc(currentSegment, context, 52) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[54], __eventData[11], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 52;
                        break;
                    case 52:
                        if ((base.PreProgressInc(currentSegment, context, 53) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[55], __eventData[21], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 53;
                        break;
                    case 53:
                        // Sends control back to step 1, which starts the next query pass with a
                        // new scope.
                        if ((base.PostProgressInc(currentSegment, context, 1) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        step = 1;
                        break;
                    case 54:
                        // Reached only through the loop exit at step 1; it emits a final tracking
                        // event before the segment finishes.
                        if ((base.PreProgressInc(currentSegment, context, 55) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[55], __eventData[22], base._stateMgrs[1].TrackDataStream);
                        if ((this.IsDebugged == true)) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        step = 55;
                        break;
                    case 55:
                        // Marks this segment done, then tells segment 1 that its predecessor has
                        // finished, and reports Completed to the engine.
                        currentSegment.SegmentDone();
                        base._segments[1].PredecessorDone(this);
                        return Microsoft.XLANGs.Core.StopConditions.Completed;
                    default:
                        // Any progress value outside 0 to 55 ends the call as Completed without
                        // marking the segment done or notifying segment 1.
                        return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
        }
    }
}
