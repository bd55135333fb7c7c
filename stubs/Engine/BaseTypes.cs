// Stand-in for the orchestration engine's Microsoft.XLANGs.BaseTypes namespace: the attributes,
// enums and base types that the project's orchestrations and schemas use, and no others. Most
// attributes only carry what the compiled orchestrations declare; the host reads
// MessageTypeAttribute and DistinguishedFieldAttribute.
using System;

namespace Microsoft.XLANGs.BaseTypes
{
    public enum EXLangSAccess { ePublic, eInternal }

    public enum EXLangSMessageInfo { eThirdKind }

    public enum EXLangSCallCompensationInfo { eHasRequestResponse = 1 }

    public enum EXLangPredicateOperator { Equals }

    [Flags]
    public enum EXLangSParameter { ePort = 1, eImplements = 2 }

    public enum EXLangSServiceInfo { eLongRunning }

    public enum Polarity { implements, uses }

    /// <summary>A promoted property of the message context; the host keys it by its type's full name.</summary>
    public abstract class PropertyBase { }

    /// <summary>A message as the orchestration code sees it.</summary>
    public abstract class XLANGMessage { }

    /// <summary>A message part as the orchestration code sees it.</summary>
    public abstract class XLANGPart
    {
        /// <summary>Replaces the part's content with a copy of the given XML node.</summary>
        public abstract void LoadFrom(object source);
    }

    /// <summary>Declares the namespace and root element of a schema class.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaAttribute : Attribute
    {
        public SchemaAttribute(string targetNamespace, string rootElement) { }
    }

    /// <summary>Declares a distinguished field of a schema: a child element of the root read and written by name as a .NET type.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class DistinguishedFieldAttribute : Attribute
    {
        public DistinguishedFieldAttribute(string name, Type type)
        {
            Name = name;
            Type = type;
        }
        public string Name { get; }
        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MessageTypeAttribute : Attribute
    {
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] schemaTypes, string[] partNames, Type[] partTypes, int bodyPart, string messageType)
        {
            SchemaTypes = schemaTypes;
            MessageType = messageType;
        }
        public Type[] SchemaTypes { get; }
        /// <summary>The message type, "namespace#root".</summary>
        public string MessageType { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Field)]
    public sealed class BPELExportableAttribute : Attribute
    {
        public BPELExportableAttribute(bool exportable) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PortTypeAttribute : Attribute
    {
        public PortTypeAttribute(EXLangSAccess access, string name) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PortTypeOperationAttribute : Attribute
    {
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faults) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CorrelationTypeAttribute : Attribute
    {
        public CorrelationTypeAttribute(EXLangSAccess access, string[] properties) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CallCompensationAttribute : Attribute
    {
        public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] parameters, string[] ports) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class StaticConvoyAttribute : Attribute
    {
        public StaticConvoyAttribute(int index, Type[] correlationTypes) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class StaticSubscriptionAttribute : Attribute
    {
        public StaticSubscriptionAttribute(int index, string port, string operation, int convoy, int correlation, bool activation) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ActivationPredicateAttribute : Attribute
    {
        public ActivationPredicateAttribute(int index, bool[] flags, Type[] properties, EXLangPredicateOperator[] operators, object[] values) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServicePortsAttribute : Attribute
    {
        public ServicePortsAttribute(EXLangSParameter[] flags, Type[] portTypes, string[] names, Type[] links) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DirectBindingAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PortAttribute : Attribute
    {
        public PortAttribute(EXLangSParameter flags) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class OrderedDeliveryAttribute : Attribute { }
}
