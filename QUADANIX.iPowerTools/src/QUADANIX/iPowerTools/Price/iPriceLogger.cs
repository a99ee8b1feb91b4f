/*
 * Prices energy counted from a power tag by time level, but keeps the sum only in memory and
 * writes it to a MySQL table at each energy reset. Setting Driver subscribes to
 * ConstructionCompleted. That handler resolves the power and total tags, builds one unit-price
 * source per time level, creates a PriceConnector for DatabaseLog, seeds the sum from the total
 * tag and starts an EnergyData. Change events add priced energy; reset events create the database
 * and table if needed, insert one rounded row named PriceName and zero the sum. The total tag is
 * only read for the starting value.
 */
using System;
using System.ComponentModel;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Database;
using QUADANIX.iPowerTools.Extensions;
using QUADANIX.ToolExtensions.Data;
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iPowerTools.Price
{
	public class iPriceLogger : Component
	{
		#region iDriver create

		private PriceConnector connector;
		private double totalPriceValue;
		private ITag totalPriceTag;
		/// <summary>
		/// Kept in a field so Dispose can stop its updates.
		/// </summary>
		private EnergyData energyData;

		#endregion

		#region Properties

		private iDriver driver;

		[Category("QUADANIX Settings")]
		[Description("Select driver object.")]
		public iDriver Driver
		{
			get { return driver; }
			set
			{
				// Unsubscribing first stops a replaced driver from still calling the handler,
				// which is also what Dispose relies on when it sets Driver to null.
				if (driver != null) driver.ConstructionCompleted -= Driver_ConstructionCompleted;
				driver = value;
				if (driver != null) driver.ConstructionCompleted += Driver_ConstructionCompleted;
			}
		}

		[Category("QUADANIX Settings")]
		[Description("Current total price tag name. To get the initial price value.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string TotalPriceTagName { get; set; }

		[Category("QUADANIX Settings")]
		[Description("Current power tag name.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string PowerTagName { get; set; }

		[Category("QUADANIX Settings")]
		[Description(
			"Enter unit price - low level. The value will be written between 2 quotation marks (\"\").\n " +
			"If select from SmartTag editor, the low level will by the value of tag is selected.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string LowPrice { get; set; }

		[Category("QUADANIX Settings")]
		[Description(
			"Enter unit price - medium level. The value will be written between 2 quotation marks (\"\").\n " +
			"If select from SmartTag editor, the low level will by the value of tag is selected.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string MediumPrice { get; set; }

		[Category("QUADANIX Settings")]
		[Description(
			"Enter unit price - high level. The value will be written between 2 quotation marks (\"\").\n " +
			"If select from SmartTag editor, the low level will by the value of tag is selected.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string HighPrice { get; set; }

		[Category("QUADANIX - Database Settings")]
		[Description("Settings of database.")]
		public string PriceName { get; set; }

		readonly System.Collections.Generic.Dictionary<TimeLevel, DataTool> mappingUnitPrice =
			new System.Collections.Generic.Dictionary<TimeLevel, DataTool>();

		[Category("QUADANIX Settings")]
		[Description("Energy settings.")]
		public EnergySettings EnergySettings { get; set; } = new EnergySettings();

		[Category("QUADANIX - Data Settings")]
		[Description("Number of decimal places.")]
		public int DecimalPlaces { get; set; } = 3;

		/// <summary>
		/// Content visibility makes the designer store each nested setting rather than one object
		/// reference.
		/// </summary>
		[Category("QUADANIX - Database Settings")]
		[Description("Settings of database.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DatabaseSettings DatabaseLog { get; set; } = new DatabaseSettings
		{
			ServerName = "localhost", UserID = "root", Password = "<password>", DatabaseName = "quadanix",
			TableName = "price_log"
		};

		#endregion

		#region Ctor

		public iPriceLogger()
		{
			InitializeComponent();
		}

		public iPriceLogger(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			InitializeComponent();
		}

		#endregion

		#region Events

		private void Driver_ConstructionCompleted()
		{
			totalPriceTag = driver.GetTagByName(TotalPriceTagName);
			EnergySettings.PowerTag = driver.GetTagByName(PowerTagName);
			if (EnergySettings.PowerTag == null) return;
			if (totalPriceTag == null) return;
			mappingUnitPrice[TimeLevel.Low] = new DataTool(driver, LowPrice);
			mappingUnitPrice[TimeLevel.Medium] = new DataTool(driver, MediumPrice);
			mappingUnitPrice[TimeLevel.High] = new DataTool(driver, HighPrice);
			connector = new PriceConnector(DatabaseLog);
			// A missing or unparsable value leaves the starting sum at 0.
			double.TryParse(totalPriceTag.Value, out totalPriceValue);

			energyData = new EnergyData(EnergySettings, 0);
			energyData.EnergyTagValueChanged += (sender, e) => UpdateValue(e);
			energyData.EnergyReset += (sender, e) => Log(e);
			energyData.StartUpdate();
		}

		private void UpdateValue(EnergyTagValueChangedEventArgs e)
		{
			var timeLevel = e.TimeStamp.GetTimeLevel();
			var unitPriceStringValue = mappingUnitPrice[timeLevel].Value;
			// A unit price that does not parse skips this change, so that energy is never priced.
			if (!double.TryParse(unitPriceStringValue, out var unitPriceDoubleValue)) return;
			// Only the energy delta is priced at its timestamp's level: a unit price of 0.2 over a
			// rise from 50 to 60 adds 2.
			totalPriceValue += unitPriceDoubleValue * (e.NewValue - e.OldValue);
		}

		private void Log(EnergyResetEventArgs e)
		{
			// If either create step fails, the method returns before zeroing, so the unlogged sum
			// carries into the next period.
			if (!connector.CreateDatabaseIfNotExists()) return;
			if (!connector.CreateTableIfNotExists()) return;
			// Stored under the reset event's OldStartTime and rounded to DecimalPlaces, so
			// 12.34567 with 3 places is stored as 12.346; the sum is zeroed whether or not the
			// insert succeeds.
			connector.Update(new EnergyPoint {StartTime = e.OldStartTime, Name = PriceName, Energy = Math.Round(totalPriceValue, DecimalPlaces)});
			totalPriceValue = 0;
		}

		#endregion

		#region Generated function

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
				// The driver and the started energy total are let go, so nothing is logged after this.
				Driver = null;
				energyData?.StopUpdate();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}

		#endregion
	}
}
