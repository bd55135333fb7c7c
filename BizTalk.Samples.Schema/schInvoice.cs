namespace BizTalk.Samples.Schema
{
    /// <summary>The invoice that pool 1 paces into SubmitInvoice.</summary>
    [Microsoft.XLANGs.BaseTypes.Schema("http://BizTalk.Samples.Schema.schInvoice", "Invoice")]
    public sealed class schInvoice
    {
    }
}
