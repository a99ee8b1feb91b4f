using System;
using System.Collections.Generic;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Common.Rules;
using Xunit;

namespace Demo.Tests.PowerTools
{
    public class RulesTests
    {
        private static PowerPoint Point(DateTime time, double value, bool status = true)
            => new PowerPoint { TimeStamp = time, Value = value, Status = status };

        [Fact]
        public void TrapezoidRuleIntegratesGoodSegmentsOnly()
        {
            var t = new DateTime(2026, 12, 14, 8, 0, 0);
            var rule = new EnergyTrapezoidRule();

            Assert.Equal(2.5, rule.CalculateEnergy(Point(t, 8), Point(t.AddMinutes(15), 12)), 6);
            Assert.Equal(0, rule.CalculateEnergy(Point(t, 8), Point(t.AddMinutes(15), 12, false)));
        }

        [Fact]
        public void ThreeUnitPriceChargesEachSegmentAtItsBand()
        {
            var prices = new Dictionary<TimeLevel, double> { { TimeLevel.Low, 1 }, { TimeLevel.Medium, 2 }, { TimeLevel.High, 3 } };
            var rule = new ThreeUnitPriceCalculateRule(prices);
            var monday = new DateTime(2026, 12, 14);

            // 03:00 off-peak, 10:00 peak, 12:00 standard: one hour at 10 W each
            Assert.Equal(10, rule.CalculatePrice(Point(monday.AddHours(3), 10), Point(monday.AddHours(4), 10)), 6);
            Assert.Equal(30, rule.CalculatePrice(Point(monday.AddHours(10), 10), Point(monday.AddHours(11), 10)), 6);
            Assert.Equal(20, rule.CalculatePrice(Point(monday.AddHours(12), 10), Point(monday.AddHours(13), 10)), 6);
        }
    }
}
