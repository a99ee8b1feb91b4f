/*
 * Checks the energy, three-rate price and parameter calculators against a test driver whose tags
 * start from the given text. Each test attaches its calculators by Driver and tag names and calls
 * Start. It then moves time only through Scan with explicit timestamps, changing inputs with Set
 * between scans, and compares the tags' text with values worked out by hand.
 */
using System;
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Energy.Calculator;
using QUADANIX.iEnergyTools.Parameter.Calculator;
using QUADANIX.iEnergyTools.Power;
using QUADANIX.iEnergyTools.Price.ThreeRate.Calculator;
using QUADANIX.iPowerTools.Common;
using Xunit;

namespace Demo.Tests.EnergyTools
{
    public class CalculatorTests
    {
        /// <summary>
        /// Midnight starting a Monday; scan times are offsets from it, so no test reads the clock.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2026, 12, 14);

        [Fact]
        public void EnergyCalculatorIntegratesPowerAndShiftsHistoryAtRollover()
        {
            var driver = TestDriver.Create("Meter.Power = 100000", "Meter.Energy = 0", "Meter.LastHour = 0", "Meter.Hour2ago = 0", "Meter.NoHistory = 0");
            foreach (var (energy, history) in new[] { ("Meter.Energy", "|Meter.LastHour|Meter.Hour2ago"), ("Meter.NoHistory", "||") })
            {
                new iEnergyCalculator
                {
                    Driver = driver,
                    PowerTagName = "Meter.Power",
                    CurrentEnergyTagName = energy,
                    LastEnergyTagNameCollection = history,
                    PowerSettings = new PowerSettings { TimeUnit = TimeUnit.Hour, PowerUnit = PowerUnit.W, EnergyUnit = EnergyUnit.kWh, Capacity = 200000 },
                };
            }

            driver.Start();

            driver.Scan(Monday.AddHours(10));
            driver.Scan(Monday.AddHours(10.5));
            // 100000 W is 100 kW here, and half an hour of it from 10:00 is 50 kWh.
            Assert.Equal("50.000", driver.Value("Meter.Energy"));

            driver.Scan(Monday.AddHours(11.5));
            // By these values the 10:30–11:30 step, which crosses 11:00, counts its whole 100 kWh
            // in the new hour; the 50 kWh from before moves to LastHour and Hour2ago still reads
            // "0".
            Assert.Equal(("100.000", "50.000", "0"), (driver.Value("Meter.Energy"), driver.Value("Meter.LastHour"), driver.Value("Meter.Hour2ago")));
            // a history of blank names only keeps none, and the rollover goes on
            Assert.Equal("100.000", driver.Value("Meter.NoHistory"));

            driver.Scan(Monday.AddHours(12.5));
            Assert.Equal(("100.000", "100.000", "50.000"), (driver.Value("Meter.Energy"), driver.Value("Meter.LastHour"), driver.Value("Meter.Hour2ago")));
        }

        [Fact]
        public void EnergyCalculatorAddsNothingForPowerAboveCapacityOrUnreadableNorForTheSegmentAfterIt()
        {
            var driver = TestDriver.Create("Meter.Power = 100000", "Meter.Energy = 0");
            new iEnergyCalculator
            {
                Driver = driver,
                PowerTagName = "Meter.Power",
                CurrentEnergyTagName = "Meter.Energy",
                PowerSettings = new PowerSettings { TimeUnit = TimeUnit.Hour, PowerUnit = PowerUnit.W, EnergyUnit = EnergyUnit.kWh, Capacity = 200000 },
            };
            driver.Start();

            driver.Scan(Monday.AddHours(10));
            driver.Scan(Monday.AddHours(10.5));
            // At 10:40 the power is above the 200000 capacity, at 10:45 it is not a number, and at
            // 10:50 it is normal again.
            foreach (var (power, minute) in new[] { ("300000", 40), ("abc", 45), ("100000", 50) })
            {
                driver.Set("Meter.Power", power);
                driver.Scan(Monday.AddHours(10).AddMinutes(minute));
            }

            // The steps ending 10:40, 10:45 and 10:50 all added nothing, so the total is still 50.
            Assert.Equal("50.000", driver.Value("Meter.Energy"));
            driver.Scan(Monday.AddHours(10).AddMinutes(56));
            // Only the 10:50–10:56 step counts: 100 kW for 0.1 h adds 10 kWh.
            Assert.Equal("60.000", driver.Value("Meter.Energy"));
        }

        [Fact]
        public void ThreeRatePriceCalculatorPricesEachStepAtItsBand()
        {
            var driver = TestDriver.Create("Meter.Power = 10000", "Meter.Money = 0", "Meter.LowPrice = 1", "Meter.MediumPrice = 2", "Meter.HighPrice = 3");
            new iThreeRatePriceCalculator
            {
                Driver = driver,
                PowerTagName = "Meter.Power",
                CurrentPriceTagName = "Meter.Money",
                OffPeakHourRate = "Meter.LowPrice",
                StandardHourRate = "Meter.MediumPrice",
                PeakHourRate = "Meter.HighPrice",
                DecimalPlaces = 2,
                PowerSettings = new PowerSettings { TimeUnit = TimeUnit.Day, Capacity = 20000 },
            };
            driver.Start();

            driver.Scan(Monday.AddHours(2));
            driver.Scan(Monday.AddHours(3));
            // 10000 counts as 10 kW: the 2:00–3:00 step is 10 kWh at the off-peak price 1; N2
            // formats in the current culture with two decimals, as DecimalPlaces asks.
            Assert.Equal(10.0.ToString("N2"), driver.Value("Meter.Money"));
            // Going by the total below, the whole 3:00–10:00 step is priced at the peak rate, not
            // split where bands change.
            driver.Scan(Monday.AddHours(10));
            driver.Scan(Monday.AddHours(12));
            // 10 kWh off-peak at 1, 70 kWh up to 10:00 (peak) at 3, 20 kWh up to 12:00 (standard) at 2
            Assert.Equal(260.0.ToString("N2"), driver.Value("Meter.Money"));
        }

        [Fact]
        public void ParameterCalculatorWritesMinimumMaximumAndAverage()
        {
            var driver = TestDriver.Create("Pump.Pressure = 10", "Pump.Min = 0", "Pump.Max = 0", "Pump.Avg = 0");
            new iParameterCalculator
            {
                Driver = driver,
                ParameterTagName = "Pump.Pressure",
                MinimumTagName = "Pump.Min",
                MaximumTagName = "Pump.Max",
                AverageTagName = "Pump.Avg",
                ParameterSettings = new Settings { TimeUnit = TimeUnit.Day, LowThreshold = 0, HighThreshold = 100 },
            };
            driver.Start();

            driver.Scan(Monday.AddHours(10));
            driver.Set("Pump.Pressure", "30");
            driver.Scan(Monday.AddHours(11));
            driver.Set("Pump.Pressure", "20");
            driver.Scan(Monday.AddHours(12));

            // 22.5 is the time-weighted mean of a straight line through the samples: (10+30)/2 for
            // the first hour and (30+20)/2 for the second, averaged; a plain mean of the three
            // samples would be 20.
            Assert.Equal(("10.000", "30.000", "22.500"), (driver.Value("Pump.Min"), driver.Value("Pump.Max"), driver.Value("Pump.Avg")));
        }
    }
}
