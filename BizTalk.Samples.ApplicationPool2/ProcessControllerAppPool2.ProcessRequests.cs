/*
 * Runs one resumable segment of the orchestration as a loop that asks __objWMI.GetRunningInfo
 * about the calling orchestration and branches on the integer it returns. A result of 1 receives a
 * purchase order on Port_Direct and passes it to SubmitPO. A result of -1 suspends with a limit
 * message. A result of -2 counts an exception, then waits __intHoldTimeSec or suspends once the
 * count passes 5. Any other value waits __intHoldTimeSec. Each case records the next step in
 * segment.Progress, so the engine can stop the method and later call it again to resume there.
 */
using System;




namespace BizTalk.Samples.ApplicationPool2
{
    internal sealed partial class ProcessControllerAppPool2 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        #region Segment Methods
        
        /// <summary>
        /// The engine calls this each time the segment is scheduled, and stopOn is not read here.
        /// It returns Completed after case 55 or for an unmatched progress value. It returns
        /// Blocked while waiting on a message, a timeout, a commit or a suspend, Paused when
        /// progress bookkeeping returns false, and InBreakpoint when a debugger is attached.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment5(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Filled by the out parameter of the GetMessageId calls in cases 13, 39 and 46; only
            // case 13 passes it on, to ReceiveMessage.
            Microsoft.XLANGs.Core.Envelope env = null;
            bool loopCondition;
            // The Progress of this segment object chooses which case the switch resumes at, so
            // every re-entry continues from the step recorded last.
            Microsoft.XLANGs.Core.Segment segment = this._segments[5];
            // The same _stateMgrs[1] object is also cast to the variable store below: as a Context
            // it serves progress bookkeeping, message reference counts and commits, and as the
            // store it holds the orchestration variables.
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)this._stateMgrs[1];
            // Read here only for the subscription wrapper that case 13 waits on.
            __ProcessControllerAppPool2_root_0 root = (__ProcessControllerAppPool2_root_0)this._stateMgrs[0];
            // Taken from the array on every call because case 4 stores the new scope there; a
            // value kept only in this local would be gone when the method returns Blocked at case
            // 5 and is re-entered at case 6.
            ____scope1_4 __scope1_4 = (____scope1_4)this._stateMgrs[4];
            __ProcessControllerAppPool2_1 scopeVarStore = (__ProcessControllerAppPool2_1)this._stateMgrs[1];
            Microsoft.XLANGs.RuntimeTypes.EventData eventData;
            
            // Cases chain by goto rather than by loops, so one call can run many steps in a row
            // until something returns.
            switch (segment.Progress)
            {
                case 0:
                    // PreProgressInc records the next step before the tracking event fires, so a
                    // return for a breakpoint resumes after the event instead of firing it twice;
                    // a false result stops the segment as Paused.
                    if (!this.PreProgressInc(segment, context, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[26], __eventData[13], this._stateMgrs[1].TrackDataStream);
                    // With a debugger attached the method stops after each tracked step; progress
                    // already points at the next case.
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 1;
                    
                case 1:
                    // Head of the loop; every pass ends at case 53, which sets progress back to 1
                    // and jumps here.
                    loopCondition = true;
                    if (!loopCondition)
                    {
                        if (!this.PostProgressInc(segment, context, 54))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 54;
                    }
                    // PostProgressInc records the next step after the work of a case is done, the
                    // opposite order to PreProgressInc.
                    if (!this.PostProgressInc(segment, context, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 2;
                    
                case 2:
                    if (!this.PreProgressInc(segment, context, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[26], __eventData[14], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                    
                case 3:
                    if (!this.PreProgressInc(segment, context, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[27], __eventData[3], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 4;
                    
                case 4:
                    // A fresh scope state object is built on each pass of the loop and replaces
                    // the previous pass's object in slot 4.
                    __scope1_4 = new ____scope1_4(this);
                    this._stateMgrs[4] = __scope1_4;
                    if (!this.PostProgressInc(segment, context, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 5;
                    
                case 5:
                    // Starts the nested scope, then hands control to the engine with progress
                    // already at 6, so the next call of this method continues at case 6.
                    scopeVarStore.StartContext(segment, __scope1_4);
                    if (!this.PostProgressInc(segment, context, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Sending control back to Microsoft.XLANGs.Core.Engine engine...
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    
                case 6:
                    if (!this.PreProgressInc(segment, context, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[32], __eventData[4], this._stateMgrs[1].TrackDataStream);
                    // Closes the nested scope started in case 5, after the tracking event for this
                    // step has fired.
                    __scope1_4.Finally();
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 7;
                    
                case 7:
                    if (!this.PreProgressInc(segment, context, 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[33], __eventData[5], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 8;
                    
                case 8:
                    // All five inputs come from the variable store; the integer returned is the
                    // only thing the branches in cases 11, 21 and 27 test.
                    scopeVarStore.__intWMIResults = scopeVarStore.__objWMI.GetRunningInfo(scopeVarStore.__strCallingOrchestrationName, scopeVarStore.__intRunningInstances, scopeVarStore.__intStopSuspendedLimit, scopeVarStore.__boolIncludeDehydrated, scopeVarStore.__boolStopOnSuspends);
                    if (!this.PostProgressInc(segment, context, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 9;
                    
                case 9:
                    if (!this.PreProgressInc(segment, context, 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[34], __eventData[6], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 10;
                    
                case 10:
                    if (!this.PreProgressInc(segment, context, 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[35], __eventData[10], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 11;
                    
                case 11:
                    // Any value other than 1 goes to the next test at case 20; exactly 1 goes to
                    // the receive at case 12.
                    if (scopeVarStore.__intWMIResults != 1)
                    {
                        if (!this.PostProgressInc(segment, context, 20))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 20;
                    }
                    if (!this.PostProgressInc(segment, context, 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 12;
                    
                case 12:
                    if (!this.PreProgressInc(segment, context, 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[36], __eventData[1], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 13;
                    
                case 13:
                    // When no message for the subscription is ready yet, returns Blocked with
                    // progress left at 13, so this wait is retried on the next call.
                    if (!this.Port_Direct.GetMessageId(root.__subWrapper1.getSubscription(this), segment, context, out env, _locations[0]))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    // The message from an earlier pass, if any, is released before the variable is
                    // pointed at a new one, keeping the context's reference count matched.
                    if (scopeVarStore.__msgPO != null)
                    {
                        context.UnrefMessage(scopeVarStore.__msgPO);
                    }
                    // The new message object is named msgPO and tied to the variable store, then
                    // referenced so the context keeps it while it is in use.
                    scopeVarStore.__msgPO = new __messagetype_BizTalk_Samples_Schema_schPurchaseOrder("msgPO", scopeVarStore);
                    context.RefMessage(scopeVarStore.__msgPO);
                    // Fills __msgPO from the envelope obtained above, through operation 1 of
                    // Port_Direct.
                    this.Port_Direct.ReceiveMessage(1, env, scopeVarStore.__msgPO, null, (Microsoft.XLANGs.Core.Context)this._stateMgrs[1], segment);
                    if (!this.PostProgressInc(segment, context, 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 14;
                    
                case 14:
                    if (!this.PreProgressInc(segment, context, 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Reports the end of the receive, with the received message and the port name
                    // attached to the event.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    eventData.Messages.Add(scopeVarStore.__msgPO);
                    eventData.PortName = "Port_Direct";
                    this.Tracker.FireEvent(__eventLocations[37], eventData, this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 15;
                    
                case 15:
                    if (!this.PreProgressInc(segment, context, 16))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[38], __eventData[15], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 16;
                    
                case 16:
                    // Blocks here, with progress still at 16, until the context is ready for a
                    // pending commit; the step that hands the message to SubmitPO only runs after
                    // that.
                    if (!context.PrepareToPendingCommit(segment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (!this.PostProgressInc(segment, context, 17))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 17;
                    
                case 17:
                    if (!this.PreProgressInc(segment, context, 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Passes __msgPO to SubmitPO as its only argument; unlike most steps, this one
                    // falls into case 18 with no debugger check in between.
                    this.ExecService(scopeVarStore, typeof(SubmitPO), new System.Object[] {scopeVarStore.__msgPO});
                    goto case 18;
                    
                case 18:
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    eventData.Messages.Add(scopeVarStore.__msgPO);
                    this.Tracker.FireEvent(__eventLocations[39], eventData, this._stateMgrs[1].TrackDataStream);
                    // After the send event fires, the message is released and the variable
                    // cleared, so the next pass starts with no message held.
                    if (scopeVarStore != null && scopeVarStore.__msgPO != null)
                    {
                        context.UnrefMessage(scopeVarStore.__msgPO);
                        scopeVarStore.__msgPO = null;
                    }
                    if (!this.PostProgressInc(segment, context, 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 19;
                    
                case 19:
                    // The receive path joins the shared tail at case 51, skipping the closing
                    // events in cases 49 and 50 that the deeper branches fire.
                    if (!this.PostProgressInc(segment, context, 51))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 51;
                    
                case 20:
                    if (!this.PreProgressInc(segment, context, 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[40], __eventData[10], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 21;
                    
                case 21:
                    // Only -1 goes on to the suspend at case 22; every other value goes to the
                    // next test at case 26.
                    if (scopeVarStore.__intWMIResults != -1)
                    {
                        if (!this.PostProgressInc(segment, context, 26))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 26;
                    }
                    if (!this.PostProgressInc(segment, context, 22))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 22;
                    
                case 22:
                    if (!this.PreProgressInc(segment, context, 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[41], __eventData[17], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 23;
                    
                case 23:
                    // Asks the engine to suspend this instance, with a message built from
                    // __strProcessControllerName and __strCallingOrchestrationName, then returns
                    // Blocked with progress at 24, so a resumed instance continues at case 24.
                    this.RequestSuspend(segment, scopeVarStore, "Process Controller " + scopeVarStore.__strProcessControllerName + " has indicated the limit on suspended Orchestration Instances for " + scopeVarStore.__strCallingOrchestrationName + " has been reached.");
                    if (!this.PostProgressInc(segment, context, 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Sending control back to Microsoft.XLANGs.Core.Engine engine...
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    
                case 24:
                    if (!this.PreProgressInc(segment, context, 25))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[42], __eventData[18], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 25;
                    
                case 25:
                    // After a resume the -1 path joins the shared tail at case 50.
                    if (!this.PostProgressInc(segment, context, 50))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 50;
                    
                case 26:
                    if (!this.PreProgressInc(segment, context, 27))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[40], __eventData[10], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 27;
                    
                case 27:
                    // Exactly -2 goes to the exception count at case 28; every value other than 1,
                    // -1 and -2 reaches case 44.
                    if (scopeVarStore.__intWMIResults != -2)
                    {
                        if (!this.PostProgressInc(segment, context, 44))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 44;
                    }
                    if (!this.PostProgressInc(segment, context, 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 28;
                    
                case 28:
                    if (!this.PreProgressInc(segment, context, 29))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[43], __eventData[5], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 29;
                    
                case 29:
                    // This method only ever raises the count, so once it passes 5 every later -2
                    // result on this instance leads to the suspend in case 34.
                    scopeVarStore.__intExceptionCount = scopeVarStore.__intExceptionCount + 1;
                    if (!this.PostProgressInc(segment, context, 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 30;
                    
                case 30:
                    if (!this.PreProgressInc(segment, context, 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[44], __eventData[6], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 31;
                    
                case 31:
                    if (!this.PreProgressInc(segment, context, 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[45], __eventData[10], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 32;
                    
                case 32:
                    // Counts up to 5 only wait and loop again; for example, starting from 0, the
                    // sixth -2 result makes the count 6, which takes the suspend branch at case
                    // 33.
                    if (scopeVarStore.__intExceptionCount <= 5)
                    {
                        if (!this.PostProgressInc(segment, context, 37))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 37;
                    }
                    if (!this.PostProgressInc(segment, context, 33))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 33;
                    
                case 33:
                    if (!this.PreProgressInc(segment, context, 34))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[46], __eventData[17], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 34;
                    
                case 34:
                    // Same suspend pattern as case 23, with a fixed reason text; progress is
                    // recorded as 35 so a resume continues there.
                    this.RequestSuspend(segment, scopeVarStore, "Exception");
                    if (!this.PostProgressInc(segment, context, 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Sending control back to Microsoft.XLANGs.Core.Engine engine...
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    
                case 35:
                    if (!this.PreProgressInc(segment, context, 36))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[47], __eventData[18], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 36;
                    
                case 36:
                    // After the resume the suspend branch skips the delay cases 37 to 41 and
                    // rejoins at case 42.
                    if (!this.PostProgressInc(segment, context, 42))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 42;
                    
                case 37:
                    if (!this.PreProgressInc(segment, context, 38))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[48], __eventData[19], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 38;

                case 38:
                    // The TimeSpan arguments are days, hours, minutes and seconds, so only
                    // __intHoldTimeSec counts; a value of 30 sets the deadline 30 seconds after
                    // the current UTC time.
                    this.__timeout0__ = scopeVarStore.PostTimeout(DateTime.UtcNow.Add(new TimeSpan(0, 0, 0, scopeVarStore.__intHoldTimeSec)));
                    if (!this.PostProgressInc(segment, context, 39))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 39;
                    
                case 39:
                    // Blocks with progress at 39 until the timeout posted in case 38 has fired,
                    // which is what makes this branch wait.
                    if (!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(this.LookupSubscription(__timeout0__), segment, context, out env, _locations[1]))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (!this.PostProgressInc(segment, context, 40))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 40;
                    
                case 40:
                    // Removes the subscription for the timeout that has fired, once the wait in
                    // case 39 has completed.
                    this.DeleteTimeout(this.LookupSubscription(__timeout0__));
                    if (!this.PostProgressInc(segment, context, 41))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 41;
                    
                case 41:
                    if (!this.PreProgressInc(segment, context, 42))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[49], __eventData[20], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 42;
                    
                case 42:
                    if (!this.PreProgressInc(segment, context, 43))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[50], __eventData[11], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 43;
                    
                case 43:
                    // The -2 path reaches the shared tail at case 49, so it fires every closing
                    // event from case 49 onward.
                    if (!this.PostProgressInc(segment, context, 49))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 49;
                    
                case 44:
                    if (!this.PreProgressInc(segment, context, 45))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[51], __eventData[19], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 45;

                case 45:
                    // The same delay as case 38, kept in its own field __timeout1__ so that it
                    // does not share a subscription with the -2 branch.
                    this.__timeout1__ = scopeVarStore.PostTimeout(DateTime.UtcNow.Add(new TimeSpan(0, 0, 0, scopeVarStore.__intHoldTimeSec)));
                    if (!this.PostProgressInc(segment, context, 46))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 46;
                    
                case 46:
                    // Blocks with progress at 46 until the timeout from case 45 fires.
                    if (!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(this.LookupSubscription(__timeout1__), segment, context, out env, _locations[2]))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (!this.PostProgressInc(segment, context, 47))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 47;
                    
                case 47:
                    // Removes the subscription of the timeout that has fired before the branch
                    // ends.
                    this.DeleteTimeout(this.LookupSubscription(__timeout1__));
                    if (!this.PostProgressInc(segment, context, 48))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 48;
                    
                case 48:
                    if (!this.PreProgressInc(segment, context, 49))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[52], __eventData[20], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 49;
                    
                // Shared tail: each path enters at a different case (the -2 and other-value paths
                // at 49, the -1 path at 50, the receive path at 51), so the number of closing
                // tracking events varies by path.
                case 49:
                    if (!this.PreProgressInc(segment, context, 50))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[53], __eventData[11], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 50;
                    
                case 50:
                    if (!this.PreProgressInc(segment, context, 51))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[53], __eventData[11], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 51;
                    
                case 51:
                    if (!this.PreProgressInc(segment, context, 52))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[54], __eventData[11], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 52;
                    
                case 52:
                    if (!this.PreProgressInc(segment, context, 53))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[55], __eventData[21], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 53;
                    
                case 53:
                    // Ends one pass: progress returns to 1 and the loop starts again with a new
                    // scope and a new query.
                    if (!this.PostProgressInc(segment, context, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                    
                case 54:
                    // Exit of the loop, reached from case 1 when loopCondition is false.
                    if (!this.PreProgressInc(segment, context, 55))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[55], __eventData[22], this._stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 55;
                    
                case 55:
                    //Finish segment
                    segment.SegmentDone();
                    // After the segment marks itself done, segment 1 is told that this predecessor
                    // has finished.
                    this._segments[1].PredecessorDone(this);
                    break;
                // A progress value with no matching case does nothing and falls through to
                // Completed.
                default:
                    break;
            }
            // Reached only through a break, that is from case 55 or from an unmatched progress
            // value.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        #endregion
    }
}
