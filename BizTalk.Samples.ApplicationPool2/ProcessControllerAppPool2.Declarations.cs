namespace BizTalk.Samples.ApplicationPool2
{
    using System;
    using Microsoft.XLANGs.BaseTypes;

    // The fields of ProcessControllerAppPool2 that its other pieces read, declared as pool 1
    // declares them in Process_Controller_-_Application_Pool.odx.orig.cs.
    internal sealed partial class ProcessControllerAppPool2 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        // Identity of this service type, shared by all instances.
        [System.NonSerialized()]
        private static System.Guid _serviceId;

        // Subscription IDs, one per entry of StaticSubscriptionsInformation.
        [System.NonSerialized()]
        private static System.Guid[] _activationSubIds;

        // Correlation types for this service. ApplicationPoolType is the one used by the convoy on
        // Operation_1 and Operation_2.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
        
        // Convoy set IDs for the static convoy declared on ApplicationPoolType. Later purchase order
        // messages must match the AppPool value captured at activation.
        [System.NonSerialized()]
        private static System.Guid[] _convoySetIds;

        // The service is declared internal.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;

        public static readonly bool __execable;

        // Port bound directly to the MessageBox with ordered delivery. Both the start message
        // (Operation_1) and the purchase orders (Operation_2) arrive here. Purchase orders reach
        // this instance only through the ApplicationPoolSet correlation.
        [Microsoft.XLANGs.BaseTypes.DirectBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariableAttribute("Port_Direct")]
        [Microsoft.XLANGs.BaseTypes.OrderedDeliveryAttribute()]
        internal PortType_Direct Port_Direct;
        
        // Promoted property used both in the activation filter ("ApplicationPool2") and as the
        // only property of the ApplicationPoolType correlation.
        private static BizTalk.Samples.Schema.AppPool _prop_BizTalk_Samples_Schema_AppPool;
        
        // Activation predicate groups for the AppPool == "ApplicationPool2" filter.
        [System.NonSerialized()]
        private static Microsoft.XLANGs.Core.PredicateGroup[] _predicates0;

        // The flow has three Delay shapes: the exception hold, the default hold and the cache
        // refresh hold.
        private System.Guid __timeout0__;
        private System.Guid __timeout1__;
        private System.Guid __timeout2__;

        // Port metadata for Port_Direct.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;

        // Event locations of the tracking positions.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        public static int[] __progressLocation0;
        public static int[] __progressLocation1;
        public static int[] __progressLocation2;
        public static int[] __progressLocation3;
        public static int[] __progressLocation4;
        public static int[] __progressLocation5;
        public static int[] __progressLocation6;
        public static int[] __progressLocation7;
        public static int[] __progressLocation8;
        public static int[] __progressLocation9;
        public static int[] __progressLocation10;
        // Collects the eleven __progressLocation arrays above.
        public static int[][] __progressLocations;

        // Cached location objects for this service type. They are not serialized, so they are not
        // part of the persisted instance state.
        [System.NonSerialized()]
        private static  Microsoft.XLANGs.Core.CachedObject[] _locations;
    }
}
