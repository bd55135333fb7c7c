/*
 * Defines the two message types that the ApplicationPool1 code passes around, one for the start
 * message and one for the invoice, plus a part wrapper class for each schema. Each message type
 * holds exactly one part, named "part", at index 0. Its constructor runs the base message
 * constructor with the name and context, then creates the wrapper over itself and registers it
 * with AddPart. The MessageTypeAttribute on each type names the schema, the part name, the index,
 * the wrapper type, and the message type string built from the target namespace and root node.
 */
namespace BizTalk.Samples.ApplicationPool1 {
    using BizTalk.Samples.Schema;
    
    
    /// <summary>
    /// The part name "part", its index 0 and the wrapper type listed here are the same ones
    /// __CreatePartWrappers uses, so the declared layout and the registered part agree.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "BizTalk.Samples.Schema.schStartAppPool", new System.Type[] {
                typeof(BizTalk.Samples.Schema.schStartAppPool)}, new string[] {
                "part"}, new System.Type[] {
                typeof(__BizTalk_Samples_Schema_schStartAppPool__)}, 0, "http://BizTalk.Samples.Schema.schStartAppPool#StartAppPool")]
    public sealed class __messagetype_BizTalk_Samples_Schema_schStartAppPool : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __BizTalk_Samples_Schema_schStartAppPool__ part;
        
        private void __CreatePartWrappers() {
            // The wrapper gets this message, the part name and the index. AddPart then registers
            // that same object under the same name and index, so the field and the base class's
            // part list refer to one part.
            this.part = new __BizTalk_Samples_Schema_schStartAppPool__(this, "part", 0);
            base.AddPart("part", 0, this.part);
        }
        
        public __messagetype_BizTalk_Samples_Schema_schStartAppPool(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Every new message gets its part here; without this call the part field would stay
            // null.
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Same single-part layout as above, bound to schema schInvoice; the same name and index
    /// rules apply.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "BizTalk.Samples.Schema.schInvoice", new System.Type[] {
                typeof(BizTalk.Samples.Schema.schInvoice)}, new string[] {
                "part"}, new System.Type[] {
                typeof(__BizTalk_Samples_Schema_schInvoice__)}, 0, "http://BizTalk.Samples.Schema.schInvoice#Invoice")]
    public sealed class __messagetype_BizTalk_Samples_Schema_schInvoice : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __BizTalk_Samples_Schema_schInvoice__ part;
        
        private void __CreatePartWrappers() {
            this.part = new __BizTalk_Samples_Schema_schInvoice__(this, "part", 0);
            base.AddPart("part", 0, this.part);
        }
        
        public __messagetype_BizTalk_Samples_Schema_schInvoice(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Part wrapper of the start-app-pool message: its one part holds a schStartAppPool document,
    /// whose distinguished fields the controllers read and write by name.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __BizTalk_Samples_Schema_schStartAppPool__ : Microsoft.XLANGs.Core.Part {
        
        public __BizTalk_Samples_Schema_schStartAppPool__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
    
    /// <summary>
    /// Part wrapper of the invoice message: its one part holds a schInvoice document.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __BizTalk_Samples_Schema_schInvoice__ : Microsoft.XLANGs.Core.Part {
        
        public __BizTalk_Samples_Schema_schInvoice__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
}
