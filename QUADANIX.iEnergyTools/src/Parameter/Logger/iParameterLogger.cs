/*
 * A design-time component that, once its driver finishes construction, finds a tag by name and
 * feeds that tag's action timestamps into a Statist built from ParameterSettings. It writes
 * rounded average, maximum and minimum records to a database through a ParameterLogConnector.
 * Setting Driver moves the ConstructionCompleted subscription from the old driver to the new one,
 * so setup runs only for the current driver. LogOnlyReset is read once during setup to choose
 * whether Reset or ValueChanged events trigger a write. Disposing clears the driver and the
 * statist, so later tag actions compute nothing.
 */
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Core.Handler;
using QUADANIX.iEnergyTools.License;
using QUADANIX.ToolExtensions.ExtensionMethods;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;

namespace QUADANIX.iEnergyTools.Parameter.Logger
{
    public class iParameterLogger : Component
    {
        private iDriver driver;        
        /// <summary>
        /// Created only in Driver_ConstructionCompleted, before the statist exists, so the write
        /// handlers can use it without a null check.
        /// </summary>
        private ParameterLogConnector connector;
        /// <summary>
        /// Null until setup finds the tag and null again after Dispose, which is why the tag
        /// callback reaches it through ?.
        /// </summary>
        private Statist statist;
        private IContainer components;
                
        [Category("QUADANIX - Data Settings")]
        [Description("Select driver object.")]
        public iDriver Driver 
        { 
            get 
            { 
                return driver; 
            } 
            set 
            {
                // Detaching from the previous driver means a driver that is no longer assigned
                // cannot trigger setup. Assigning the same driver twice removes and re-adds the
                // handler, so it stays subscribed once.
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

        /// <summary>
        /// Tag name of parameter.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Select parameter tag name.")]
        [Editor(typeof(ToolExtensions.TagCollection.SmartTagEditor), typeof(UITypeEditor))]
        public string ParameterTagName { get; set; }
        
        /// <summary>
        /// Represents all the settings of parameter.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Parameter settings.")]
        public Core.Settings ParameterSettings { get; set; } = new Core.Settings()
        {
            LowThreshold = 0.0,
            HighThreshold = 1000.0
        };

        /// <summary>
        /// The number of decimal places for displaying.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 3;
        
        /// <summary>
        /// Name of parameter for showing on HMI.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
        [Description("Alias of parameter tag.")]
        public string ParameterName { get; set; } = "Parameter";

        /// <summary>
        /// Represents the database settings for logging parameter.
        /// </summary>
        [Category("QUADANIX - Database Settings")]        
        [Description("Settings of database.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Core.Database.DatabaseSettings DatabaseLog { get; set; } = new Core.Database.DatabaseSettings()
        {
            ServerName = "localhost",
            UserID = "root",
            Password = "YOUR_PASSWORD",
            DatabaseName = "quadanix",
            TableName = "parameter_log"
        };

        /// <summary>
        /// Log the <see cref="Core.Record"/> only when it resets if this property set to true, otherwise it will save while the new <see cref="Core.Record"/> came.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
        [Description("Log only reset.")]
        public bool LogOnlyReset { get; set; } = true;

        public iParameterLogger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container lets the container dispose this logger along with its
        /// other components.
        /// </summary>
        public iParameterLogger(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Runs when the driver raises ConstructionCompleted, since tags are looked up only at that
        /// point. If ParameterTagName does not resolve, it returns before creating the connector or
        /// statist, and the logger stays idle without any error.
        /// </summary>
        private void Driver_ConstructionCompleted()
        {
            // Called on every completion, before the tag lookup, even when the tag is then not
            // found.
            LicenseManagement.Instance.Start();

            var parameterTag = driver.GetTagByName(ParameterTagName);

            if (parameterTag == null)
            {
                return;
            }

            connector = new ParameterLogConnector(DatabaseLog);

            // The settings receive the tag before the Statist is built from them.
            ParameterSettings.Tag = parameterTag;

            statist = new Statist(ParameterSettings, 0.0);
            
            // Only one of the two events is subscribed. Changing LogOnlyReset later has no effect
            // until construction completes again.
            if (LogOnlyReset)
            {
                statist.Reset += UpdateWhenReset;
            }
            else
            {
                statist.ValueChanged += UpdateWhenChanged;
            }

            // Each time the tag acts, its timestamp is fed to the Statist, which raises Reset or
            // ValueChanged from inside this callback, until the logger is disposed.
            parameterTag.SetActionWithTaskActed((timeStamp) =>
            {
                statist?.Update(timeStamp);
            });
        }

        /// <summary>
        /// Writes the record carried by ValueChanged. With DecimalPlaces at 3, an average of
        /// 12.34567 is stored as 12.346.
        /// </summary>
        private void UpdateWhenChanged(object sender, ValueChangedEventArgs e)
        {
            // The database and table are checked on every event. If either step returns false,
            // this record is dropped rather than kept for a later attempt.
            if (!connector.CreateDatabaseIfNotExists())
            {
                return;
            }

            if (!connector.CreateTableIfNotExists())
            {
                return;
            }

            connector.UpdateParameterField(new ParameterField()
            {
                StartTime = e.StartTime,
                EndTime = e.EndTime,
                ParameterName = ParameterName,
                ParameterTagName = ParameterTagName,
                Average = Math.Round(e.NewRecord.Average, DecimalPlaces),
                Maximum = Math.Round(e.NewRecord.Maximum, DecimalPlaces),
                Minimum = Math.Round(e.NewRecord.Minimum, DecimalPlaces),
                TimeUnit = ParameterSettings.TimeUnit,
            });
        }

        /// <summary>
        /// Does the same write as UpdateWhenChanged, but reads the figures from e.Record, the
        /// record that closed at the reset.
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

            connector.UpdateParameterField(new ParameterField()
            {
                StartTime = e.StartTime,
                EndTime = e.EndTime,
                ParameterName = ParameterName,
                ParameterTagName = ParameterTagName,
                Average = Math.Round(e.Record.Average, DecimalPlaces),
                Maximum = Math.Round(e.Record.Maximum, DecimalPlaces),
                Minimum = Math.Round(e.Record.Minimum, DecimalPlaces),
                TimeUnit = ParameterSettings.TimeUnit,
            });
        }        

        /// <summary>
        /// Lets go of the driver and of the Statist that the tag's callback feeds, so a disposed
        /// logger computes and writes nothing more.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (disposing)
            {
                // Assigning through the property, rather than the field, unsubscribes from the old
                // driver's ConstructionCompleted.
                Driver = null;
                // The tag callback reads this field on each call, so nulling it makes every later
                // tag action a no-op.
                statist = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases when disposing is true.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
