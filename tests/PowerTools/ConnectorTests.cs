/*
 * Exercises the iPowerTools database connectors against a test Database. A timed ActionPowerLogger
 * writes readings that PowerPointConnector reads back. Repeated EnergyConnector and PriceConnector
 * updates to one period are expected to keep the larger value. Settings builds a DatabaseSettings
 * for a given table on the local server with the test password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Energy;
using QUADANIX.iPowerTools.Power;
using QUADANIX.iPowerTools.Price;
using QUADANIX.iPowerTools.Report;
using Xunit;
using DatabaseSettings = QUADANIX.iPowerTools.Database.DatabaseSettings;

namespace Demo.Tests.PowerTools
{
    public class ConnectorTests
    {
        /// <summary>
        /// Builds a new settings object on each call, pointing at the given table of the test
        /// database.
        /// </summary>
        private static DatabaseSettings Settings(Database database, string table) => new DatabaseSettings
        {
            ServerName = "localhost", UserID = "root", Password = Database.Password, DatabaseName = database.Settings.DatabaseName, TableName = table
        };

        [Fact]
        public void ActionPowerLoggerLogsTheReadingsThatPowerPointConnectorReadsBack()
        {
            using (var database = new Database("power_log"))
            {
                var settings = Settings(database, "power_log");
                var driver = TestDriver.Create("Meter.Power = 1500");
                driver.Start();
                // One second back, so readings made right after Start fall inside the search
                // window.
                var start = DateTime.Now.AddSeconds(-1);
                // A settings object separate from the logger's, so the server change in finally
                // does not touch it.
                var connector = new PowerPointConnector(Settings(database, "power_log"));
                var points = new List<PowerPoint>();
                try
                {
                    // The logger runs on its own timer from here on, with the Meter.Power tag
                    // under the alias Meter.
                    new ActionPowerLogger(settings).StartLog(200, new[] { new PowerLoggerItem { PowerTag = driver.GetTagByName("Meter.Power"), Alias = "Meter" } }.ToList());
                    // waits for the logger's timer until two readings are in the table; a slow machine only takes longer
                    for (var until = DateTime.Now.AddSeconds(60); points.Count < 2 && DateTime.Now < until; Thread.Sleep(200))
                    {
                        // The search name has spaces around it, yet every point found must be
                        // named Meter.
                        points = connector.GetPowerPoints(new DataSearch { FromDateTime = start, ToDateTime = DateTime.Now.AddSeconds(1), Name = " Meter " }).ToList();
                    }
                }
                finally
                {
                    settings.ServerName = "no-server"; // the logger's timer goes on; from now on it reaches no server
                }

                // Requires at least two readings; the message shows how many were found.
                Assert.True(points.Count >= 2, $"{points.Count} readings");
                Assert.All(points, x => Assert.Equal("Meter", x.Name));
                // The last reading carries the tag's 1500.
                Assert.Equal(1500, points.Last().Value);
                Assert.True(points.Last().Status);
            }
        }

        [Fact]
        public void EnergyAndPriceConnectorsKeepTheLargerValueOfAPeriod()
        {
            using (var database = new Database("energy_log"))
            {
                var start = new DateTime(2026, 12, 14, 10, 0, 0);
                var energy = new EnergyConnector(Settings(database, "energy_log"));
                var price = new PriceConnector(Settings(database, "price_log"));
                // The energy connector creates the database first; the price table then goes into
                // the same database.
                Assert.True(energy.CreateDatabaseIfNotExists() && energy.CreateTableIfNotExists() && price.CreateTableIfNotExists());
                // Updates one period three times: 5.5, then the larger 7.25, then the smaller 6.
                foreach (double value in new[] { 5.5, 7.25, 6 })
                {
                    Assert.True(energy.Update(new EnergyPoint { Name = "Inverter 1", StartTime = start, Energy = value }));
                    Assert.True(price.Update(new EnergyPoint { Name = "Inverter 1", StartTime = start, Energy = value * 2 }));
                }

                // One row remains, holding 7.25, since the later 6 does not lower it; the price
                // table keeps 14.5, twice 7.25.
                Assert.Equal("Inverter 1 7.25", string.Join(",", database.Query("select name, value from energy_log").Rows.Cast<System.Data.DataRow>().Select(r => $"{r[0]} {r[1]}")));
                Assert.Equal("Inverter 1 14.5", string.Join(",", database.Query("select name, value from price_log").Rows.Cast<System.Data.DataRow>().Select(r => $"{r[0]} {r[1]}")));
            }
        }
    }
}
