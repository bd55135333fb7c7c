using System;

namespace BizTalk.Samples.WMIHelper
{
    /// <summary>
    /// Provides status information about a BizTalk Orchestration using WMI
    /// </summary>
    [System.Serializable]
    public class OrchestrationInfo
    {
        /// <summary>Constructor</summary>
        public OrchestrationInfo()
        { }
 
        /// <summary>Returns the running information for a given orchestration</summary>
        /// <param name="orchName">The Orchestration we are checking counts for</param>
        /// <param name="runningInstances">The number of running instances to check against</param>
        /// <param name="stopSuspendLimit">In the event we are stopping transactions, what suspended limit should cause a stop</param>
        /// <param name="includeDehydrated">Whether to count running dehydrated instances in the totals</param>
        /// <param name="stopOnSuspend">Whether to stop a transaction if the Suspend limit is exceeded</param>
        /// <returns>
        /// An integer with a status value based on the following codes
        /// -2 : Indicates an error finding the orchestration
        /// -1 : Indicates that we are stopping transactions because we exceed a suspend condition
        /// 0 : Indicates that the running instance limit has been reached, and the suspend condition has not been breached
        /// 1 : Indicates a situation where transactions can be sent
        /// </returns>
        public int GetRunningInfo(string orchName, int runningInstances, int stopSuspendLimit, bool includeDehydrated, bool stopOnSuspend)
        {
            int result;
            int currentRunning = 0;
            int currentSuspended = 0;

            try
            {
                //Find out how many orchesrations there are in the group
                using System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher();
                System.Management.ManagementScope scope = new System.Management.ManagementScope(@"root\MicrosoftBizTalkServer");
                mos.Scope = scope;
                System.Management.SelectQuery query = new System.Management.SelectQuery();
                query.QueryString = @"SELECT * FROM MSBTS_Orchestration WHERE Name = '" + EscapeWql(orchName) + "'";
                mos.Query = query;
                using System.Management.ManagementObjectCollection results = mos.Get();
                // If no orchestration matches the name, for example a misspelled one, that is an
                // error finding it. If several objects match, only the last one's counts are kept.
                if (results.Count == 0)
                {
                    result = -2;
                    return result;
                }
                foreach (System.Management.ManagementObject mgmtObj in results)
                {
                    // QueryInstanceInfo takes its parameter object from the class definition, so
                    // the input comes from GetMethodParameters even though no values are set on
                    // it.
                    using System.Management.ManagementBaseObject inParams = mgmtObj.GetMethodParameters("QueryInstanceInfo");
                    using System.Management.ManagementBaseObject outParams = mgmtObj.InvokeMethod("QueryInstanceInfo", inParams, null);

                    // Convert.ToInt32 turns a missing or null property into 0 instead of throwing.
                    int numberOfRunningActiveInstances = Convert.ToInt32(outParams["NumberOfRunningActiveInstances"]);
                    int numberOfRunningDehydratedInstances = Convert.ToInt32(outParams["NumberOfRunningDehydratedInstances"]);
                    currentSuspended = Convert.ToInt32(outParams["NumberOfSuspendedInstances"]);
                    if (includeDehydrated)
                    {
                        // With includeDehydrated set, dehydrated instances count toward the limit
                        // too, e.g. 3 active plus 4 dehydrated gives 7 against runningInstances.
                        currentRunning = numberOfRunningActiveInstances + numberOfRunningDehydratedInstances;
                    }
                    else
                    {
                        currentRunning = numberOfRunningActiveInstances;
                    }
                    mgmtObj.Dispose();
                }
            }
            catch (Exception)
            {
                // Any failure in the WMI connection, query or method call ends here, including a
                // missing namespace or a lack of rights, and the limit checks below are skipped.
                result = -2;
                return result;
            }

            // The limit is exclusive: with runningInstances 5, four running instances give 1 and
            // five give 0.
            if (currentRunning < runningInstances)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }

            // The suspend check runs after the running check and overrides it, so -1 wins over
            // both 0 and 1. With stopSuspendLimit at 0, any call with stopOnSuspend set returns
            // -1, even when nothing is suspended.
            if (stopOnSuspend == true && (currentSuspended >= stopSuspendLimit))
            {
                result = -1;
            }

