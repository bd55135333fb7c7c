/*
 * Declares the port types and the correlation type that a BizTalk orchestration in this namespace
 * uses. PortType_Direct takes two one-way operations, one for the start message type and one for
 * the purchase order type. PortType_Send takes only the purchase order operation.
 * ApplicationPoolType correlates on a single message property. Each port type describes its
 * operations twice, once in attributes and once in static OperationInfo fields, and
 * OperationsInformation exposes those fields by name.
 */
using System;
using System.Collections;
using Microsoft.XLANGs.BaseTypes;
namespace BizTalk.Samples.ApplicationPool2
{
    /// <summary>
    /// Each PortTypeOperationAttribute pairs an operation name with its message type, and these
    /// names must match the OperationInfo names and the OperationsInformation keys below.
    /// </summary>
    [System.Serializable]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1",new System.Type[] {
            typeof(__messagetype_BizTalk_Samples_Schema_schStartAppPool)},new string[] {
            })]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_2",new System.Type[] {
            typeof(__messagetype_BizTalk_Samples_Schema_schPurchaseOrder)},new string[] {
            })]
    internal sealed class PortType_Direct : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        // Marks the type as internal, which matches the eInternal access in the PortTypeAttribute.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        // Operation_1 is one-way and declares the start message type as its message. The field is
        // static and not readonly, so every port instance shares it.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(BizTalk.Samples.ApplicationPool2.PortType_Direct), typeof(BizTalk.Samples.ApplicationPool2.__messagetype_BizTalk_Samples_Schema_schStartAppPool), null, new System.Type[] {
                    }, new string[] {
                    });
        // Operation_2 has the same shape as Operation_1 but carries the purchase order message
        // type.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_2 = new Microsoft.XLANGs.Core.OperationInfo("Operation_2", System.Web.Services.Description.OperationFlow.OneWay, typeof(BizTalk.Samples.ApplicationPool2.PortType_Direct), typeof(BizTalk.Samples.ApplicationPool2.__messagetype_BizTalk_Samples_Schema_schPurchaseOrder), null, new System.Type[] {
                    }, new string[] {
                    });
        // Passes the port info number and the service proxy straight to the engine base class.
        public PortType_Direct (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s)
        {
        }
        // Copy constructor that Clone relies on.
        public PortType_Direct (PortType_Direct p) : 
                base(p)
        {
        }
        // Uses the copy constructor, so the clone keeps this sealed type and not just the PortBase
        // type.
        public override Microsoft.XLANGs.Core.PortBase Clone ()
        {
            return new BizTalk.Samples.ApplicationPool2.PortType_Direct(this);
        }
        public static System.Collections.Hashtable OperationsInformation
        {
            get
            {
                // A new Hashtable is built on every read, so a caller that changes it does not
                // affect other callers or the static fields. It holds two entries keyed by
                // operation name.
                System.Collections.Hashtable operationsInformation =  new System.Collections.Hashtable();
                operationsInformation["Operation_1"] = BizTalk.Samples.ApplicationPool2.PortType_Direct.Operation_1;
                operationsInformation["Operation_2"] = BizTalk.Samples.ApplicationPool2.PortType_Direct.Operation_2;
                return operationsInformation;
            }
        }
    }
    /// <summary>
    /// The correlation set is defined by exactly one property, the one named here and also
    /// instantiated in _properties.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.CorrelationTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, new string[] {
            "BizTalk.Samples.Schema.AppPool"})]
    internal sealed class ApplicationPoolType : Microsoft.XLANGs.Core.CorrelationType
    {
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        // A single static array is shared by every instance. Properties and PropertiesList return
        // this same array, so a change to one of its elements is seen through both.
        private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
                    new BizTalk.Samples.Schema.AppPool()};
        public override Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties
        {
            get
            {
                return _properties;
            }
        }
        public static Microsoft.XLANGs.BaseTypes.PropertyBase[] PropertiesList
        {
            get
            {
                return _properties;
            }
        }
    }
    /// <summary>
    /// Mirrors PortType_Direct, but with only the purchase order operation.
    /// </summary>
    [System.Serializable]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1",new System.Type[] {
            typeof(__messagetype_BizTalk_Samples_Schema_schPurchaseOrder)},new string[] {
            })]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    internal sealed class PortType_Send : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(BizTalk.Samples.ApplicationPool2.PortType_Send), typeof(BizTalk.Samples.ApplicationPool2.__messagetype_BizTalk_Samples_Schema_schPurchaseOrder), null, new System.Type[] {
                    }, new string[] {
                    });
        public PortType_Send (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s)
        {
        }
        public PortType_Send (PortType_Send p) : 
                base(p)
        {
        }
        public override Microsoft.XLANGs.Core.PortBase Clone ()
        {
            return new BizTalk.Samples.ApplicationPool2.PortType_Send(this);
        }
        public static System.Collections.Hashtable OperationsInformation
        {
            get
            {
                // Holds one entry, keyed by "Operation_1", the same name as in the attribute
                // above.
                System.Collections.Hashtable operationsInformation =  new System.Collections.Hashtable();
                operationsInformation["Operation_1"] = BizTalk.Samples.ApplicationPool2.PortType_Send.Operation_1;
                return operationsInformation;
            }
        }
    }
}
