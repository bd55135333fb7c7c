namespace BizTalk.Samples.Schema
{
    /// <summary>The purchase order that pool 2 paces into SubmitPO.</summary>
    [Microsoft.XLANGs.BaseTypes.Schema("http://BizTalk.Samples.Schema.schPurchaseOrder", "PurchaseOrder")]
    public sealed class schPurchaseOrder
    {
    }
}
