/*
 * Turns power readings into a running cost under three time-of-day rates and publishes it to tags.
 * When the driver finishes construction, the power and current price tags are looked up, each rate
 * string becomes a DataTool, and a Statist is seeded with the number already in the current price
 * tag. Before each change, BeginUpdate sets the gain from the rate for the timestamp's time level.
 * Each change writes the new integral to the current price tag, and each reset zeroes it and
 * shifts completed totals down the list of last-price tags.
 */
namespace QUADANIX.iEnergyTools.Price.ThreeRate.Calculator
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using QUADANIX.iEnergyTools.Core.Handler;
    using QUADANIX.iEnergyTools.License;
    using QUADANIX.iEnergyTools.Power;
    using QUADANIX.iEnergyTools.Power.Price.ThreeRate;
    using QUADANIX.ToolExtensions.Data;
    using QUADANIX.ToolExtensions.ExtensionMethods;
    using QUADANIX.ToolExtensions.TagCollection;

    public partial class iThreeRatePriceCalculator : Component
    {
        #region Custom Properties

        [Category("QUADANIX - Data Settings")]
        [Description("Select driver object.")]
        public iDriver Driver
        {
            get => driver;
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
        [Description("Current price tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string CurrentPriceTagName
        {
            get;
            set;
        }
        [Category("QUADANIX - Data Settings")]
        [Description("Current power tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string PowerTagName
        {
            get;
            set;
        }
        [Category("QUADANIX - Data Settings")]
        [Description("Last price tag name collection.")]
        [Editor(typeof(ThreePriceCalculatorSettingsEditor), typeof(UITypeEditor))]
        public string LastPriceTagNameCollection
        {
            // Tag names separated by '|'; empty names and names the driver cannot resolve are
            // skipped when the string is read.
            get;
            set;
        } = string.Empty;
        [Category("QUADANIX - Data Settings")]
        [Description("Power settings.")]
        public PowerSettings PowerSettings
        {
            get;
            set;
        } = new PowerSettings();
        [Category("QUADANIX - Data Settings")]
        [Description("Number of decimal places.")]
        public int DecimalPlaces
        {
            get;
            set;
        } = 3;
        [Category("QUADANIX - Data Settings")]
        [Description("Enter off-peak hour rate. The value will be written between 2 quotation marks (\"\").\n If select from SmartTag editor, the low level will by the value of tag is selected.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string OffPeakHourRate
        {
            get;
            set;
        }
        [Category("QUADANIX - Data Settings")]
        [Description("Enter standard hour rate. The value will be written between 2 quotation marks (\"\").\n If select from SmartTag editor, the low level will by the value of tag is selected.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string StandardHourRate
        {
            get;
            set;
        }
        [Category("QUADANIX - Data Settings")]
        [Description("Enter peak hour rate. The value will be written between 2 quotation marks (\"\").\n If select from SmartTag editor, the low level will by the value of tag is selected.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string PeakHourRate
        {
            get;
            set;
        }

        #endregion

        #region Field

        private iDriver driver;
        /// <summary>
        /// The text of this wrapper is parsed back as the Statist's starting integral when setup
        /// runs.
        /// </summary>
        private DataWrapper currentPrice;
        /// <summary>
        /// Null until Deserialization finds a non-empty name string; index 0 holds the most recent
        /// completed total.
        /// </summary>
        private List<DataWrapper> lastPriceCollection;
        /// <summary>
        /// BeginUpdate looks up the level of every timestamp here, so GetTimeLevel must return one
        /// of these three keys.
        /// </summary>
        private Dictionary<TimeLevel, DataTool> mappingRate;

        #endregion

        public iThreeRatePriceCalculator()
        {
            InitializeComponent();
        }


        public iThreeRatePriceCalculator(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        private void Driver_ConstructionCompleted()
        {
            // Start license management
            LicenseManagement.Instance.Start();

            // Get tag objects
            ITag powerTag = driver.GetTagByName(PowerTagName);
            var currentPriceTag = driver.GetTagByName(CurrentPriceTagName);
            // Without both tags, setup stops and no wrappers, rates or Statist are created.
            if (powerTag == null || currentPriceTag == null) return;

            // Create data wrapper objects
            currentPrice = new DataWrapper(currentPriceTag);
            mappingRate = new Dictionary<TimeLevel, DataTool>()
            {
                { TimeLevel.OffPreakHour, new DataTool(driver, OffPeakHourRate) },
                { TimeLevel.StandardHour, new DataTool(driver, StandardHourRate) },
                { TimeLevel.PeakHour, new DataTool(driver, PeakHourRate) }
            };
            // A current price that is empty or not numeric leaves integral at 0.
            double.TryParse(currentPrice.Value, out var integral);

            // Deserialization for last price tags collection
            Deserialization();

            // Create statist object
            var statist = new QUADANIX.iEnergyTools.Core.Statist(new QUADANIX.iEnergyTools.Core.Settings()
            {
                Tag = powerTag,
                TimeUnit = PowerSettings.TimeUnit,
                LowThreshold = 0,
                HighThreshold = PowerSettings.Capacity
            }, integral);
            // No Gain is given when the Statist is built, so Changing lets BeginUpdate supply it
            // from the current rate.
            statist.Changing += BeginUpdate;
            statist.ValueChanged += UpdateValue;
            statist.Reset += ResetValue;

            powerTag.SetActionWithTaskActed(timeStamp =>
            {
                // Update records
                statist.Update(timeStamp);
            });
        }

        /// <summary>
        /// Sets Gain to PowerUnit times rate divided by EnergyUnit, with both units cast to int;
        /// for example, 1 × 2000 / 1000 gives 2. A rate string that does not parse gives rate 0, so
        /// that stretch adds no cost.
        /// </summary>
        private void BeginUpdate(object sender, ChangingEventArgs e)
        {
            if(sender is QUADANIX.iEnergyTools.Core.Statist statist)
            {
                // Map time level and change gain for statist object
                var timeLevel = e.TimeStamp.GetTimeLevel();
                double.TryParse(mappingRate[timeLevel].Value, out var rate);
                statist.Gain = (int)PowerSettings.PowerUnit * rate / (int)PowerSettings.EnergyUnit;
            }
        }

        /// <summary>
        /// The N format follows the current culture, so in en-US, 1234.5 with 3 decimal places is
        /// published as "1,234.500". The last-price wrappers are then refreshed.
        /// </summary>
        private void UpdateValue(object sender, ValueChangedEventArgs e)
        {
            // Set current price
            currentPrice.Update(e.NewRecord.Integral.ToString(string.Format("N{0}", DecimalPlaces)));

            // Refresh past values
            if (lastPriceCollection == null) return;
            foreach(var tag in lastPriceCollection)
            {
                tag.Update();
            }
        }

        /// <summary>
        /// The loop runs from the end so each slot copies its predecessor before that predecessor
        /// is overwritten. With A, B, C: C takes B's value, B takes A's, A receives the finished
        /// total, and C's old value is dropped.
        /// </summary>
        private void ResetValue(object sender, ResetEventArgs e)
        {
            // Reset price value to 0
            currentPrice.Update("0");

            // Shift last price values
            if (lastPriceCollection == null || lastPriceCollection.Count == 0) return;
            for (int i = lastPriceCollection.Count - 1; i > 0; i--)
            {
                var value = lastPriceCollection[i - 1].Value;
                lastPriceCollection[i].Update(value);
            }
            lastPriceCollection[0].Update(e.Record.Integral.ToString(string.Format("N{0}", DecimalPlaces)));
        }

        /// <summary>
        /// Keeps, in order, a wrapper for each non-empty name the driver resolves, so "a||b" yields
        /// wrappers for a and b if both tags exist. It needs driver to be set, which holds when it
        /// is called from Driver_ConstructionCompleted.
        /// </summary>
        private void Deserialization()
        {
            if (string.IsNullOrEmpty(LastPriceTagNameCollection)) return;
            var tagNames = LastPriceTagNameCollection.Split('|');
            var count = tagNames.Length;
            if (count == 0) return;
            lastPriceCollection = new List<DataWrapper>();
            for (int i = 0; i < count; i++)
            {
                var tagName = tagNames[i];
                if (string.IsNullOrEmpty(tagName)) continue;
                var tag = driver.GetTagByName(tagName);
                if (tag == null) continue;
                lastPriceCollection.Add(new DataWrapper(tag));
            }
        }
    }
}
