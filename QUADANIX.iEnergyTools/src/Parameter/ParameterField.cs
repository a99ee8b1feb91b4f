/*
 * Holds the average, maximum and minimum of one parameter over a StartTime–EndTime window.
 * ParameterLogConnector.UpdateParameterField stores it as three rows, one per statistic.
 */
using QUADANIX.iEnergyTools.Core;
using System;

namespace QUADANIX.iEnergyTools.Parameter
{
    public class ParameterField
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string ParameterTagName { get; set; }
        public string ParameterName { get; set; }
        public double Average { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public TimeUnit TimeUnit { get; set; }
    }
}
