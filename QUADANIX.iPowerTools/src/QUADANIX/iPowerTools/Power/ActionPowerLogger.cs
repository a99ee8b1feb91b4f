/*
 * Logs tag readings to the database on a timer through PowerConnector. StartLog stores the item
 * list and writes one PowerPoint.PowerPointBad entry per alias. It then starts a one-shot timer,
 * and each tick reads every tag and writes the readable ones. Log restarts the timer in its
 * finally block, so the next tick waits until the current write has finished. StartLog replaces
 * powerLoggerItems, and the timer callback reads it.
 */
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Database;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Timers;

namespace QUADANIX.iPowerTools.Power
{
    public class ActionPowerLogger
    {
        private readonly Timer tmrPowerLog;
        private readonly PowerConnector connector;
        private List<PowerLoggerItem> powerLoggerItems;

        public ActionPowerLogger(DatabaseSettings databaseSettings)
        {
            connector = new PowerConnector(databaseSettings);
            // With AutoReset off, the timer fires once per Start, so ticks never overlap; Log
            // restarts it after each write.
            tmrPowerLog = new Timer { AutoReset = false };
            tmrPowerLog.Elapsed += (sender, e) => Log(GetPowerPointCollection());
        }

        public void StartLog(double updateRate, List<PowerLoggerItem> powerLoggerItems)
        {
            // Stopping first means a repeated StartLog swaps the interval and item list before the
            // timer runs again.
            tmrPowerLog.Stop();

            tmrPowerLog.Interval = updateRate;

            this.powerLoggerItems = powerLoggerItems;

            var powerPointCollection = this.powerLoggerItems.Select(item => PowerPoint.PowerPointBad(item.Alias));
            Log(powerPointCollection);

            tmrPowerLog.Start();
        }

        private void Log(IEnumerable<PowerPoint> powerPointCollection)
        {
            try
            {
                // If the database or table can't be created, no rows are written for this tick,
                // but the finally block still restarts the timer.
                if (!connector.CreateDatabaseIfNotExists()) return;

                if (!connector.CreateTableIfNotExists()) return;

                connector.Update(powerPointCollection);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Message: " + ex.Message, "QUADANIX");
            }
            finally
            {
                tmrPowerLog.Start();
            }
        }

        private IEnumerable<PowerPoint> GetPowerPointCollection()
        {
            return powerLoggerItems.Select(item =>
            {
                var powerTag = item.PowerTag;
                // A point is kept only when its value parses as a double and the tag status is
                // "Good". For example, "12.5" with "Good" is logged as 12.5, while "n/a" is
                // dropped for this tick.
                bool status = double.TryParse(powerTag.Value, out var value) && powerTag.Status == "Good";
                return new PowerPoint { Name = item.Alias, TimeStamp = DateTime.Now, Value = value, Status = status };
            }).Where(powerPoint => powerPoint.Status);
        }
    }
}
