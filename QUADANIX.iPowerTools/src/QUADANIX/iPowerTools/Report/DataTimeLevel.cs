/*
 * Holds an energy and price amount for one name, with a timestamp and time level, as filled by
 * EnergyReportController per interval or as per-level totals.
 */
using System;
using QUADANIX.iPowerTools.Common;

namespace QUADANIX.iPowerTools.Report
{
    public class DataTimeLevel
    {
        public string Name { get; set; }
        public DateTime TimeStamp { get; set; }
        public TimeLevel TimeLevel { get; set; }
        public double Energy { get; set; }
        public double Price { get; set; }
    }
}
