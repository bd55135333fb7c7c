/*
 * Runs one orchestration instance as a resumable state machine. segment0 drives the root context
 * and segment1 drives the body scope, and each switches on segment.Progress so that a paused,
 * blocked or breakpointed call re-enters at the step it left. segment0 creates Port_Direct and the
 * activation subscriptions, starts the scope context and blocks. segment1 then receives the start
 * message, builds a working copy, runs a transaction scope, queries running instances through
 * OrchestrationInfo, and either terminates or runs segments 5 and 7 before committing. State is
 * shared through _stateMgrs: slot 0 holds the root context, slot 1 the scope context and slot 2
 * the transaction state.
 */
namespace BizTalk.Samples.ApplicationPool1 {
  
  
  internal sealed partial class ProcessControllerAppPool1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
    
    /// <summary>
    /// Drives the root context. It sets up the port and subscriptions, hands control to the scope
    /// context, and resumes at progress 3 to release state and commit. On its normal path segment1
    /// ends by calling PredecessorDone on this segment.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
      Microsoft.XLANGs.Core.Segment segment = this._segments[0];
      Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[0]));
      // Slot 2 stays null until segment1 reaches its progress 16, so this cast can yield null.
      // That is why progress 3 tests it before each use.
      BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__Transaction_2_2 __Transaction_state = ((BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__Transaction_2_2)(this._stateMgrs[2]));
      BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_root_0 __root_context = ((BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_root_0)(this._stateMgrs[0]));
      // This local is re-read from slot 1 on every call. Progress 3 therefore sees the scope
      // context that progress 1 stored, even though the local assigned there is lost when the
      // method returns.
      BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_1 __ProcessControllerAppPool1__1_context = ((BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_1)(this._stateMgrs[1]));
      // Every case first moves Progress forward and then either falls through with goto or
      // returns. A later call restarts at the recorded step instead of repeating finished work.
      switch (segment.Progress) {
        case 0:
          // Port_Direct must exist before the subscription wrappers are built, because both
          // wrappers are bound to it.
          this.Port_Direct = new BizTalk.Samples.ApplicationPool1.PortType_Direct(0, this);
          context.PrologueCompleted = true;
          // Both wrappers use the activation subscription ids. segment1 progress 3 reads its
          // message through __subWrapper0.
          __root_context.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], this.Port_Direct, this);
          __root_context.__subWrapper1 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[1], this.Port_Direct, this);
          // When PostProgressInc reports false, the method returns Paused with Progress already
          // recorded.
          if (!this.PostProgressInc(segment, context, 1)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // A caller that asks to stop on Initialized gets control back once setup is done.
          // Otherwise execution goes straight on to creating the scope context.
          if (((stopOn 
                & Microsoft.XLANGs.Core.StopConditions.Initialized) 
                == 0)) {
            goto case 1;
          }
          return Microsoft.XLANGs.Core.StopConditions.Initialized;
        case 1:
          // The new scope context is stored in slot 1 so that segment1 and later calls of this
          // method find it there.
          __ProcessControllerAppPool1__1_context = new BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_1(this);
          this._stateMgrs[1] = __ProcessControllerAppPool1__1_context;
          if (this.PostProgressInc(segment, context, 2)) {
            goto case 2;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 2:
          // Starting the child context is followed by Blocked. The next call, with Progress at 3,
          // runs only after the scope's work lets this segment continue.
          __root_context.StartContext(segment, __ProcessControllerAppPool1__1_context);
          if (!this.PostProgressInc(segment, context, 3)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          return Microsoft.XLANGs.Core.StopConditions.Blocked;
        case 3:
          // Each field is reset behind its own null test. Either state object may be absent, for
          // example slot 2 when segment1 stopped before progress 16.
          if ((__Transaction_state != null)) {
            __Transaction_state.__strProcessControllerName = default(string);
          }
          if ((__Transaction_state != null)) {
            __Transaction_state.__strCallingOrchestrationName = default(string);
          }
          // Messages are released with UnrefMessage before the field is nulled, which balances the
          // RefMessage made when they were assigned.
          if (((__Transaction_state != null) 
                && (null != __Transaction_state.__msgStartAppPoolWorking))) {
            __Transaction_state.UnrefMessage(__Transaction_state.__msgStartAppPoolWorking);
            __Transaction_state.__msgStartAppPoolWorking = null;
          }
          if ((__ProcessControllerAppPool1__1_context != null)) {
            __ProcessControllerAppPool1__1_context.__strProcessControllerName = default(string);
          }
          if ((__ProcessControllerAppPool1__1_context != null)) {
            __ProcessControllerAppPool1__1_context.__strCallingOrchestrationName = default(string);
          }
          if ((__ProcessControllerAppPool1__1_context != null)) {
            __ProcessControllerAppPool1__1_context.__objWMI = default(BizTalk.Samples.WMIHelper.OrchestrationInfo);
          }
          // The correlation set is cleared only when it was created, at segment1 progress 2.
          if (((__ProcessControllerAppPool1__1_context != null) 
                && (null != __ProcessControllerAppPool1__1_context.__ApplicationPoolSet))) {
            __ProcessControllerAppPool1__1_context.__ApplicationPoolSet = default(Microsoft.XLANGs.Core.Correlation);
          }
          if (((__ProcessControllerAppPool1__1_context != null) 
                && (null != __ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking))) {
            __ProcessControllerAppPool1__1_context.UnrefMessage(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking);
            __ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking = null;
          }
          // The port is closed only after all message references are dropped, and then it is
          // nulled so nothing later in this instance reuses it.
          this.Port_Direct.Close(__root_context, segment);
          this.Port_Direct = null;
          // If the root context cannot yet prepare to commit, the method returns Blocked with
          // Progress still 3. The whole cleanup block reruns on the next call, and its null tests
          // make that repeat harmless.
          if (!__root_context.CleanupAndPrepareToCommit(segment)) {
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          }
          if (this.PostProgressInc(segment, context, 4)) {
            goto case 4;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 4:
          // The scope context's Finally runs before ServiceDone and the root OnCommit, so the
          // inner scope is closed before the service is marked done.
          __ProcessControllerAppPool1__1_context.Finally();
          this.ServiceDone(segment, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[0])));
          __root_context.OnCommit();
          break;
      }
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    
    /// <summary>
    /// Runs the body scope. It receives the start message, sets default options, copies the
    /// message, runs the transaction, and checks running instances. A negative WMI result ends in
    /// termination; otherwise it runs segments 5 and 7 and commits.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
      // msgVar is filled by GetMessageId at progress 3 and consumed by ReceiveMessage in the same
      // call.
      Microsoft.XLANGs.Core.Envelope msgVar = null;
      Microsoft.XLANGs.Core.Segment segment = this._segments[1];
      Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1]));
      BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__Transaction_2_2 __Transaction_state = ((BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__Transaction_2_2)(this._stateMgrs[2]));
      BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_root_0 __root_context = ((BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_root_0)(this._stateMgrs[0]));
      BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_1 __ProcessControllerAppPool1__1_context = ((BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__ProcessControllerAppPool1_1)(this._stateMgrs[1]));
      switch (segment.Progress) {
        case 0:
          // The prologue resets every scope variable to its type default, so 0, false or null,
          // before any step assigns them.
          __ProcessControllerAppPool1__1_context.__objWMI = default(BizTalk.Samples.WMIHelper.OrchestrationInfo);
          __ProcessControllerAppPool1__1_context.__intRunningInstances = default(int);
          __ProcessControllerAppPool1__1_context.__intStopSuspendedLimit = default(int);
          __ProcessControllerAppPool1__1_context.__strCallingOrchestrationName = default(string);
          __ProcessControllerAppPool1__1_context.__boolStopOnSuspends = default(bool);
          __ProcessControllerAppPool1__1_context.__strProcessControllerName = default(string);
          __ProcessControllerAppPool1__1_context.__boolIncludeDehydrated = default(bool);
          __ProcessControllerAppPool1__1_context.__intWMIResults = default(int);
          __ProcessControllerAppPool1__1_context.__intHoldTimeSec = default(int);
          __ProcessControllerAppPool1__1_context.__intCacheRefreshMin = default(int);
          __ProcessControllerAppPool1__1_context.__intExceptionCount = default(int);
          __ProcessControllerAppPool1__1_context.__intRunningInstancesMaster = default(int);
          __ProcessControllerAppPool1__1_context.__intStopSuspendedLimitMaster = default(int);
          __ProcessControllerAppPool1__1_context.__intHoldTimeSecMaster = default(int);
          __ProcessControllerAppPool1__1_context.__boolStopOnSuspendsMaster = default(bool);
          __ProcessControllerAppPool1__1_context.__boolIncludeDehydratedMaster = default(bool);
          context.PrologueCompleted = true;
          // Steps that only assign a variable use PostProgressInc, recording the move after the
          // work. Tracking steps use PreProgressInc first, so the event is not fired again after a
          // resume.
          if (this.PostProgressInc(segment, context, 1)) {
            goto case 1;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 1:
          if (!this.PreProgressInc(segment, context, 2)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[0], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[0], this._stateMgrs[1].TrackDataStream);
          // Under a debugger the method returns InBreakpoint. Progress already points at the next
          // case, so resuming continues from there.
          if (!this.IsDebugged) {
            goto case 2;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 2:
          if (!this.PreProgressInc(segment, context, 3)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // The correlation is created just before the receive that passes it in its correlation
          // array.
          __ProcessControllerAppPool1__1_context.__ApplicationPoolSet = new Microsoft.XLANGs.Core.Correlation(this, 0, 0);
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[1], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[1], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 3;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 3:
          // If no message matches the subscription yet, the method returns Blocked with Progress
          // still 3, so the next call retries the receive.
          if (!this.Port_Direct.GetMessageId(__root_context.__subWrapper0.getSubscription(this), segment, __ProcessControllerAppPool1__1_context, out msgVar)) {
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          }
          // Any earlier message in the field is released before a new one replaces it, keeping
          // each RefMessage paired with one UnrefMessage.
          if ((null != __ProcessControllerAppPool1__1_context.__msgStartAppPool)) {
            __ProcessControllerAppPool1__1_context.UnrefMessage(__ProcessControllerAppPool1__1_context.__msgStartAppPool);
          }
          __ProcessControllerAppPool1__1_context.__msgStartAppPool = new BizTalk.Samples.ApplicationPool1.__messagetype_BizTalk_Samples_Schema_schStartAppPool("msgStartAppPool", __ProcessControllerAppPool1__1_context);
          __ProcessControllerAppPool1__1_context.RefMessage(__ProcessControllerAppPool1__1_context.__msgStartAppPool);
          this.Port_Direct.ReceiveMessage(0, msgVar, __ProcessControllerAppPool1__1_context.__msgStartAppPool, new Microsoft.XLANGs.Core.Correlation[] {
                __ProcessControllerAppPool1__1_context.__ApplicationPoolSet}, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), segment);
          if (this.PostProgressInc(segment, context, 4)) {
            goto case 4;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 4:
          if (!this.PreProgressInc(segment, context, 5)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Microsoft.XLANGs.RuntimeTypes.EventData eventData_1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
          eventData_1.Messages.Add(__ProcessControllerAppPool1__1_context.__msgStartAppPool);
          eventData_1.PortName = "Port_Direct";
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[2], eventData_1, this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 5;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 5:
          // Progress 5 through 11 give the option variables their starting values. Both the
          // StopOnSuspends and IncludeDehydrated flags, and their Master copies, become true, and
          // both names become empty strings. The remaining ints stay 0.
          __ProcessControllerAppPool1__1_context.__objWMI = new BizTalk.Samples.WMIHelper.OrchestrationInfo();
          if (this.PostProgressInc(segment, context, 6)) {
            goto case 6;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 6:
          __ProcessControllerAppPool1__1_context.__strCallingOrchestrationName = "";
          if (this.PostProgressInc(segment, context, 7)) {
            goto case 7;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 7:
          __ProcessControllerAppPool1__1_context.__boolStopOnSuspends = true;
          if (this.PostProgressInc(segment, context, 8)) {
            goto case 8;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 8:
          __ProcessControllerAppPool1__1_context.__strProcessControllerName = "";
          if (this.PostProgressInc(segment, context, 9)) {
            goto case 9;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 9:
          __ProcessControllerAppPool1__1_context.__boolIncludeDehydrated = true;
          if (this.PostProgressInc(segment, context, 10)) {
            goto case 10;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 10:
          __ProcessControllerAppPool1__1_context.__boolStopOnSuspendsMaster = true;
          if (this.PostProgressInc(segment, context, 11)) {
            goto case 11;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 11:
          __ProcessControllerAppPool1__1_context.__boolIncludeDehydratedMaster = true;
          if (this.PostProgressInc(segment, context, 12)) {
            goto case 12;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 12:
          if (!this.PreProgressInc(segment, context, 13)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[4], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[2], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 13;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 13:
          // The working message starts as a full copy of msgStartAppPool. Then its AppPoolSet
          // distinguished field is set from the AppPool property of the received message, read
          // with GetPropertyValueThrows.
          BizTalk.Samples.ApplicationPool1.__messagetype_BizTalk_Samples_Schema_schStartAppPool newVarmsgStartAppPoolWorking = new BizTalk.Samples.ApplicationPool1.__messagetype_BizTalk_Samples_Schema_schStartAppPool("msgStartAppPoolWorking", __ProcessControllerAppPool1__1_context);
          newVarmsgStartAppPoolWorking.CopyFrom(__ProcessControllerAppPool1__1_context.__msgStartAppPool);
          newVarmsgStartAppPoolWorking.part.SetDistinguishedField("AppPoolSet", ((string)(__ProcessControllerAppPool1__1_context.__msgStartAppPool.GetPropertyValueThrows(typeof(BizTalk.Samples.Schema.AppPool)))));
          // From here only the working copy is held. msgStartAppPool is released and nulled right
          // after being copied.
          if (((__ProcessControllerAppPool1__1_context != null) 
                && (null != __ProcessControllerAppPool1__1_context.__msgStartAppPool))) {
            __ProcessControllerAppPool1__1_context.UnrefMessage(__ProcessControllerAppPool1__1_context.__msgStartAppPool);
            __ProcessControllerAppPool1__1_context.__msgStartAppPool = null;
          }
          if ((null != __ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking)) {
            __ProcessControllerAppPool1__1_context.UnrefMessage(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking);
          }
          __ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking = newVarmsgStartAppPoolWorking;
          __ProcessControllerAppPool1__1_context.RefMessage(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking);
          // ConstructionCompleteEvent is called only after the new message is referenced and
          // stored in its field.
          __ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking.ConstructionCompleteEvent();
          if (this.PostProgressInc(segment, context, 14)) {
            goto case 14;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 14:
          if (!this.PreProgressInc(segment, context, 15)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Microsoft.XLANGs.RuntimeTypes.EventData eventData_2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
          eventData_2.Messages.Add(__ProcessControllerAppPool1__1_context.__msgStartAppPoolWorking);
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[5], eventData_2, this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 15;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 15:
          if (!this.PreProgressInc(segment, context, 16)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[6], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[3], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 16;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 16:
          // The transaction state is put in slot 2. segment0 progress 3 reads it from there when
          // it clears its name fields and working message.
          __Transaction_state = new BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__Transaction_2_2(this);
          this._stateMgrs[2] = __Transaction_state;
          if (this.PostProgressInc(segment, context, 17)) {
            goto case 17;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 17:
          // As in segment0, starting a child context is followed by returning Blocked. Progress 18
          // runs when this segment is resumed after the transaction scope.
          __ProcessControllerAppPool1__1_context.StartContext(segment, __Transaction_state);
          if (!this.PostProgressInc(segment, context, 18)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          return Microsoft.XLANGs.Core.StopConditions.Blocked;
        case 18:
          if (!this.PreProgressInc(segment, context, 19)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[18], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[4], this._stateMgrs[1].TrackDataStream);
          // The transaction state's Finally is called after the tracking event, inside the same
          // step, so both belong to progress 18.
          __Transaction_state.Finally();
          if (!this.IsDebugged) {
            goto case 19;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 19:
          if (!this.PreProgressInc(segment, context, 20)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[19], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[5], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 20;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 20:
          // A fresh OrchestrationInfo replaces the one made at progress 5 before the
          // running-instance query.
          __ProcessControllerAppPool1__1_context.__objWMI = new BizTalk.Samples.WMIHelper.OrchestrationInfo();
          if (this.PostProgressInc(segment, context, 21)) {
            goto case 21;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 21:
          if (!this.PreProgressInc(segment, context, 22)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[20], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[6], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 22;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 22:
          // GetRunningInfo receives __strProcessControllerName along with the literal arguments 1,
          // 0, true and false. Its int result alone chooses the branch at progress 24.
          __ProcessControllerAppPool1__1_context.__intWMIResults = __ProcessControllerAppPool1__1_context.__objWMI.GetRunningInfo(__ProcessControllerAppPool1__1_context.__strProcessControllerName, 1, 0, true, false);
          if (this.PostProgressInc(segment, context, 23)) {
            goto case 23;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 23:
          if (!this.PreProgressInc(segment, context, 24)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[21], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[10], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 24;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 24:
          // A result of 0 or more, such as 0 or 1, skips to progress 27 and continues. A result
          // such as -1 goes through progress 25 to termination at 26.
          if (__ProcessControllerAppPool1__1_context.__intWMIResults >= 0) {
            if (this.PostProgressInc(segment, context, 27)) {
              goto case 27;
            }
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          if (this.PostProgressInc(segment, context, 25)) {
            goto case 25;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 25:
          if (!this.PreProgressInc(segment, context, 26)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[22], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[9], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 26;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 26:
          // The terminate text names the process controller and states that only one running
          // instance may exist. The segment is then marked done and the method returns Completed
          // without signalling segment 0.
          this.RequestTerminate(__ProcessControllerAppPool1__1_context, string.Concat("This is a Process Controller named ", __ProcessControllerAppPool1__1_context.__strProcessControllerName, ".  Only one running instance can exist at one time."));
          segment.SegmentDone();
          break;
        case 27:
          if (!this.PreProgressInc(segment, context, 28)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[23], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[11], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 28;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 28:
          if (!this.PreProgressInc(segment, context, 29)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[24], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[12], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 29;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 29:
          // Segments 5 and 7 are handed to RunSegments and this segment returns Blocked. The next
          // call enters at progress 30.
          segment.RunSegments(new Microsoft.XLANGs.Core.Segment[] {
                    this._segments[5],
                    this._segments[7]}, this);
          if (!this.PostProgressInc(segment, context, 30)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          return Microsoft.XLANGs.Core.StopConditions.Blocked;
        case 30:
          if (!this.PreProgressInc(segment, context, 31)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[25], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[23], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 31;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 31:
          if (!this.PreProgressInc(segment, context, 32)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          this.Tracker.FireEvent(BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventLocations[3], BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1.__eventData[24], this._stateMgrs[1].TrackDataStream);
          if (!this.IsDebugged) {
            goto case 32;
          }
          return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
        case 32:
          // Commit preparation can block. Progress stays at 32 until CleanupAndPrepareToCommit
          // succeeds.
          if (!__ProcessControllerAppPool1__1_context.CleanupAndPrepareToCommit(segment)) {
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          }
          if (this.PostProgressInc(segment, context, 33)) {
            goto case 33;
          }
          return Microsoft.XLANGs.Core.StopConditions.Paused;
        case 33:
          if (!this.PreProgressInc(segment, context, 34)) {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // After OnCommit the code always falls into progress 34, so SegmentDone follows the
          // commit in the same call.
          __ProcessControllerAppPool1__1_context.OnCommit();
          goto case 34;
        case 34:
          segment.SegmentDone();
          // PredecessorDone on segment 0 lets the root segment go on to its cleanup and commit at
          // progress 3.
          this._segments[0].PredecessorDone(this);
          break;
      }
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
  }
}
