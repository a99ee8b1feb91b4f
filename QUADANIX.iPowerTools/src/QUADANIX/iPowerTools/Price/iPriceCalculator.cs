/*
 * Prices the energy counted from a power tag and keeps a running total in a tag, plus a chain of
 * tags holding earlier totals. Setting Driver subscribes to its ConstructionCompleted event. That
 * handler resolves the tags, builds one unit-price source per time level, reads the starting total
 * from the total tag and starts an EnergyData. Its change events add priced energy, and its reset
 * events shift the history and zero the total. Nothing runs until construction completes, and
 * setup stops quietly if the power or total tag is not found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Extensions;
using QUADANIX.ToolExtensions.Data;
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iPowerTools.Price
{
	public class iPriceCalculator : Component
	{
		#region iDriver create

		/// <summary>
		/// Ordered history of earlier totals, newest first; index 0 receives the total at each
		/// reset.
		/// </summary>
		private List<LastTotalPriceCalculatorItem> lastTotalPriceCalculatorItems;
		private double currentTotalPriceValue;
		private ITag currentTotalPriceTag;

		#endregion

		#region Properties

		private iDriver driver;

		[Category("QUADANIX - Data Settings")]
		[Description("Select driver object.")]
		public iDriver Driver
		{
			get { return driver; }
			// Unsubscribing the old driver first stops a replaced driver from still calling the
			// handler.
			set
			{
				if (driver != null) driver.ConstructionCompleted -= Driver_ConstructionCompleted;
				driver = value;
				if (driver != null) driver.ConstructionCompleted += Driver_ConstructionCompleted;
			}
		}

		[Category("QUADANIX - Data Settings")]
		[Description("Current total price tag name.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string CurrentTotalPriceTagName { get; set; }

		[Category("QUADANIX - Data Settings")]
		[Description("Current power tag name.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string PowerTagName { get; set; }

		[Category("QUADANIX - Data Settings")]
		[Description(
			"Enter unit price - low level. The value will be written between 2 quotation marks (\"\").\n " +
			"If select from SmartTag editor, the low level will by the value of tag is selected.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string LowPrice { get; set; }

		[Category("QUADANIX - Data Settings")]
		[Description(
			"Enter unit price - medium level. The value will be written between 2 quotation marks (\"\").\n " +
			"If select from SmartTag editor, the low level will by the value of tag is selected.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string MediumPrice { get; set; }

		[Category("QUADANIX - Data Settings")]
		[Description(
			"Enter unit price - high level. The value will be written between 2 quotation marks (\"\").\n " +
			"If select from SmartTag editor, the low level will by the value of tag is selected.")]
		[Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string HighPrice { get; set; }

		readonly Dictionary<TimeLevel, DataTool> mappingUnitPrice = new Dictionary<TimeLevel, DataTool>();

		/// <summary>
		/// Tag names separated by '|' and parsed by Deserialization; empty names and names with no
		/// matching tag are dropped.
		/// </summary>
		[Category("QUADANIX - Data Settings")]
		[Description("Current total price tag name.")]
		[Editor(typeof(PriceCalculatorSettingsEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string LastTotalPriceTagNameCollection { get; set; } = string.Empty;

		[Category("QUADANIX - Data Settings")]
		[Description("Energy settings.")]
		public EnergySettings EnergySettings { get; set; } = new EnergySettings();

		[Category("QUADANIX - Data Settings")]
		[Description("Number of decimal places.")]
		public int DecimalPlaces { get; set; } = 3;

		#endregion

		#region Ctor

		public iPriceCalculator()
		{
			InitializeComponent();
		}

		public iPriceCalculator(IContainer container)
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
			currentTotalPriceTag = driver.GetTagByName(CurrentTotalPriceTagName);
			EnergySettings.PowerTag = driver.GetTagByName(PowerTagName);
			if (EnergySettings.PowerTag == null) return;
			if (currentTotalPriceTag == null) return;
			mappingUnitPrice[TimeLevel.Low] = new DataTool(driver, LowPrice);
			mappingUnitPrice[TimeLevel.Medium] = new DataTool(driver, MediumPrice);
			mappingUnitPrice[TimeLevel.High] = new DataTool(driver, HighPrice);

			// A missing or unparsable total starts the sum at 0, since TryParse yields 0 on
			// failure.
			double.TryParse(currentTotalPriceTag.Value, out currentTotalPriceValue);
			Deserialization();

			var energyData = new EnergyData(EnergySettings, 0);
			energyData.EnergyTagValueChanged += (sender, e) => UpdateValue(e);
			energyData.EnergyReset += (sender, e) => ResetValue();
			energyData.StartUpdate();
		}

		private void UpdateValue(EnergyTagValueChangedEventArgs e)
		{
			var timeLevel = e.TimeStamp.GetTimeLevel();
			// The unit price is read at every change, so a price given by a tag follows that tag's
			// current value; a price that does not parse as a double skips this change entirely.
			var unitPriceStringValue = mappingUnitPrice[timeLevel].Value;
			if (!double.TryParse(unitPriceStringValue, out var unitPriceDoubleValue)) return;
			// Only the energy delta is priced, at the level of its timestamp: a unit price of 2.5
			// and energy going from 100 to 104 add 10.
			currentTotalPriceValue += unitPriceDoubleValue * (e.NewValue - e.OldValue);
			currentTotalPriceTag.ASynWrite(currentTotalPriceValue.ToString($"N{DecimalPlaces}"));
			// Each history item rewrites its value if its tag no longer matches.
			foreach (var lastTotalPriceCalculatorItem in lastTotalPriceCalculatorItems)
				lastTotalPriceCalculatorItem.Update();
		}

		private void ResetValue()
		{
			var lastTotalPriceCalculatorItemsCount = lastTotalPriceCalculatorItems.Count;
			// Shifts the history one slot toward the end, from the last item down to index 1, so
			// nothing is overwritten before it is copied. Values A, B, C become A, A, B; index 0
			// then gets the current total, giving T, A, B, and the oldest value drops off.
			for (var i = lastTotalPriceCalculatorItemsCount - 1; i > 0; i--)
			{
				var value = lastTotalPriceCalculatorItems[i - 1].Value;
				lastTotalPriceCalculatorItems[i].Update(value);
			}

			if (lastTotalPriceCalculatorItemsCount > 0)
				lastTotalPriceCalculatorItems[0].Update(currentTotalPriceValue.ToString($"N{DecimalPlaces}"));
			// The tag and the running sum are both zeroed so the next period starts from 0.
			currentTotalPriceTag.ASynWrite(0d.ToString($"N{DecimalPlaces}"));
			currentTotalPriceValue = 0;
		}

		private void Deserialization()
		{
			// Split always yields at least one part, so an empty collection string gives one empty
			// part, which is skipped and leaves an empty list.
			var partsArray = LastTotalPriceTagNameCollection.Split('|');
			var partsArrayCount = partsArray.Length;
			if (partsArrayCount == 0) return;
			lastTotalPriceCalculatorItems = new List<LastTotalPriceCalculatorItem>();
			for (var i = 0; i < partsArrayCount; i++)
			{
				var tagName = partsArray[i];
				if (string.IsNullOrEmpty(tagName)) continue;
				var tag = driver.GetTagByName(tagName);
				if (tag == null) continue;
				lastTotalPriceCalculatorItems.Add(new LastTotalPriceCalculatorItem(tag));
			}
		}

		#endregion

		#region Generated function

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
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
