using System;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;
using System.ComponentModel;
using BizTalk.Samples.Schema;


namespace BizTalk.Samples.ApplicationPool1 {
    #region -- port type declaration --

    /// <summary>
    /// 
    ///  -- PortType: PortType_Direct
    /// 
    /// </summary>
    [System.Serializable]
    [Microsoft.XLANGs.BaseTypes.BPELExportable( false )]
    public sealed class PortType_Direct : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {

        public PortType_Direct(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : base(portInfo, s) {
        }

        public PortType_Direct(PortType_Direct p) : base(p) {
        }

        /// <summary>
        /// Clone goes through the copy constructor, so any field added to this class must also be
        /// copied there or clones will lose it.
        /// </summary>
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_Direct(this);
        }

        #region -- operation declarations --

        /// <summary>
        /// Both operations are one-way: Operation_1 carries the start message and Operation_2 the
        /// invoices. Their position in the port's operation list is what the subscriptions refer
        /// to by index.
        /// </summary>
        internal static readonly Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(PortType_Direct), typeof(__messagetype_BizTalk_Samples_Schema_schStartAppPool), null, new System.Type[] { }, new string[] { });
        internal static readonly Microsoft.XLANGs.Core.OperationInfo Operation_2 = new Microsoft.XLANGs.Core.OperationInfo("Operation_2", System.Web.Services.Description.OperationFlow.OneWay, typeof(PortType_Direct), typeof(__messagetype_BizTalk_Samples_Schema_schInvoice), null, new System.Type[] { }, new string[] { });

        #endregion
    }

    #endregion

}
