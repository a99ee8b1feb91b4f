/*
 * Holds the inputs that PowerReportConnector filters on: an inclusive start-time range, the groups
 * to include and the time unit.
 */
using System;

using QUADANIX.iEnergyTools.Core;

namespace QUADANIX.iEnergyTools.Power
{
    /// <summary>
    /// Provides parameters of the report.
    /// </summary>
    public class PowerReportParam
    {
        public DateTime FromDateTime { get; set; }

        public DateTime ToDateTime { get; set; }

        public string[] GroupNames { get; set; }

        public TimeUnit TimeUnit { get; set; }
    }
}
