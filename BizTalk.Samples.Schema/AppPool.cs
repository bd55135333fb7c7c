namespace BizTalk.Samples.Schema
{
    /// <summary>
    /// The string property of the message context that names a message's application pool
    /// (ApplicationPool1 or ApplicationPool2). The receive location sets it; the controllers'
    /// activation predicates and the correlation type ApplicationPoolType use it.
    /// </summary>
    [System.Serializable]
    public sealed class AppPool : Microsoft.XLANGs.BaseTypes.PropertyBase
    {
    }
}
