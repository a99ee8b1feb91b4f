/*
 * Logs the energy of one power tag to a database. Assigning Driver subscribes to its
 * ConstructionCompleted event. When that event fires, the power tag is looked up, a
 * PowerLogConnector is built from DatabaseLog, and a Statist is seeded with the energy already
 * stored for the current time unit. Each tag action then passes a timestamp to the Statist, and
 * its Reset or ValueChanged event (chosen by LogOnlyReset) writes a PowerField row holding the
 * rounded integral. Names, Direction and DecimalPlaces are read again in every handler, but the
 * tag binding and the event choice are fixed once construction completes.
 */
namespace QUADANIX.iEnergyTools.Energy.Logger
{
    using QUADANIX.iEnergyTools.Core.Database;
    using QUADANIX.iEnergyTools.Core.Extensions;
    using QUADANIX.iEnergyTools.Core.Handler;
    using QUADANIX.iEnergyTools.License;
    using QUADANIX.iEnergyTools.Power;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using QUADANIX.ToolExtensions.ExtensionMethods;
    using QUADANIX.ToolExtensions.TagCollection;

    public partial class iEnergyLogger : Component
    {
        #region Custom Properties

        [Category("QUADANIX - Data Settings")]
        [Description("Select driver object.")]
        public iDriver Driver
        {
            get => driver;
            // The handler is detached from the previous driver before the swap, so a replaced
            // driver no longer triggers setup, and reassigning the same driver leaves a single
            // subscription.
            set
            {
                if (driver != null)
                    driver.ConstructionCompleted -= Driver_ConstructionCompleted;
                driver = value;
                if (driver != null)
                    driver.ConstructionCompleted += Driver_ConstructionCompleted;
            }
        }
        [Category("QUADANIX - Data Settings")]
        [Description("Current power tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string PowerTagName
        {
            get;
            set;
        }
        [Category("QUADANIX - Database Settings")]
        [Description("Choose the direction of energy data.")]
        public Direction Direction
        {
            get;
            set;
        }
        [Category("QUADANIX - Data Settings")]
        [Description("Energy settings.")]
        public PowerSettings PowerSettings
        {
            get;
            set;
        } = new PowerSettings();
        /// <summary>
        /// Digits kept by Math.Round when a row is written; with 3, an integral of 12.34567 is
        /// stored as 12.346.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Number of decimal places.")]
        public int DecimalPlaces
        {
            get;
            set;
        } = 3;
        [Category("QUADANIX - Database Settings")]
        [Description("Settings of database.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DatabaseSettings DatabaseLog
        {
            get;
            set;
        } = new DatabaseSettings()
        {
            ServerName = "localhost",
            UserID = "root",
            Password = "YOUR_PASSWORD",
            DatabaseName = "quadanix",
            TableName = "power_log"
        };
        /// <summary>
        /// True writes rows only when the Statist raises Reset; false writes on every ValueChanged
        /// event instead.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
        [Description("Log only reset.")]
        public bool LogOnlyReset
        {
            get;
            set;
        } = true;
        [Category("QUADANIX - Database Settings")]
        [Description("Name of power tag.")]
        public string PowerName
        {
            get;
            set;
        } = "Power";
        [Category("QUADANIX - Database Settings")]
        [Description("Name of power group.")]
        public string GroupName
        {
            get;
            set;
        } = "Group";

        #endregion

        #region Field

        private iDriver driver;
        /// <summary>
        /// Created in Driver_ConstructionCompleted and used by GetInitValue and both update
        /// handlers; it stays null if the power tag is not found, and then no handler is ever
        /// attached.
        /// </summary>
        private PowerLogConnector connector;

        #endregion

        public iEnergyLogger()
        {
            InitializeComponent();
        }

        public iEnergyLogger(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        private void Driver_ConstructionCompleted()
        {
            // Start license management
            LicenseManagement.Instance.Start();

            // Get tag object
            ITag powerTag = driver.GetTagByName(PowerTagName);
            // A missing tag ends setup before anything else exists. Otherwise connector must be
            // assigned before the Statist is built, because GetInitValue is evaluated as a
            // constructor argument and uses it.
            if (powerTag == null) return;

            // Create power log connector
            connector = new PowerLogConnector(DatabaseLog);

            // Create statist object
            var statist = new QUADANIX.iEnergyTools.Core.Statist(new QUADANIX.iEnergyTools.Core.Settings()
            {
                Tag = powerTag,
                TimeUnit = PowerSettings.TimeUnit,
                LowThreshold = 0,
                HighThreshold = PowerSettings.Capacity
            }, GetInitValue())
            {
                // Gain is the ratio of the two unit enum values; for example, PowerUnit cast to 1
                // and EnergyUnit cast to 1000 give 0.001.
                Name = PowerName,
                Gain = (double)PowerSettings.PowerUnit / (double)PowerSettings.EnergyUnit
            };
            // Only one of the two handlers is attached, so rows are written either on reset or on
            // change, never both.
            if (LogOnlyReset)
            {
                statist.Reset += UpdateWhenReset;
            }
            else
            {
                statist.ValueChanged += UpdateWhenChanged;
            }

            // Link event with tag action
            powerTag.SetActionWithTaskActed(timeStamp =>
            {
                // Update records
                statist.Update(timeStamp);
            });
        }

        /// <summary>
        /// Returns the energy already stored for the period containing now, bounded by
        /// GetStartWithTimeUnit and GetEndWithTimeUnit, so the Statist starts from that stored
        /// total rather than from zero. It returns 0 if the database or table cannot be created.
        /// </summary>
        private double GetInitValue()
        {
            // Create database & table if it doesn't exist
            if (!connector.CreateDatabaseIfNotExists()) return 0;
            if (!connector.CreateTableIfNotExists()) return 0;

            // Get starttime & endtime
            var now = DateTime.Now;
            var startTime = now.GetStartWithTimeUnit(PowerSettings.TimeUnit);
            var endTime = now.GetEndWithTimeUnit(PowerSettings.TimeUnit);

            return connector.GetValue(new PowerField()
            {
                StartTime = startTime,
                EndTime = endTime,
                DeviceTagName = PowerTagName,
                DeviceName = PowerName,
                GroupName = GroupName,
                Direction = Direction,
                DataType = PowerDataType.Energy,
                TimeUnit = PowerSettings.TimeUnit
            });
        }

        /// <summary>
        /// Writes the running integral for the event's StartTime to EndTime period, using the same
        /// key fields that GetInitValue reads. The database and table checks run on every call, and
        /// if either fails the write is skipped.
        /// </summary>
        private void UpdateWhenChanged(object sender, ValueChangedEventArgs e)
        {
            // Create database & table if it doesn't exist
            if (!connector.CreateDatabaseIfNotExists()) return;
            if (!connector.CreateTableIfNotExists()) return;

            connector.UpdateDataField(new PowerField()
            {
                StartTime = e.StartTime,
                EndTime = e.EndTime,
                DeviceTagName = PowerTagName,
                DeviceName = PowerName,
                GroupName = GroupName,
                Value = Math.Round(e.NewRecord.Integral, DecimalPlaces),
                Direction = Direction,
                DataType = PowerDataType.Energy,
                TimeUnit = PowerSettings.TimeUnit
            });
        }

        /// <summary>
        /// Same write as UpdateWhenChanged, but triggered by Reset and taking the integral from
        /// e.Record.
        /// </summary>
        private void UpdateWhenReset(object sender, ResetEventArgs e)
        {
            // Create database & table if it doesn't exist
            if (!connector.CreateDatabaseIfNotExists()) return;
            if (!connector.CreateTableIfNotExists()) return;

            connector.UpdateDataField(new PowerField()
            {
                StartTime = e.StartTime,
                EndTime = e.EndTime,
                DeviceTagName = PowerTagName,
                DeviceName = PowerName,
                GroupName = GroupName,
                Value = Math.Round(e.Record.Integral, DecimalPlaces),
                Direction = Direction,
                DataType = PowerDataType.Energy,
                TimeUnit = PowerSettings.TimeUnit
            });
        }
    }
}
