using System;
using System.Collections.Generic;
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Core.Handler;
using Xunit;
using Record = QUADANIX.iEnergyTools.Core.Record;

namespace Demo.Tests.EnergyTools
{
    public class StatistTests
    {
        private static readonly DateTime T0 = new DateTime(2026, 12, 14, 10, 0, 0);
        private readonly FakeTag tag = new FakeTag { Value = "10" };
        private readonly Statist statist;

        public StatistTests()
        {
            statist = new Statist(new Settings { Tag = tag, TimeUnit = TimeUnit.Hour, LowThreshold = 0, HighThreshold = 100 }, 0);
        }

        private Record Step(DateTime time, string value, string status = "Good")
        {
            tag.Value = value;
            tag.Status = status;
            Record record = default;
            EventHandler<ValueChangedEventArgs> handler = (s, e) => record = e.NewRecord;
            statist.ValueChanged += handler;
            statist.Update(time);
            statist.ValueChanged -= handler;
            return record;
        }

        [Fact]
        public void PointsOutsideTheThresholdsOrOfBadStatusAddNothing()
        {
            Step(T0, "10");
            Assert.Equal(5, Step(T0.AddMinutes(30), "10").Integral, 9);
            Assert.Equal(5, Step(T0.AddMinutes(40), "150").Integral, 9);
            Assert.Equal(5, Step(T0.AddMinutes(45), "10", "Bad").Integral, 9);
            Assert.Equal(5, Step(T0.AddMinutes(48), "abc").Integral, 9);
            var record = Step(T0.AddMinutes(54), "10");
            Assert.Equal(5, record.Integral, 9);
            Assert.Equal(10, record.Maximum);
        }

        [Fact]
        public void RolloverRaisesResetWithTheFinishedRecordAndStartsAgain()
        {
            var resets = new List<ResetEventArgs>();
            statist.Name = "Inverter";
            statist.Reset += (s, e) => resets.Add(e);

            Step(T0, "10");
            Step(T0.AddMinutes(30), "30");
            var record = Step(T0.AddMinutes(90), "30");

            var reset = Assert.Single(resets);
            Assert.Equal("Inverter", reset.Name);
            Assert.Equal(T0, reset.StartTime);
            Assert.Equal(T0.AddHours(1).AddTicks(-1), reset.EndTime);
            Assert.Equal(10, reset.Record.Integral, 9);
            Assert.Equal(20, reset.Record.Average, 9);
            Assert.Equal(30, reset.Record.Maximum);
            Assert.Equal(10, reset.Record.Minimum);
            // the new period bridges from the last point of the old one
            Assert.Equal(30, record.Integral, 9);
            Assert.Equal(30, record.Minimum);
        }

        [Fact]
        public void GainScalesEachStepAndChangingComesFirst()
        {
            var order = new List<string>();
            statist.Gain = 2;
            statist.Changing += (s, e) => { order.Add("Changing " + e.TimeStamp.Minute); if (e.TimeStamp.Minute == 45) ((Statist)s).Gain = 4; };
            statist.ValueChanged += (s, e) => order.Add("ValueChanged");

            Step(T0, "10");
            Assert.Equal(10, Step(T0.AddMinutes(30), "10").Integral, 9);
            Assert.Equal(20, Step(T0.AddMinutes(45), "10").Integral, 9);
            Assert.Equal(new[] { "Changing 0", "ValueChanged", "Changing 30", "ValueChanged", "Changing 45", "ValueChanged" }, order);
        }
    }
}
