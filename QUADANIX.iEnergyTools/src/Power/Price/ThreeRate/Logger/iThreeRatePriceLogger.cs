/*
 * A designer component that logs a price built from a power tag. When its Driver reports
 * ConstructionCompleted, it looks up the tag, creates a PowerLogConnector and maps each tariff
 * level to a rate source. It then creates a Statist seeded with the value already stored for the
 * current period. Each tag update calls Statist.Update. Before each change, BeginUpdate sets Gain
 * from the rate for that timestamp's tariff level. Depending on LogOnlyReset, the handlers write
 * either every value change or only each reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Core.Database;
using QUADANIX.iEnergyTools.Core.Extensions;
using QUADANIX.iEnergyTools.Core.Handler;
using QUADANIX.iEnergyTools.License;
using QUADANIX.ToolExtensions;
using QUADANIX.ToolExtensions.Data;
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iEnergyTools.Power.Price.ThreeRate.Logger
{
    public class iThreeRatePriceLogger : Component
    {
        private iDriver driver;

        [Category("QUADANIX - Data Settings"), Description("Select driver object.")]
        public iDriver Driver
        {
            get => driver;
            // Unsubscribing from the old driver first means that replacing the driver, or
            // assigning the same one again, leaves only one handler attached.
            set
            {
                if (driver != null)
                {
                    driver.ConstructionCompleted -= Driver_ConstructionCompleted;
                }

                driver = value;

                if (driver != null)
                {
                    driver.ConstructionCompleted += Driver_ConstructionCompleted;
                }
            }
        }

        [Category("QUADANIX - Data Settings"), Description("Current power tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string PowerTagName { get; set; }

        /// <summary>
        /// The rate text is read through a DataTool and parsed as a double in BeginUpdate.
        /// </summary>
        [Category("QUADANIX - Data Settings"), Description("Enter off-peak hour rate. The value will be written between 2 quotation marks (\"\").\n " +
                                                           "If select from SmartTag editor, the low level will by the value of tag is selected.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string OffPeakHourRate { get; set; }

        [Category("QUADANIX - Data Settings"), Description("Enter standard hour rate. The value will be written between 2 quotation marks (\"\").\n " +
                                                           "If select from SmartTag editor, the low level will by the value of tag is selected.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string StandardHourRate { get; set; }

        [Category("QUADANIX - Data Settings"), Description("Enter peak hour rate. The value will be written between 2 quotation marks (\"\").\n " +
                                                           "If select from SmartTag editor, the low level will by the value of tag is selected.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string PeakHourRate { get; set; }

        [Category("QUADANIX - Database Settings"), Description("Choose the direction of energy data.")]
        public Direction Direction { get; set; }

        [Category("QUADANIX - Data Settings"), Description("Power settings.")]
        public PowerSettings PowerSettings { get; set; } = new PowerSettings();

        /// <summary>
        /// Logged integrals are rounded to this many places, so 12.34567 with 3 becomes 12.346.
        /// </summary>
        [Category("QUADANIX - Data Settings"), Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 3;

        [Category("QUADANIX - Database Settings"), Description("Settings of database.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DatabaseSettings DatabaseLog { get; set; } = new DatabaseSettings
        {
            ServerName = "localhost",
            UserID = "root",
            Password = "<password>",
            DatabaseName = "quadanix",
            TableName = "power_log"
        };
        
        /// <summary>
        /// When true, only Statist.Reset writes to the database; when false, every ValueChanged
        /// does.
        /// </summary>
        [Category("QUADANIX - Database Settings"), Description("Log only reset.")]
        public bool LogOnlyReset { get; set; } = true;

        [Category("QUADANIX - Database Settings"), Description("Name of power tag.")]
        public string PowerName { get; set; } = "Power";

        [Category("QUADANIX - Database Settings"), Description("Name of power group.")]
        public string GroupName { get; set; } = "Group";

        /// <summary>
        /// Built in Driver_ConstructionCompleted. It has an entry for each of the three levels that
        /// GetTimeLevel can return, so the lookup in BeginUpdate always finds one.
        /// </summary>
        private Dictionary<TimeLevel, DataTool> mappingRate;
        private PowerLogConnector connector;
        private IContainer components;

        public iThreeRatePriceLogger()
        {
            InitializeComponent();
        }

        public iThreeRatePriceLogger(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        private void Driver_ConstructionCompleted()
        {
            LicenseManagement.Instance.Start();

            var powerTag = driver.GetTagByName(PowerTagName);
            // An unknown tag name ends setup here, so nothing is ever logged.
            if (powerTag == null)
            {
                return;
            }

            // The connector must exist before the Statist below is built, because its constructor
            // argument GetInitValue uses the connector.
            connector = new PowerLogConnector(DatabaseLog);

            mappingRate = new Dictionary<TimeLevel, DataTool>
            {
                { TimeLevel.OffPreakHour, new DataTool(driver, OffPeakHourRate) },
                { TimeLevel.StandardHour, new DataTool(driver, StandardHourRate) },
                { TimeLevel.PeakHour, new DataTool(driver, PeakHourRate) }
            };

            // The initial value is the one stored for the current period, or 0 if the database or
            // table cannot be created.
            var statist = new Statist(new Settings
            {
                Tag = powerTag,
                TimeUnit = PowerSettings.TimeUnit,
                LowThreshold = 0,
                HighThreshold = PowerSettings.Capacity
            }, GetInitValue())
            {
                Name = PowerName
            };

            // BeginUpdate runs in both modes, so Gain is set before every change however the
            // component logs.
            statist.Changing += BeginUpdate;
            if (LogOnlyReset)
            {
                statist.Reset += UpdateWhenReset;
            }
            else
            {
                statist.ValueChanged += UpdateWhenChanged;
            }

            // Every action on the tag passes its timestamp to Statist.Update, which drives all the
            // handlers above.
            powerTag.SetActionWithTaskActed(timeStamp =>
            {
                statist.Update(timeStamp);
            });
        }

        /// <summary>
        /// Gain is the PowerUnit value times the rate, divided by the EnergyUnit value, both units
        /// cast to int. For example, a rate of 2.5 with equal unit values gives a Gain of 2.5.
        /// </summary>
        private void BeginUpdate(object sender, ChangingEventArgs e)
        {
            if (sender is Statist statist)
            {
                var timeLevel = e.TimeStamp.GetTimeLevel();

                // TryParse reads the text in the current culture. If the text does not parse, rate
                // is 0, so Gain becomes 0.
                double.TryParse(mappingRate[timeLevel].Value, out var rate);

                statist.Gain = (int)PowerSettings.PowerUnit * rate / (int)PowerSettings.EnergyUnit;
            }
        }

        /// <summary>
        /// Reads the stored price for the period that contains the current time. It returns 0 if
        /// the database or the table cannot be created.
        /// </summary>
        private double GetInitValue()
        {
            if (!connector.CreateDatabaseIfNotExists())
            {
                return 0;
            }

            if (!connector.CreateTableIfNotExists())
            {
                return 0;
            }

            var timeStamp = DateTime.Now;

            return connector.GetValue(new PowerField
            {
                StartTime = timeStamp.GetStartWithTimeUnit(PowerSettings.TimeUnit),
                EndTime = timeStamp.GetEndWithTimeUnit(PowerSettings.TimeUnit),
                DeviceTagName = PowerTagName,
                DeviceName = PowerName,
                GroupName = GroupName,
                Direction = Direction,
                DataType = PowerDataType.Price,
                TimeUnit = PowerSettings.TimeUnit
            });
        }

        /// <summary>
        /// Logs the new record's integral on each change. The database and table are checked every
        /// time, so a server that comes back later is used again.
        /// </summary>
        private void UpdateWhenChanged(object sender, ValueChangedEventArgs e)
        {
            if (!connector.CreateDatabaseIfNotExists())
            {
                return;
            }

            if (!connector.CreateTableIfNotExists())
            {
                return;
            }

            connector.UpdateDataField(new PowerField
            {
                StartTime = e.StartTime,
                EndTime = e.EndTime,
                DeviceTagName = PowerTagName,
                DeviceName = PowerName,
                GroupName = GroupName,
                Value = Math.Round(e.NewRecord.Integral, DecimalPlaces),
                Direction = Direction,
                DataType = PowerDataType.Price,
                TimeUnit = PowerSettings.TimeUnit
            });
        }

        /// <summary>
        /// Same as UpdateWhenChanged, except it logs the record of the period that has just ended.
        /// </summary>
        private void UpdateWhenReset(object sender, ResetEventArgs e)
        {
            if (!connector.CreateDatabaseIfNotExists())
            {
                return;
            }

            if (!connector.CreateTableIfNotExists())
            {
                return;
            }

            connector.UpdateDataField(new PowerField
            {
                StartTime = e.StartTime,
                EndTime = e.EndTime,
                DeviceTagName = PowerTagName,
                DeviceName = PowerName,
                GroupName = GroupName,
                Value = Math.Round(e.Record.Integral, DecimalPlaces),
                Direction = Direction,
                DataType = PowerDataType.Price,
                TimeUnit = PowerSettings.TimeUnit
            });
        }

        /// <summary>
        /// Disposes the container made in InitializeComponent and then defers to Component.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
