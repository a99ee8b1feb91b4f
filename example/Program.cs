// Example host of QUADANIX.iEnergyTools: a parameter calculator and logger on a tag of the driver
// stand-in, and the power and parameter reporters on the program's database (solar2).
using System;
using System.Windows.Forms;
using QUADANIX;
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Core.Database;
using QUADANIX.iEnergyTools.Parameter.Calculator;
using QUADANIX.iEnergyTools.Parameter.Logger;
using QUADANIX.iEnergyTools.Parameter.Reporter;
using QUADANIX.iEnergyTools.Power.Reporter;

namespace Example
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for controls such as
        /// clipboard and dialog support.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Exceptions thrown on the UI thread, such as in the timer tick or button handlers,
            // show their message in a box instead of ending the program.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "iEnergyTools example");
            Application.Run(new frmExample());
        }
    }

    internal class frmExample : Form
    {
        /// <summary>
        /// Each call builds a new settings object on the same server and database that differs only
        /// in the table, so the logger and the parameter reporter both get "parameter_log".
        /// </summary>
        private static DatabaseSettings Database(string table) => new DatabaseSettings
        {
            ServerName = "localhost", UserID = "root", Password = "YOUR_DB_PASSWORD", DatabaseName = "solar2", TableName = table
        };

        public frmExample()
        {
            Text = "iEnergyTools example";
            ClientSize = new System.Drawing.Size(840, 600);
            // This one driver is shared by the calculator, the logger and the status timer, so all
            // three see the same tags.
            var driver = new iDriver { ProjectFile = AppDomain.CurrentDomain.BaseDirectory + "tags.txt", WaitingTime = 1000 };
            // One Settings object is shared, so the calculator and the logger use the same hourly
            // period and the same 0 to 1500 thresholds.
            var settings = new Settings { TimeUnit = TimeUnit.Hour, LowThreshold = 0, HighThreshold = 1500 };
            new iParameterCalculator
            {
                // The status timer below reads back these same three minimum, maximum and average
                // tag names.
                Driver = driver, ParameterTagName = "Weather.Irradiance", MinimumTagName = "Weather.IrradianceMin",
                MaximumTagName = "Weather.IrradianceMax", AverageTagName = "Weather.IrradianceAvg", ParameterSettings = settings, DecimalPlaces = 1
            };
            new iParameterLogger
            {
                // The same name is given to the parameter reporter in ParameterNames.
                Driver = driver, ParameterTagName = "Weather.Irradiance", ParameterName = "Irradiance", ParameterSettings = settings,
                DatabaseLog = Database("parameter_log"), LogOnlyReset = false, DecimalPlaces = 1
            };

            var status = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            var timer = new Timer { Interval = 1000, Enabled = true };
            // A tag that is not found gives null through ?., and string.Format prints null as
            // empty text, so the label shows a blank rather than throwing.
            timer.Tick += (sender, e) => status.Text = string.Format("Irradiance this hour (W/m2): minimum {0}, maximum {1}, average {2}",
                driver.GetTagByName("Weather.IrradianceMin")?.Value, driver.GetTagByName("Weather.IrradianceMax")?.Value, driver.GetTagByName("Weather.IrradianceAvg")?.Value);

            // If today is day D, the range runs from D-7 at 00:00:00 to D at 23:59:59, eight whole
            // days including today.
            var from = DateTime.Today.AddDays(-7);
            var to = DateTime.Today.AddDays(1).AddSeconds(-1);
            // The hourly table matches TimeUnit.Hour.
            var powerReporter = new iPowerReporter
            {
                Dock = DockStyle.Fill, TimeUnit = TimeUnit.Hour, DatabaseLog = Database("power_log_hour"),
                GroupNames = new[] { "Solar", "Grid", "Factory", "Use Grid" }, FromDateTime = from, ToDateTime = to, DecimalPlaces = 2
            };
            var parameterReporter = new iParameterReporter
            {
                Dock = DockStyle.Fill, TimeUnit = TimeUnit.Hour, DatabaseLog = Database("parameter_log"),
                ParameterNames = new[] { "Irradiance" }, FromDateTime = from, ToDateTime = to
            };

            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(new TabPage("Power Report"));
            tabs.TabPages.Add(new TabPage("Parameter Report"));
            tabs.TabPages[0].Controls.Add(powerReporter);
            tabs.TabPages[1].Controls.Add(parameterReporter);
            Controls.Add(tabs);
            // Added after the tab control so it is docked first and takes the top strip; added
            // first, the Fill tab control would be laid out first over the whole client area and
            // the label would overlap it.
            Controls.Add(status);
        }
    }
}
