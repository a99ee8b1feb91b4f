/*
 * Checks the period bounds that Frequency computes for a mid-week afternoon time. It also runs the
 * EnergyReportController pipeline from power points to energies per interval, then per time level
 * with price, then per day.
 */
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
        /// <summary>
        /// A Wednesday at 14:25, inside an hour, a week, a month and a year, so each start and end
        /// differs from the time itself.
        /// </summary>
        private static readonly DateTime Wednesday = new DateTime(2026, 12, 16, 14, 25, 0);

        [Fact]
        public void PeriodBoundsOfEachFrequency()
        {
            Assert.Equal(new DateTime(2026, 12, 16, 14, 0, 0), Frequency.Hour.GetStartTime(Wednesday));
            // An end time is one tick before the next period starts.
            Assert.Equal(new DateTime(2026, 12, 16, 15, 0, 0).AddTicks(-1), Frequency.Hour.GetEndTime(Wednesday));
            // Weeks run from the Sunday before the Wednesday to one tick before the next Sunday.
            Assert.Equal(new DateTime(2026, 12, 13), Frequency.Week.GetStartTime(Wednesday));
            Assert.Equal(new DateTime(2026, 12, 20).AddTicks(-1), Frequency.Week.GetEndTime(Wednesday));
            Assert.Equal(new DateTime(2027, 1, 1).AddTicks(-1), Frequency.Month.GetEndTime(Wednesday));
            Assert.Equal(new DateTime(2026, 1, 1), Frequency.Year.GetStartTime(Wednesday));
        }

        [Fact]
        public void ReportControllerIntegratesIntervalsAndGroupsThemByLevelAndPeriod()
        {
            var monday = new DateTime(2026, 12, 14);
            var controller = new EnergyReportController<DateTime>(0.001, 2)
            {
                EnergyCalculateRule = new EnergyTrapezoidRule(),
                PriceCalculateRule = new ThreeUnitPriceCalculateRule(new System.Collections.Generic.Dictionary<TimeLevel, double> { { TimeLevel.Low, 1 }, { TimeLevel.Medium, 2 }, { TimeLevel.High, 3 } }),
                // 2000 W from 03:00 to 04:00 (off-peak), rising to 4000 W at 05:00 (standard), a bad reading at 10:00,
                // then 1000 W from 11:00 to 12:00 (peak)
                PowerPointCollection = new[] { 3, 4, 5, 10, 11, 12 }.Select(h => new PowerPoint { TimeStamp = monday.AddHours(h), Value = h < 5 ? 2000 : h == 5 ? 4000 : 1000, Status = h != 10 }),
            };

            var intervals = controller.GetDataTimeLevelCollection("Meter");
            // Trapezoids per interval: a flat 2000 W for one hour gives 2, and 2000 to 4000 W
            // gives 3. Both intervals touching the bad 10:00 reading give 0, and a flat 1000 W
            // gives 1.
            Assert.Equal(new[] { 2.0, 3, 0, 0, 1 }, intervals.Select(x => x.Energy));

            var levels = controller.GroupByTimeLevel(intervals);
            // Each level sums its energies and prices them at its rate: 2 × 1, 3 × 2 and 1 × 3.
            // The zero intervals add nothing.
            Assert.Equal(new[] { "Low 2 2", "Medium 3 6", "High 1 3" }, levels.Select(x => $"{x.TimeLevel} {x.Energy} {x.Price}"));

            var hours = controller.GetEnergyPointCollection(Frequency.Day, intervals);
            // The whole Monday becomes one point, with energy 2 + 3 + 1 = 6 and price 2 + 6 + 3 =
            // 11.
            Assert.Equal("Meter 2026-12-14 6 11", hours.Select(x => $"{x.Name} {x.StartTime:yyyy-MM-dd} {x.Energy} {x.Price}").Single());
        }
    }
}
