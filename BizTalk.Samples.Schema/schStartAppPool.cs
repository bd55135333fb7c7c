namespace BizTalk.Samples.Schema
{
    using Microsoft.XLANGs.BaseTypes;

    /// <summary>
    /// The start message of a pool's controller, and the fact the rules policy ApplicationPool
    /// fills with the pool's settings.
    /// </summary>
    [Schema("http://BizTalk.Samples.Schema.schStartAppPool", "StartAppPool")]
    [DistinguishedField("AppPoolSet", typeof(string))]
    [DistinguishedField("CallingOrchestrationName", typeof(string))]
    [DistinguishedField("ProcessControllerName", typeof(string))]
    [DistinguishedField("RunningInstances", typeof(int))]
    [DistinguishedField("StopSuspendedLimit", typeof(int))]
    [DistinguishedField("RuleRefreshIntervalMin", typeof(int))]
    [DistinguishedField("WMIIntervalSec", typeof(int))]
    [DistinguishedField("StopOnSuspends", typeof(bool))]
    [DistinguishedField("IncludeDehydrated", typeof(bool))]
    public sealed class schStartAppPool
    {
    }
}