            return result;
        }
 
 
        /// <summary>
        /// Returns the running orchestration count 
        /// </summary>
        /// <param name="orchName">The Orchesration we are querying</param>
        /// <param name="includeDehydrated">Whether or not to include dehydrated instances with the running instances</param>
        /// <returns>Running orchestration count</returns>
        public int GetRunningNumbers(string orchName, bool includeDehydrated)
        {
            int result = 0;
            try
            {
                //Find out how many orchesrations there are in the group
                using System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher();
                System.Management.ManagementScope scope = new System.Management.ManagementScope(@"root\MicrosoftBizTalkServer");
                mos.Scope = scope;
                System.Management.SelectQuery query = new System.Management.SelectQuery();
                query.QueryString = @"SELECT * FROM MSBTS_Orchestration WHERE Name = '" + EscapeWql(orchName) + "'";
                mos.Query = query;
                using System.Management.ManagementObjectCollection orchInstanceData = mos.Get();
                foreach (System.Management.ManagementObject mgmtObj in orchInstanceData)
                {
                    using System.Management.ManagementBaseObject inParams = mgmtObj.GetMethodParameters("QueryInstanceInfo");
                    using System.Management.ManagementBaseObject outParams = mgmtObj.InvokeMethod("QueryInstanceInfo", inParams, null);

                    int numberOfRunningActiveInstances = Convert.ToInt32(outParams["NumberOfRunningActiveInstances"]);
                    int numberOfRunningDehydratedInstances = Convert.ToInt32(outParams["NumberOfRunningDehydratedInstances"]);
                    if (includeDehydrated)
                    {
                        result = numberOfRunningActiveInstances + numberOfRunningDehydratedInstances;
                    }
                    else
                    {
                        result = numberOfRunningActiveInstances;
                    }
                    mgmtObj.Dispose();
                }
            }
            catch (Exception)
            {
                // The -2 error value shares the return channel with a real count, so callers must
                // test for it before treating the result as a number of instances.
                result = -2;
            }
            return result;
        }
 
        /// <summary>
        /// Returns the suspended orchestration count  
        /// </summary>
        /// <param name="orchName">The Orchesration we are querying</param>
        /// <returns>The suspended orchestration count</returns>
        public int GetRunningSuspend(string orchName)
        {
            int result = 0;
            try
            {
                // Count the suspended orchestrations
                using System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher();
                System.Management.ManagementScope scope = new System.Management.ManagementScope(@"root\MicrosoftBizTalkServer");
                mos.Scope = scope;
                System.Management.SelectQuery query = new System.Management.SelectQuery();
                query.QueryString = @"SELECT * FROM MSBTS_Orchestration WHERE Name = '" + EscapeWql(orchName) + "'";
                mos.Query = query;
                using System.Management.ManagementObjectCollection orchInstanceData = mos.Get();
                foreach (System.Management.ManagementObject mgmtObj in orchInstanceData)
                {
                    using System.Management.ManagementBaseObject inParams = mgmtObj.GetMethodParameters("QueryInstanceInfo");
                    using System.Management.ManagementBaseObject outParams = mgmtObj.InvokeMethod("QueryInstanceInfo", inParams, null);

                    result = Convert.ToInt32(outParams["NumberOfSuspendedInstances"]);
                    mgmtObj.Dispose();
                }
            }
            catch (Exception)
            {
                // As in GetRunningNumbers, -2 signals an error here, not a count.
                result = -2;
            }
            return result;
        }

        /// <summary>
        /// Escapes a value for use inside a quoted WQL string literal
        /// </summary>
        private static string EscapeWql(string value)
        {
            if (value == null)
            {
                // A null name yields a null here, which the concatenation in the query turns into
                // an empty string, so the query looks for an empty name and normally finds
                // nothing.
                return value;
            }
            // Backslashes are doubled before quotes are escaped; reversing the order would double
            // the backslash added in front of each quote and end the literal early. Example:
            // O'Brien becomes O\'Brien, and a\b becomes a\\b.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
