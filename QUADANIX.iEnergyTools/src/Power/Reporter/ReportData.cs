/*
 * Report tree of time windows holding groups that hold devices. The indexers find a node by exact
 * string match or create and append it, so lookups fill the tree in the order rows arrive.
 * Calculate resets the totals and sums them upward from each level's children.
 */
using System.Collections.Generic;

namespace QUADANIX.iEnergyTools.Power.Reporter
{
    public class ReportData
    {
        public List<TimeData> TimeDataCollection { get; }

        public double TotalEnergy { get; set; }

        public double TotalPrice { get; set; }

        public int Count { get; private set; }

        public TimeData this[string startTime, string endTime]
        {
            get
            {
                // A linear search, which creates a new window when no StartTime and EndTime pair
                // matches exactly.
                var result = TimeDataCollection.Find(x => x.StartTime == startTime && x.EndTime == endTime);
                if (result == null)
                {
                    result = new TimeData(startTime, endTime);
                    TimeDataCollection.Add(result);
                }

                return result;
            }
        }

        public ReportData()
        {
            TimeDataCollection = new List<TimeData>();
        }

        /// <summary>
        /// Resets and re-sums every window, so calling it again gives the same totals. Totals that
        /// are read before it runs stay at their defaults.
        /// </summary>
        public void Calculate()
        {
            TotalEnergy = 0;
            TotalPrice = 0;
            Count = 0;

            foreach (var data in TimeDataCollection)
            {
                data.Calculate();
                TotalEnergy += data.TotalEnergy;
                TotalPrice += data.TotalPrice;
                Count += data.Count;
            }
        }
    }

    public class TimeData
    {
        public string StartTime { get; }

        public string EndTime { get; }

        public double TotalEnergy { get; private set; }

        public double TotalPrice { get; private set; }

        public int Count { get; private set; }

        public List<GroupData> GroupDataCollection { get; }

        public GroupData this[string groupName]
        {
            get
            {
                // Group names are matched by exact string; two names that differ only in case
                // become separate groups.
                var result = GroupDataCollection.Find(x => x.GroupName == groupName);
                if (result == null)
                {
                    result = new GroupData(groupName);
                    GroupDataCollection.Add(result);
                }

                return result;
            }
        }

        public TimeData(string startTime, string endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
            GroupDataCollection = new List<GroupData>();
        }

        /// <summary>
        /// Each group computes its own totals before they are added into this window's totals.
        /// </summary>
        public void Calculate()
        {
            TotalEnergy = 0;
            TotalPrice = 0;
            Count = 0;

            foreach (var data in GroupDataCollection)
            {
                data.Calculate();
                TotalEnergy += data.TotalEnergy;
                TotalPrice += data.TotalPrice;
                Count += data.Count;
            }
        }
    }
}
