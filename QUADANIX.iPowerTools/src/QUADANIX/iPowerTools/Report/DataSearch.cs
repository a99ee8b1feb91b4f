/*
 * Carries the inclusive time range and exact name that PowerPointConnector queries readings by.
 */
using System;

namespace QUADANIX.iPowerTools.Report
{
    public class DataSearch
    {
        public DateTime FromDateTime { get; set; }
        public DateTime ToDateTime { get; set; }
        public string Name { get; set; }
    }
}
