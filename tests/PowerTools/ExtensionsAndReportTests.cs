using System;
using System.Linq;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Common.Rules;
using QUADANIX.iPowerTools.Extensions;
using QUADANIX.iPowerTools.Report.Energy;
using Xunit;

namespace Demo.Tests.PowerTools
{
    public class ExtensionsAndReportTests
    {
        private static readonly DateTime Wednesday = new DateTime(2026, 12, 16, 14, 25, 0);

        [Fact]
        public void PeriodBoundsOfEachFrequency()
        {
            Assert.Equal(new DateTime(2026, 12, 16, 14, 0, 0), Frequency.Hour.GetStartTime(Wednesday));
            Assert.Equal(new DateTime(2026, 12, 16, 15, 0, 0).AddTicks(-1), Frequency.Hour.GetEndTime(Wednesday));
            Assert.Equal(new DateTime(2026, 12, 13), Frequency.Week.GetStartTime(Wednesday));
            Assert.Equal(new DateTime(2026, 12, 20).AddTicks(-1), Frequency.Week.GetEndTime(Wednesday));
            Assert.Equal(new DateTime(2027, 1, 1).AddTicks(-1), Frequency.Month.GetEndTime(Wednesday));
            Assert.Equal(new DateTime(2026, 1, 1), Frequency.Year.GetStartTime(Wednesday));
            Assert.Equal("2026/12", Wednesday.ToStringWithFormat(Frequency.Month).Replace('-', '/'));
        }

        [Fact]
        public void PointCollectionKeepsTheNewestPointsSorted()
        {
            var points = new PowerPointCollection(2);
            foreach (int hour in new[] { 3, 1, 2 }) points.Add(new PowerPoint { TimeStamp = Wednesday.AddHours(hour), Value = hour });
            Assert.Equal(new double[] { 2, 3 }, points.Get().Select(x => x.Value));
            points.Reset();
            Assert.Equal(3, points.Get().Single().Value);
        }

        [Fact]
        public void ReportControllerIntegratesIntervalsAndGroupsThemByLevelAndPeriod()
        {
            var monday = new DateTime(2026, 12, 14);
            var controller = new EnegyReportController<DateTime>(0.001, 2)
            {
                EnergyCalculateRule = new EnergyTrapezoidRule(),
                PriceCalculateRule = new ThreeUnitPriceCalculateRule(new System.Collections.Generic.Dictionary<TimeLevel, double> { { TimeLevel.Low, 1 }, { TimeLevel.Medium, 2 }, { TimeLevel.High, 3 } }),
                // 2000 W from 03:00 to 05:00, then 1000 W from 10:00 to 11:00
                PowerPointCollection = new[] { 3, 4, 5, 10, 11 }.Select(h => new PowerPoint { TimeStamp = monday.AddHours(h), Value = h < 10 ? 2000 : 1000, Status = h != 5 }),
            };

            var intervals = controller.GetDataTimeLevelCollection("Meter");
            Assert.Equal(new[] { 2.0, 0, 0, 1 }, intervals.Select(x => x.Energy));

            var levels = controller.GroupByTimeLevel(intervals);
            Assert.Equal(new[] { "Low 2 2", "Medium 0 0", "High 1 3" }, levels.Select(x => $"{x.TimeLevel} {x.Energy} {x.Price}"));

            var hours = controller.GetEnergyPointCollection(Frequency.Day, intervals);
            Assert.Equal("Meter 2026-12-14 3 5", hours.Select(x => $"{x.Name} {x.StartTime:yyyy-MM-dd} {x.Energy} {x.Price}").Single());
        }
    }
}
