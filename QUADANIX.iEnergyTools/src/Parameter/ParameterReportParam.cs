/*
 * Input for ParameterReportConnector.GetReport: the inclusive start_time range, the parameter
 * names that become columns, and the time unit to filter on.
 */
using QUADANIX.iEnergyTools.Core;
using System;

namespace QUADANIX.iEnergyTools.Parameter
{
    public class ParameterReportParam
    {
        public DateTime FromDateTime { get; set; }
        public DateTime ToDateTime { get; set; }
        public string[] ParameterNames { get; set; }
        public TimeUnit TimeUnit { get; set; }
    }
}
