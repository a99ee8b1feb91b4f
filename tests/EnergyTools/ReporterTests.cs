/*
 * Logs power or parameter readings with the loggers, then opens iPowerReporter or
 * iParameterReporter on a shown Form. Each test sets the date range, ticks names in a
 * CheckComboBox and clicks the query button, all found by control name. The grids are read back as
 * ' | '-joined cell strings. The exporters are fed the reporter's private data through reflection
 * and write to a temporary file whose lines are checked. QueryParameter opens its Database and
 * hands it to the caller, who must dispose it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Energy.Logger;
using QUADANIX.iEnergyTools.Parameter;
using QUADANIX.iEnergyTools.Parameter.Logger;
using QUADANIX.iEnergyTools.Parameter.Reporter;
using QUADANIX.iEnergyTools.Power;
using QUADANIX.iEnergyTools.Power.Price.ThreeRate.Logger;
using QUADANIX.iEnergyTools.Power.Reporter;
using QUADANIX.ToolExtensions.Control;
using Xunit;

namespace Demo.Tests.EnergyTools
{
    /// <summary>Reports of rows that the loggers wrote: Query, the grid and totals, and Export through the Excel stand-in.</summary>
    public class ReporterTests
    {
        /// <summary>
        /// A fixed Monday, so the logged periods and the reporter's date range line up.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2026, 12, 14);

        /// <summary>
        /// Searches all descendants by control name; Single throws unless exactly one control of
        /// type T has it.
        /// </summary>
        private static T Find<T>(Control control, string name) => control.Controls.Find(name, true).OfType<T>().Single();

        /// <summary>
        /// Reads a private instance field by reflection; a wrong name makes GetField return null
        /// and the call throw.
        /// </summary>
        private static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Each grid row becomes its cells' values joined with ' | ', in column order.
        /// </summary>
        private static string[] Cells(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();

        /// <summary>
        /// Hands the export a fresh empty temporary file, requires it to report success, and
        /// returns the file's lines.
        /// </summary>
        private static string[] Exported(Func<string, bool> export)
        {
            string file = Path.GetTempFileName();
            Assert.True(export(file));
            return File.ReadAllLines(file);
        }

        /// <summary>Grid sells 10 kW and the factory 20 kW from 12:00 to 12:30 at the standard rate 2; the 12:00 hour is logged at 13:05.</summary>
        private static void LogPower(Database database)
        {
            var driver = TestDriver.Create("Grid.Power = 10000", "Factory.Power = 20000", "Rate.Low = 1", "Rate.Medium = 2", "Rate.High = 3");
            // Each meter gets an energy logger and a price logger writing to the same database,
            // and the price logger reads the three Rate tags.
            foreach (var (tag, device) in new[] { ("Grid.Power", "Grid"), ("Factory.Power", "Factory") })
            {
                // Made inside the loop, so each meter's two loggers share one settings object and
                // the meters don't.
                var settings = new PowerSettings { TimeUnit = TimeUnit.Hour, Capacity = 50000 };
                new iEnergyLogger { Driver = driver, PowerTagName = tag, PowerName = device, GroupName = device, Direction = Direction.Export, DatabaseLog = database.Settings, PowerSettings = settings };
                new iThreeRatePriceLogger
                {
                    Driver = driver, PowerTagName = tag, PowerName = device, GroupName = device, Direction = Direction.Export, DatabaseLog = database.Settings,
                    PowerSettings = settings, OffPeakHourRate = "Rate.Low", StandardHourRate = "Rate.Medium", PeakHourRate = "Rate.High",
                };
            }

            driver.Start();
            driver.Scan(Monday.AddHours(12));
            driver.Scan(Monday.AddHours(12.5));
            // 13:05 is the first scan in the next hour and closes the 12:00 hour; the interval
            // after 12:30 lands in 13:00 and is not in the report.
            driver.Scan(Monday.AddHours(13).AddMinutes(5));
        }

        private static iPowerReporter QueryPower(Form form, Database database)
        {
            // Lists three groups, of which the query ticks only two.
            var reporter = new iPowerReporter { DatabaseLog = database.Settings, TimeUnit = TimeUnit.Hour, GroupNames = new[] { "Grid", "Factory", "Solar" }, DecimalPlaces = 1 };
            form.Controls.Add(reporter);
            // The reporter is put on a form that is shown before the range is set and the query
            // clicked.
            form.Show();
            reporter.FromDateTime = Monday;
            reporter.ToDateTime = Monday.AddHours(23);
            var names = Find<CheckComboBox>(reporter, "ccbxPowerName");
            // Ticks the first two names in the list; the results show Grid and Factory only.
            names.SetItemChecked(0, true);
            names.SetItemChecked(1, true);
            Find<Button>(reporter, "btnQuery").PerformClick();
            return reporter;
        }

        [Fact]
        public void PowerReporterQueriesTheCheckedGroups()
        {
            using (var database = new Database("power_log_hour"))
            using (var form = new Form())
            {
                // as on a MySQL server, which requires it by default
                object mode = database.OnServer("select @@global.sql_mode");
                // sql_mode is global on the server, so the old value is read first and put back in
                // finally even if logging or the query throws.
                database.OnServer("set global sql_mode = concat(@@global.sql_mode, ',ONLY_FULL_GROUP_BY')");
                iPowerReporter reporter;
                try
                {
                    LogPower(database);
                    reporter = QueryPower(form, database);
                }
                finally
                {
                    database.OnServer($"set global sql_mode = '{mode}'");
                }

                // Energy totals 15 kWh, 5 from Grid and 10 from Factory; the price totals 30,
                // split 10 and 20 at rate 2.
                Assert.Equal(new[]
                {
                    "2026-12-14 12:00:00 | 2026-12-14 12:59:59 | Energy | 15 | 5 | 10",
                    "2026-12-14 12:00:00 | 2026-12-14 12:59:59 | Price | 30 | 10 | 20",
                }, Cells(Find<DataGridView>(reporter, "dgrvGroup")));
                var devices = Find<DataGridView>(reporter, "dgrvPower");
                Assert.Equal(new[]
                {
                    "2026-12-14 12:00:00 | 2026-12-14 12:59:59 | Factory | 10 | 20 | Factory | 10 | 20",
                    "2026-12-14 12:00:00 | 2026-12-14 12:59:59 | Grid | 5 | 10 | Grid | 5 | 10",
                }, Cells(devices));
                // The first cell spans both rows of the 12:00 period.
                Assert.Equal(2, ((DataGridViewTextBoxSpannedCell)devices[0, 0]).RowSpan);
                // N1 follows the current culture, so the expected text is built with the same
                // formatting.
                Assert.Equal($"{15.0:N1} (kWh)", Find<TextBox>(reporter, "txtEnergy").Text);
                Assert.Equal($"{30.0:N1} (VND)", Find<TextBox>(reporter, "txtPrice").Text);
            }
        }

        [Fact]
        public void PowerExporterSavesTheReport()
        {
            using (var database = new Database("power_log_hour"))
            using (var form = new Form())
            {
                LogPower(database);
                var reporter = QueryPower(form, database);
                var exporter = new PowerExporter { EnergyUnit = "kWh", PriceUnit = "VND" };

                // The exporter gets the reporter's private report data and group table, which the
                // query filled.
                var lines = Exported(file => { exporter.FilePath = file; return exporter.Export((ReportData)Field(reporter, "reportData"), (DataTable)Field(reporter, "dataTableGroup")); });

                // Each line holds tab-separated text; a few cells of the device sheet and the two
                // group sheets are checked.
                Assert.Contains("Devices\tD5\t15 (kWh)", lines);
                Assert.Contains("Devices\tF10\tGrid", lines);
                Assert.Contains("Devices\tH10\t10", lines);
                Assert.Contains("Energy Group\tD36\t15", lines);
                Assert.Contains("Price Group\tF36\t20", lines);
            }
        }

        /// <summary>
        /// Logs one day of pressure and opens an iParameterReporter on it; the Database is returned
        /// undisposed for the caller to dispose.
        /// </summary>
        private static (iParameterReporter, Database) QueryParameter(Form form)
        {
            var database = new Database("parameter_log");
            var driver = TestDriver.Create("Pump.Pressure = 10");
            new iParameterLogger { Driver = driver, ParameterTagName = "Pump.Pressure", ParameterName = "Pressure", DatabaseLog = database.Settings, ParameterSettings = new Settings { TimeUnit = TimeUnit.Day, HighThreshold = 100 } };
            driver.Start();
            driver.Scan(Monday.AddHours(10));
            driver.Set("Pump.Pressure", "30");
            driver.Scan(Monday.AddHours(12));
            // 00:30 on Tuesday closes Monday's day, so its rows are written.
            driver.Scan(Monday.AddHours(24.5));

            // Lists Pressure and Flow; only the first, Pressure, is ticked.
            var reporter = new iParameterReporter { DatabaseLog = database.Settings, TimeUnit = TimeUnit.Day, ParameterNames = new[] { "Pressure", "Flow" } };
            form.Controls.Add(reporter);
            form.Show();
            reporter.FromDateTime = Monday;
            reporter.ToDateTime = Monday.AddHours(23);
            Find<CheckComboBox>(reporter, "ccbxParameterName").SetItemChecked(0, true);
            Find<Button>(reporter, "btnQuery").PerformClick();
            return (reporter, database);
        }

        [Fact]
        public void ParameterReporterQueriesTheCheckedParameters()
        {
            using (var form = new Form())
            {
                var (reporter, database) = QueryParameter(form);
                // The database from QueryParameter is disposed here.
                using (database)
                {
                    var grid = Find<DataGridView>(reporter, "dgrvParameterCollection");
                    // Monday's day has maximum 30, average 20 as the mean of the 10 and 30
                    // readings, and minimum 10.
                    Assert.Equal(new[]
                    {
                        "2026-12-14 00:00:00 | 2026-12-14 23:59:59 | Maximum | 30",
                        "2026-12-14 00:00:00 | 2026-12-14 23:59:59 | Average | 20",
                        "2026-12-14 00:00:00 | 2026-12-14 23:59:59 | Minimum | 10",
                    }, Cells(grid));
                    // The period cell spans the maximum, average and minimum rows.
                    Assert.Equal(3, ((DataGridViewTextBoxSpannedCell)grid[0, 0]).RowSpan);
                }
            }
        }

        [Fact]
        public void ParameterExporterSavesTheReport()
        {
            using (var form = new Form())
            {
                var (reporter, database) = QueryParameter(form);
                using (database)
                {
                    var exporter = new ParameterExporter();
                    // The exporter is fed the reporter's private table, filled by the query.
                    var lines = Exported(file => { exporter.FilePath = file; return exporter.Export((DataTable)Field(reporter, "dataTable")); });

                    Assert.Contains("Data\tD8\tPressure", lines);
                    Assert.Contains("Data\tC10\tAverage", lines);
                    Assert.Contains("Data\tD10\t20", lines);
                }
            }
        }
    }
}
