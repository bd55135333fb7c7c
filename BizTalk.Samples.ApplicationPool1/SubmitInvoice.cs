namespace BizTalk.Samples.ApplicationPool1
{
    using System;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;

    /// <summary>
    /// The worker of pool 1. ProcessControllerAppPool1 execs it with the invoice it has just
    /// received; it holds the invoice for a few seconds, as submitting takes time, then sends it
    /// through Port_Send to the pool's Out folder and ends. While it holds it counts as a running
    /// instance, which is what the controller's limit is measured against.
    /// </summary>
    internal sealed class SubmitInvoice : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        // Seconds the invoice is held before it is sent.
        private const int HoldTimeSec = 3;

        public static readonly EXLangSAccess __access;
        public static readonly bool __execable;
        private static System.Guid _serviceId;
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;

        [Microsoft.XLANGs.Core.UserVariableAttribute("Port_Send")]
        internal PortType_Send Port_Send;

        private System.Guid __timeout0__;

        static SubmitInvoice()
        {
            __access = EXLangSAccess.eInternal;
            __execable = true;
            _serviceId = HashHelper.HashServiceType(typeof(SubmitInvoice));
            // The port field is found by name; the bindings give this port its Out folder.
            _portInfo = new PortInfo[] {
                new PortInfo(
                    new OperationInfo[] { PortType_Send.Operation_1 },
                    typeof(SubmitInvoice).GetField("Port_Send", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Polarity.uses,
                    false,
                    HashHelper.HashPort(typeof(SubmitInvoice), "Port_Send"),
                    null)
            };
        }

        /// <summary>Instance the engine starts for an exec; the exec's arguments are in Arguments.</summary>
        public SubmitInvoice(System.Guid instanceId, BTXSession session, BTXEvents tracker)
            : base(instanceId, session, "SubmitInvoice", tracker)
        {
            _segments = new Segment[] {
                new Segment(new Segment.SegmentCode(this.segment0), 0, 0, 0),
                new Segment(new Segment.SegmentCode(this.segment1), 1, 1, 1)
            };
            _rootContext = new __SubmitInvoice_root_0(this);
            _stateMgrs = new IStateManager[2];
            _stateMgrs[0] = _rootContext;
            FinalConstruct();
        }

        public override System.Guid ServiceId {
            get {
                return _serviceId;
            }
        }

        public override PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // root
        [Serializable()]
        public class __SubmitInvoice_root_0 : ServiceContext
        {
            public __SubmitInvoice_root_0(Service svc) : base(svc, "SubmitInvoice") { }

            public override int Index { get { return 0; } }

            public override Segment InitialSegment { get { return this._service._segments[0]; } }

            public override Segment FinalSegment { get { return this._service._segments[0]; } }

            public override int CompensationSegment { get { return -1; } }
        }

        // context
        [Serializable()]
        public class __SubmitInvoice_1 : LongRunningTransaction
        {
            [UserVariable("msgInvoice")]
            public __messagetype_BizTalk_Samples_Schema_schInvoice __msgInvoice;

            public __SubmitInvoice_1(Service svc) : base(svc, "SubmitInvoice") { }

            public override int Index { get { return 1; } }

            public override Segment InitialSegment { get { return this._service._segments[1]; } }

            public override Segment FinalSegment { get { return this._service._segments[1]; } }

            public override int CompensationSegment { get { return -1; } }
        }

        /// <summary>
        /// The root segment: opens the send port, starts the body context and waits for it, then
        /// releases the message, closes the port and ends the instance.
        /// </summary>
        public StopConditions segment0(StopConditions stopOn)
        {
            Segment segment = this._segments[0];
            Context context = (Context)this._stateMgrs[0];
            __SubmitInvoice_1 __SubmitInvoice_1_context = (__SubmitInvoice_1)this._stateMgrs[1];
            switch (segment.Progress)
            {
                case 0:
                    this.Port_Send = new PortType_Send(0, this);
                    context.PrologueCompleted = true;
                    if (!this.PostProgressInc(segment, context, 1))
                        return StopConditions.Paused;
                    goto case 1;
                case 1:
                    __SubmitInvoice_1_context = new __SubmitInvoice_1(this);
                    this._stateMgrs[1] = __SubmitInvoice_1_context;
                    if (!this.PostProgressInc(segment, context, 2))
                        return StopConditions.Paused;
                    goto case 2;
                case 2:
                    // Waits here until segment 1 calls PredecessorDone.
                    context.StartContext(segment, __SubmitInvoice_1_context);
                    if (!this.PostProgressInc(segment, context, 3))
                        return StopConditions.Paused;
                    return StopConditions.Blocked;
                case 3:
                    if (__SubmitInvoice_1_context.__msgInvoice != null)
                    {
                        __SubmitInvoice_1_context.UnrefMessage(__SubmitInvoice_1_context.__msgInvoice);
                        __SubmitInvoice_1_context.__msgInvoice = null;
                    }
                    this.Port_Send.Close(context, segment);
                    this.Port_Send = null;
                    if (!context.CleanupAndPrepareToCommit(segment))
                        return StopConditions.Blocked;
                    if (!this.PostProgressInc(segment, context, 4))
                        return StopConditions.Paused;
                    goto case 4;
                case 4:
                    __SubmitInvoice_1_context.Finally();
                    this.ServiceDone(segment, context);
                    context.OnCommit();
                    break;
            }
            return StopConditions.Completed;
        }

        /// <summary>
        /// The body: takes the invoice it was exec'd with, holds it HoldTimeSec seconds and
        /// sends it.
        /// </summary>
        public StopConditions segment1(StopConditions stopOn)
        {
            Envelope envelope = null;
            Segment segment = this._segments[1];
            Context context = (Context)this._stateMgrs[1];
            __SubmitInvoice_1 __SubmitInvoice_1_context = (__SubmitInvoice_1)this._stateMgrs[1];
            switch (segment.Progress)
            {
                case 0:
                    // The exec's only argument is the controller's msgInvoice; the worker keeps its own copy.
                    __SubmitInvoice_1_context.__msgInvoice = new __messagetype_BizTalk_Samples_Schema_schInvoice("msgInvoice", __SubmitInvoice_1_context);
                    __SubmitInvoice_1_context.__msgInvoice.CopyFrom((XMessage)this.Arguments[0]);
                    __SubmitInvoice_1_context.RefMessage(__SubmitInvoice_1_context.__msgInvoice);
                    context.PrologueCompleted = true;
                    if (!this.PostProgressInc(segment, context, 1))
                        return StopConditions.Paused;
                    goto case 1;
                case 1:
                    this.__timeout0__ = context.PostTimeout(System.DateTime.UtcNow.AddSeconds(HoldTimeSec));
                    if (!this.PostProgressInc(segment, context, 2))
                        return StopConditions.Paused;
                    goto case 2;
                case 2:
                    // Blocked until the hold is over; progress stays at 2.
                    if (!PortBase.GetMessageIdForSubscription(this.LookupSubscription(this.__timeout0__), segment, context, out envelope, null))
                        return StopConditions.Blocked;
                    if (!this.PostProgressInc(segment, context, 3))
                        return StopConditions.Paused;
                    goto case 3;
                case 3:
                    this.DeleteTimeout(this.LookupSubscription(this.__timeout0__));
                    if (!this.PostProgressInc(segment, context, 4))
                        return StopConditions.Paused;
                    goto case 4;
                case 4:
                    this.Port_Send.SendMessage(0, __SubmitInvoice_1_context.__msgInvoice, context, segment);
                    if (!this.PostProgressInc(segment, context, 5))
                        return StopConditions.Paused;
                    goto case 5;
                case 5:
                    segment.SegmentDone();
                    this._segments[0].PredecessorDone(this);
                    break;
            }
            return StopConditions.Completed;
        }
    }
}
