/*
 * Keeps a running energy total in a tag and a rolling history of past period totals. When the
 * assigned driver raises ConstructionCompleted, the calculator resolves the current-energy and
 * power tags, reads the starting energy from the current-energy tag, builds the history list from
 * a '|'-separated name string, and starts an EnergyData. Each value change is written, formatted,
 * to the current-energy tag and refreshes every history item. Each reset shifts the history down
 * one slot, stores the finished total in the first slot and writes zero back. Driver must be
 * assigned before construction completes, or nothing is subscribed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Database;
using QUADANIX.ToolExtensions;
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iPowerTools.Energy
{
    public class iEnergyCalculator : Component
    {
        private iDriver driver;
        
		[Category("QUADANIX - Data Settings")]
		[Description("Select driver object.")]
		public iDriver Driver
		{
			get { return driver; }
			// Detaching from the old driver first keeps its handler from firing for a driver no
			// longer assigned; assigning the same driver twice still leaves a single subscription.
			set
			{
				if (driver != null) driver.ConstructionCompleted -= Driver_ConstructionCompleted;
				driver = value;
				if (driver != null) driver.ConstructionCompleted += Driver_ConstructionCompleted;
			}
		}
        
		[Category("QUADANIX - Data Settings")]
		[Description("Current energy tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string CurrentEnergyTagName { get; set; }
        
        [Category("QUADANIX - Data Settings")]
		[Description("Current power tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string PowerTagName { get; set; }

        /// <summary>
        /// Holds history tag names separated by '|'; after parsing, the first name is the slot that
        /// receives the most recently finished total.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
		[Description("Current energy tag name.")]
        [Editor(typeof(EnergyCalculatorSettingsEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string LastEnergyTagNameCollection { get; set; } = string.Empty;

        [Category("QUADANIX - Data Settings")]
		[Description("Energy settings.")]
        public EnergySettings EnergySettings { get; set; } = new EnergySettings();

        [Category("QUADANIX - Data Settings")]	
		[Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 3;

        private System.ComponentModel.IContainer components = null;

        public iEnergyCalculator() { InitializeComponent(); }

        public iEnergyCalculator(System.ComponentModel.IContainer container) { container.Add(this); InitializeComponent(); }
        
        private ITag currentEnergyTag;
        private List<LastEnergyCalculatorItem> lastEnergyCalculatorItems;
        
        
        private void Driver_ConstructionCompleted()
        {
            currentEnergyTag = driver.GetTagByName(CurrentEnergyTagName);
            
            EnergySettings.PowerTag = driver.GetTagByName(PowerTagName);
            // If either tag is missing, no EnergyData is created, so the component stays idle.
            if (EnergySettings.PowerTag == null) return;
            if (currentEnergyTag == null) return;

            // An unparsable tag value leaves energy at 0, so counting starts from zero.
            double.TryParse(currentEnergyTag.Value, out double energy);
            
            // Must run before StartUpdate, because both event handlers iterate
            // lastEnergyCalculatorItems.
            Deserialization();
            
            var energyData = new EnergyData(EnergySettings, energy);
            energyData.EnergyReset += (sender, e) => ResetValue(e);
            energyData.EnergyTagValueChanged += (sender, e) => UpdateValue(e);
            energyData.StartUpdate();
        }

        private void UpdateValue(EnergyTagValueChangedEventArgs e)
        {
            // "N" formatting follows the current culture and adds group separators; with 3 places,
            // 1234.5 becomes "1,234.500" in an English culture.
            currentEnergyTag.ASynWrite(e.NewValue.ToString($"N{DecimalPlaces}"));
            foreach (var item in lastEnergyCalculatorItems)
                item.Update();
        }

        private void ResetValue(EnergyResetEventArgs e)
        {
            var n = lastEnergyCalculatorItems.Count;
            // Walks from the end down to index 1 so each slot copies its predecessor before that
            // predecessor is itself updated; items holding a, b, c are given old, a, b once index
            // 0 is set below.
            for (var i = n - 1; i > 0; --i)
            {
                var lastValue = lastEnergyCalculatorItems[i - 1].Value;
                lastEnergyCalculatorItems[i].Update(lastValue);
            }

            if (n > 0)
                lastEnergyCalculatorItems[0].Update(e.OldValue.ToString($"N{DecimalPlaces}"));
            currentEnergyTag.ASynWrite(0.0.ToString($"N{DecimalPlaces}"));
        }

        private void Deserialization()
        {
            var tagNames = LastEnergyTagNameCollection.Split('|');
            var n = tagNames.Length;
            if (n == 0) return;

            lastEnergyCalculatorItems = new List<LastEnergyCalculatorItem>();
            for (var i = 0; i < n; ++i)
            {
                var tagName = tagNames[i];
                // Empty segments, such as those from "a||b" or a trailing '|', are skipped, and
                // names the driver cannot resolve are dropped, so the remaining entries keep their
                // order in the string.
                if (string.IsNullOrEmpty(tagName)) continue;
                var tag = driver.GetTagByName(tagName);
                if (tag == null) continue;
                lastEnergyCalculatorItems.Add(new LastEnergyCalculatorItem(tag));
            }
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
