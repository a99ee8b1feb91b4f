/*
 * Drives the energy, three-rate price and parameter loggers through a TestDriver whose scans carry
 * explicit timestamps. Each test then queries the tables the loggers wrote through the test
 * Database and compares rows as ' | '-joined strings. Expected values follow from the scan
 * intervals, the rates and the period bounds. A period's row appears once a scan falls in a later
 * period, unless LogOnlyReset is false, and an interval that crosses a bound counts toward the
 * later period. Further tests run under the Thai culture with comma decimals, continue a period
 * from a seeded row, and keep counting while the database refuses the login.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Core.Extensions;
using QUADANIX.iEnergyTools.Energy.Logger;
using QUADANIX.iEnergyTools.Parameter.Logger;
using QUADANIX.iEnergyTools.Power;
using QUADANIX.iEnergyTools.Power.Price.ThreeRate.Logger;
using QUADANIX.iPowerTools.Common;
using Xunit;

namespace Demo.Tests.EnergyTools
{
    public class LoggerTests
    {
        /// <summary>
        /// A fixed Monday at midnight, so every scan time and period bound in the expectations is a
        /// known offset from it, whatever day the tests run.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2026, 12, 14);

        /// <summary>
        /// Flattens one row into a single string so a whole row compares in one assertion. DateTime
        /// cells use a fixed pattern, and the rest go through Convert.ToString, which turns DBNull
        /// into an empty string.
        /// </summary>
        private static string Row(DataRow row) => string.Join(" | ", row.ItemArray.Select(x => x is DateTime t ? t.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(x)));

        [Fact]
        public void EnergyLoggerWritesARowPerFinishedPeriod()
        {
            using (var database = new Database("power_log_hour"))
            {
                var driver = TestDriver.Create("Inverter.Watts = 3000");
                // The logger is not kept in a variable; it takes part only through the driver it
                // is given.
                new iEnergyLogger
                {
                    Driver = driver,
                    PowerTagName = "Inverter.Watts",
                    PowerName = "Inverter 1",
                    GroupName = "Solar",
                    Direction = Direction.Import,
                    DecimalPlaces = 2,
                    DatabaseLog = database.Settings,
                    PowerSettings = new PowerSettings { TimeUnit = TimeUnit.Hour, Capacity = 5000 },
                };
                // The driver is started after the logger is configured and before the first scan.
                driver.Start();

                // Each Scan carries its own timestamp, so the logger integrates over these times
                // and not the wall clock.
                driver.Scan(Monday.AddHours(10));
                driver.Scan(Monday.AddHours(10.5));
                // At 10:30 the 10:00 hour is still open, so nothing is written yet.
                Assert.Empty(database.Query("select * from power_log_hour").Rows);
                driver.Set("Inverter.Watts", "1000");
                driver.Scan(Monday.AddHours(10.75));
                // 11:15 is the first scan in a later hour and closes the 10:00 hour; the 10:45 to
                // 11:15 interval is not part of that row.
                driver.Scan(Monday.AddHours(11.25));

                // Assert.Single also shows that the open 11:00 hour has no row yet.
                var row = Assert.Single(database.Query("select * from power_log_hour").Rows.Cast<DataRow>());
                // 3 kW for 0.5 h, then 3 kW to 1 kW for 0.25 h: 1.5 + 0.5 kWh
                Assert.Equal("2026-12-14 10:00:00 | 2026-12-14 10:59:59 | Solar | Inverter 1 | Inverter.Watts | 2 | -1 | 0 | 0", Row(row));
            }
        }

        [Fact]
        public void PriceLoggerKeepsTheCurrentPeriodUpToDateWithoutLogOnlyReset()
        {
            using (var database = new Database("power_log_day"))
            {
                // Power 10000 W is 10 kW; the three rate tags give off-peak 1, standard 2 and peak
                // 3.
                var driver = TestDriver.Create("Grid.Power = 10000", "Grid.Low = 1", "Grid.Medium = 2", "Grid.High = 3");
                new iThreeRatePriceLogger
                {
                    Driver = driver,
                    PowerTagName = "Grid.Power",
                    OffPeakHourRate = "Grid.Low",
                    StandardHourRate = "Grid.Medium",
                    PeakHourRate = "Grid.High",
                    PowerName = "Grid",
                    GroupName = "Grid",
                    Direction = Direction.Export,
                    LogOnlyReset = false,
                    DatabaseLog = database.Settings,
                    PowerSettings = new PowerSettings { TimeUnit = TimeUnit.Day, Capacity = 20000 },
                };
                driver.Start();

                driver.Scan(Monday.AddHours(9));
                driver.Scan(Monday.AddHours(10));
                // With LogOnlyReset false, the open day is already written after the 10:00 scan:
                // 10 kW for one peak hour at rate 3 gives 30.
                Assert.Equal("30", Convert.ToString(database.Query("select value from power_log_day").Rows[0][0]));
                driver.Scan(Monday.AddHours(12));
                // 01:00 on Tuesday starts a new day row, and the whole interval since 12:00 goes
                // to it, so Monday's row stays at 70 and gets nothing for 12:00 to midnight.
                driver.Scan(Monday.AddHours(25));

                var rows = database.Query("select start_time, value, direction, data_type, time_unit from power_log_day order by start_time").Rows.Cast<DataRow>().Select(Row);
                // 10 kWh peak at 3, 20 kWh standard at 2; then 13 h into Tuesday 01:00, off-peak at 1
                Assert.Equal(new[] { "2026-12-14 00:00:00 | 70 | 1 | 1 | 1", "2026-12-15 00:00:00 | 130 | 1 | 1 | 1" }, rows);
            }
        }

        [Fact]
        public void ParameterLoggerWritesMaximumAverageAndMinimumRows()
        {
            using (var database = new Database("parameter_log"))
            {
                var driver = TestDriver.Create("Pump.Pressure = 10");
                new iParameterLogger
                {
                    Driver = driver,
                    ParameterTagName = "Pump.Pressure",
                    ParameterName = "Pressure",
                    DatabaseLog = database.Settings,
                    ParameterSettings = new Settings { TimeUnit = TimeUnit.Hour, LowThreshold = 0, HighThreshold = 100 },
                };
                driver.Start();

                driver.Scan(Monday.AddHours(10));
                driver.Set("Pump.Pressure", "30");
                // The reading 30 at 10:30 ends the first interval, 10 to 30, inside the 10:00
                // hour.
                driver.Scan(Monday.AddHours(10.5));
                driver.Set("Pump.Pressure", "20");
                // 11:30 closes the 10:00 hour; the interval from 10:30, 30 to 20, falls in the
                // 11:00 hour.
                driver.Scan(Monday.AddHours(11.5));
                // 12:30 closes the 11:00 hour; the 12:00 hour stays open and writes no rows.
                driver.Scan(Monday.AddHours(12.5));

                // Rows are ordered by period, then by log type, and types 0, 1 and 2 hold maximum,
                // average and minimum. The 10:00 hour has maximum 30, minimum 10 and average 20,
                // the mean of its one interval. The 11:00 hour averages 25 from its 30-to-20
                // interval, while its maximum and minimum are the 20 reading alone.
                var rows = database.Query("select * from parameter_log order by start_time, parameter_log_type").Rows.Cast<DataRow>().Select(Row);
                // the 11:00 hour bridges from the 10:30 reading, and its maximum and minimum start again
                Assert.Equal(new[]
                {
                    "2026-12-14 10:00:00 | 2026-12-14 10:59:59 | Pump.Pressure | Pressure | 30 | 0 | 0",
                    "2026-12-14 10:00:00 | 2026-12-14 10:59:59 | Pump.Pressure | Pressure | 20 | 0 | 1",
                    "2026-12-14 10:00:00 | 2026-12-14 10:59:59 | Pump.Pressure | Pressure | 10 | 0 | 2",
                    "2026-12-14 11:00:00 | 2026-12-14 11:59:59 | Pump.Pressure | Pressure | 20 | 0 | 0",
                    "2026-12-14 11:00:00 | 2026-12-14 11:59:59 | Pump.Pressure | Pressure | 25 | 0 | 1",
                    "2026-12-14 11:00:00 | 2026-12-14 11:59:59 | Pump.Pressure | Pressure | 20 | 0 | 2",
                }, rows);
            }
        }

        [Fact]
        public void LoggersWriteGregorianTimesAndPointDecimalsWhateverTheCulture()
        {
            using (var database = new Database("parameter_log"))
            using (var energyDatabase = new Database("power_log_hour"))
            {
                // One driver feeds both loggers, each writing to its own table.
                var driver = TestDriver.Create("Pump.Pressure = 10", "Inverter.Watts = 3000");
                new iParameterLogger
                {
                    Driver = driver, ParameterTagName = "Pump.Pressure", ParameterName = "Pressure", DatabaseLog = database.Settings,
                    ParameterSettings = new Settings { TimeUnit = TimeUnit.Hour, HighThreshold = 100 },
                };
                new iEnergyLogger { Driver = driver, PowerTagName = "Inverter.Watts", DatabaseLog = energyDatabase.Settings, PowerSettings = new PowerSettings { TimeUnit = TimeUnit.Hour, Capacity = 5000 } };

                // the Thai culture counts years in the Buddhist era; here it also writes decimals with a comma
                var culture = (CultureInfo)new CultureInfo("th-TH").Clone();
                // With these separators 20.5 formats as '20,5' under the current culture, so the
                // point expected below shows the loggers write without it.
                culture.NumberFormat.NumberDecimalSeparator = ",";
                culture.NumberFormat.NumberGroupSeparator = ".";
                // The previous culture is kept and restored in finally, so a failing scan does not
                // leave later code on this thread in the changed culture.
                var previous = CultureInfo.CurrentCulture;
                CultureInfo.CurrentCulture = culture;
                try
                {
                    // Start and all scans run under the changed culture; the queries and Row run
                    // after it is restored.
                    driver.Start();
                    driver.Scan(Monday.AddHours(10));
                    driver.Set("Pump.Pressure", "31");
                    driver.Scan(Monday.AddHours(10.5));
                    // 11:15 closes the 10:00 hour for both loggers.
                    driver.Scan(Monday.AddHours(11.25));
                }
                finally
                {
                    CultureInfo.CurrentCulture = previous;
                }

                // 31 and 10 are the maximum and minimum, and 20.5 is the mean of the 10 and 31
                // readings; start_time must read as a Gregorian year, not a Buddhist-era one.
                Assert.Equal(new[] { "2026-12-14 10:00:00 | 31", "2026-12-14 10:00:00 | 20.5", "2026-12-14 10:00:00 | 10" },
                    database.Query("select start_time, value from parameter_log order by parameter_log_type").Rows.Cast<DataRow>().Select(Row));
                // 3 kW for the half hour to 10:30 gives 1.5 kWh, written with a point.
                Assert.Equal("2026-12-14 10:00:00 | 1.5", Row(energyDatabase.Query("select start_time, value from power_log_hour").Rows[0]));
            }
        }

        [Fact]
        public void EnergyLoggerResumesTheCurrentPeriodFromTheTable()
        {
            using (var database = new Database("power_log_day"))
            {
                // The seeded row and the scans all use today's date rather than the fixed Monday.
                var today = DateTime.Now.Date;
                // With PowerUnit.kW the tag's 10 counts as 10 kW, where the other tests give
                // watts.
                var settings = new PowerSettings { TimeUnit = TimeUnit.Day, PowerUnit = PowerUnit.kW, Capacity = 100 };
                // A day row already holding 40, as if logged earlier today.
                var field = new PowerField
                {
                    StartTime = today, EndTime = today.GetEndWithTimeUnit(TimeUnit.Day), GroupName = "Factory", DeviceName = "Factory",
                    DeviceTagName = "Factory.Power", Value = 40, Direction = Direction.Export, DataType = PowerDataType.Energy, TimeUnit = TimeUnit.Day,
                };
                var connector = new PowerLogConnector(database.Settings);
                // The && chain stops at the first step that returns false, which fails the
                // assertion; the database and table must exist before the row is written.
                Assert.True(connector.CreateDatabaseIfNotExists() && connector.CreateTableIfNotExists() && connector.UpdateDataField(field));

                var driver = TestDriver.Create("Factory.Power = 10");
                new iEnergyLogger
                {
                    Driver = driver, PowerTagName = "Factory.Power", PowerName = "Factory", GroupName = "Factory", Direction = Direction.Export,
                    LogOnlyReset = false, DatabaseLog = database.Settings, PowerSettings = settings,
                };
                driver.Start();
                driver.Scan(today.AddHours(1));
                driver.Scan(today.AddHours(2));

                // The logger continues from the seeded 40 and adds 10 kW for the hour from 01:00
                // to 02:00, giving 50.
                Assert.Equal(50, connector.GetValue(field));
            }
        }

        [Fact]
        public void EnergyLoggerKeepsCountingWhileTheLoginIsRefusedAndWritesOnceItIsAccepted()
        {
            using (var database = new Database("power_log_hour"))
            {
                // Starts with a password the server refuses.
                database.Settings.Password = "wrong";
                var driver = TestDriver.Create("Inverter.Watts = 3000");
                new iEnergyLogger
                {
                    Driver = driver, PowerTagName = "Inverter.Watts", DatabaseLog = database.Settings,
                    PowerSettings = new PowerSettings { TimeUnit = TimeUnit.Hour, Capacity = 5000 },
                };
                driver.Start();
                driver.Scan(Monday.AddHours(10));
                // 11:30 closes the 10:00 hour while the login is still refused, so that hour's row
                // is never written.
                driver.Scan(Monday.AddHours(11.5));
                // Database.Password is the accepted one; it is set before the scan that closes the
                // 11:00 hour.
                database.Settings.Password = Database.Password;
                driver.Scan(Monday.AddHours(12.5));

                // the 10:00 hour was refused; the 11:00 hour bridges 3 kW from 10:00 to 11:30
                var row = Assert.Single(database.Query("select start_time, value from power_log_hour").Rows.Cast<DataRow>());
                Assert.Equal("2026-12-14 11:00:00 | 4.5", Row(row));
            }
        }
    }
}
