/*
 * Starts database logging of chosen driver tags once the Driver raises ConstructionCompleted. At
 * that point, Collection is parsed into tag and alias pairs. If any pairs are found, an
 * ActionPowerLogger is created with DatabaseLog and UpdateRate and started. Settings are read only
 * at that moment, so later edits do not reach a running logger.
 */
using QUADANIX.iPowerTools.Database;
using QUADANIX.ToolExtensions.ExtensionMethods;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace QUADANIX.iPowerTools.Power
{
    public partial class iPowerLogger : Component
    {
        private iDriver driver;

        [Category("QUADANIX Settings")]
        [Description("Select driver object.")]
        public iDriver Driver
        {
            get => driver;
            set
            {
                if (driver != null) driver.ConstructionCompleted -= Driver_ConstructionCompleted;
                driver = value;
                if (driver != null) driver.ConstructionCompleted += Driver_ConstructionCompleted;
            }
        }

        [Category("QUADANIX Settings")]
        [Description("Update rate (ms). Minimum is 1000 (ms)")]
        public double UpdateRate
        {
            get => updateRate;
            set
            {
                // Values below 1000 are ignored and the previous rate is kept; the default of
                // 60000 logs once a minute.
                if (value < 1000) return;
                updateRate = value;
            }
        }
        private double updateRate = 60000;

        [Category("QUADANIX Settings")]
        [Description("Settings of database.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DatabaseSettings DatabaseLog { get; set; } = new DatabaseSettings
        {
            ServerName = "localhost",
            UserID = "root",
            Password = "<password>",
            DatabaseName = "quadanix",
            TableName = "power_log"
        };

        [Category("QUADANIX Settings")]
        [Description("Choose tags for power logging.")]
        [Editor(typeof(PowerLoggerSettingsEditor), typeof(UITypeEditor))]
        public string Collection { get; set; } = "";

        public iPowerLogger()
        {
            InitializeComponent();
        }

        public iPowerLogger(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private void Driver_ConstructionCompleted()
        {
            var powerLoggerItems = Deserialization();
            // With no valid pairs, no logger is created and nothing is written.
            if (powerLoggerItems == null || powerLoggerItems?.Count == 0) return;
            var powerLogger = new ActionPowerLogger(DatabaseLog);
            powerLogger.StartLog(updateRate, powerLoggerItems);
        }

        private List<PowerLoggerItem> Deserialization()
        {
            var values = Collection.Split('|');
            int length = values.Length;
            // An empty Collection splits into one empty entry, which fails the two-part check
            // below, so the result is an empty list rather than null.
            if (length == 0) return null;
            var powerLoggerItems = new List<PowerLoggerItem>();
            for (int i = 0; i < length; i++) {
                // Each entry must be exactly "tagName&alias". For example, "TagA&Meter1|TagB&"
                // yields one item: the second entry has an empty alias and is skipped. Entries
                // with extra '&' parts or unknown tag names are skipped too.
                var pointValues = values[i].Split('&');
                if (pointValues.Length != 2) continue;
                var tag = driver.GetTagByName(pointValues[0]);
                string alias = pointValues[1];
                if (tag == null || string.IsNullOrEmpty(alias)) continue;
                powerLoggerItems.Add(new PowerLoggerItem { PowerTag = tag, Alias = alias });
            }

            return powerLoggerItems;
        }
    }
}
