/*
 * Writes one database row per finished energy period. When the assigned driver raises
 * ConstructionCompleted, the logger resolves the energy and power tags, creates an EnergyConnector
 * from DatabaseLog, seeds an EnergyData with the energy tag's current value, and starts it. On
 * each reset it logs the period's start time, EnergyName and total rounded to DecimalPlaces. The
 * energy tag is only read once for its starting value; the shown code never writes to it.
 */
using System;
using System.ComponentModel;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Database;
using QUADANIX.ToolExtensions;
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iPowerTools.Energy
{
    public class iEnergyLogger : Component
    {
        private iDriver driver;
        
		[Category("QUADANIX - Data Settings")]
		[Description("Select driver object.")]
		public iDriver Driver
		{
			get { return driver; }
			set
			{
				if (driver != null) driver.ConstructionCompleted -= Driver_ConstructionCompleted;
				driver = value;
				if (driver != null) driver.ConstructionCompleted += Driver_ConstructionCompleted;
			}
		}

		[Category("QUADANIX - Data Settings")]
		[Description("Current energy tag name. To get the initial energy value.")]
        [Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string EnergyTagName { get; set; }

        [Category("QUADANIX - Data Settings")]
		[Description("Current power tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string PowerTagName { get; set; }

        /// <summary>
        /// Stored as the Name of every logged EnergyPoint, letting several loggers share one table.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
		[Description("Settings of database.")]
        public string EnergyName { get; set; } 

		[Category("QUADANIX - Data Settings")]
		[Description("Energy settings.")]
        public EnergySettings EnergySettings { get; set; } = new EnergySettings();

		[Category("QUADANIX - Data Settings")]	
		[Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 3;

        /// <summary>
        /// Content visibility makes the designer serialize the nested properties instead of
        /// replacing the object; this initializer overrides the database and table names of
        /// DatabaseSettings.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
		[Description("Settings of database.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DatabaseSettings DatabaseLog { get; set; } = new DatabaseSettings()
        {
            ServerName = "localhost",
            UserID = "root",
            Password = "<password>",
            DatabaseName = "quadanix",
            TableName = "energy_log"
        };

        private System.ComponentModel.IContainer components = null;

        public iEnergyLogger() { InitializeComponent(); }
        public iEnergyLogger(System.ComponentModel.IContainer container) { container.Add(this); InitializeComponent(); }
        
        private ITag energyTag;
        private EnergyConnector connector;
        
        private void Driver_ConstructionCompleted()
        {
            energyTag = driver.GetTagByName(EnergyTagName);
            EnergySettings.PowerTag = driver.GetTagByName(PowerTagName);
            // Continues when at least one tag was found, so energyTag can still be null here; the
            // null-conditional below then passes null to TryParse, which fails and leaves energy
            // at 0.
            if (EnergySettings.PowerTag == null && energyTag == null) return;

            connector = new EnergyConnector(DatabaseLog);
			
            double.TryParse(energyTag?.Value, out double energy);

            var energyData = new EnergyData(EnergySettings, energy);
            energyData.EnergyReset += (sender, e) => Log(e);
            energyData.StartUpdate();
        }

        private void Log(EnergyResetEventArgs e)
        {
            // The database and table are checked on every reset; if either step returns false,
            // that period's total is not logged and is not retried.
            if (!connector.CreateDatabaseIfNotExists()) return;
            if (!connector.CreateTableIfNotExists()) return;

            // Math.Round uses round-half-to-even by default, so with DecimalPlaces 0 a total of
            // 2.5 is logged as 2 and 3.5 as 4.
            connector.Update(new EnergyPoint()
            {
                StartTime = e.OldStartTime,
                Name = EnergyName,
                Energy = Math.Round(e.OldValue, DecimalPlaces)
            });
        }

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
            components = new System.ComponentModel.Container();
        }
    }
}
