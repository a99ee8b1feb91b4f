/*
 * Keeps a reactive-power tag in step with voltage, current and power factor readings. Assigning
 * Driver moves the ConstructionCompleted subscription to the new driver. When that event fires,
 * the four tags are resolved by name. Only when all of them exist does a change to any of the
 * three inputs trigger a recalculation, written asynchronously to the output tag. The names must
 * be set before the driver raises the event.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using QUADANIX.ToolExtensions.ExtensionMethods;

namespace QUADANIX.iPowerTools.Power
{
    public partial class iReactivePower : Component
    {
        private ITag voltageTag;
        private ITag currentTag;
        private ITag powerFactorTag;
        private ITag reactivePowerTag;
        private iDriver driver;

        [Browsable(true), Category("QUADANIX Settings"), Description("Select driver object.")]
        public iDriver Driver
        {
            get { return driver; }
            set
            {
                // Detaching from the old driver stops it from rebinding tags on this component.
                if (driver != null) driver.ConstructionCompleted -= new ConstructionCompletedHandler(Driver_ConstructionCompleted);
                driver = value;
                if (driver != null) driver.ConstructionCompleted += new ConstructionCompletedHandler(Driver_ConstructionCompleted);
            }
        }

        [Browsable(true), Category("QUADANIX Settings"), Description("Voltage tag name."), Editor(typeof(ToolExtensions.TagCollection.SmartTagEditor), typeof(UITypeEditor))]
        public string VoltageTagName { get; set; }

        [Browsable(true), Category("QUADANIX Settings"), Description("Current tag name."), Editor(typeof(ToolExtensions.TagCollection.SmartTagEditor), typeof(UITypeEditor))]
        public string CurrentTagName { get; set; }

        [Browsable(true), Category("QUADANIX Settings"), Description("Current tag name."), Editor(typeof(ToolExtensions.TagCollection.SmartTagEditor), typeof(UITypeEditor))]
        public string ReactivePowerTagName { get; set; }

        [Browsable(true), Category("QUADANIX Settings"), Description("Current tag name."), Editor(typeof(ToolExtensions.TagCollection.SmartTagEditor), typeof(UITypeEditor))]
        public string PowerFactorTagName { get; set; }

        [Browsable(true), Category("QUADANIX Settings"), Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 1;

        public iReactivePower()
        {
            InitializeComponent();
        }

        public iReactivePower(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private void Driver_ConstructionCompleted()
        {
            voltageTag = driver.GetTagByName(VoltageTagName);
            currentTag = driver.GetTagByName(CurrentTagName);
            powerFactorTag = driver.GetTagByName(PowerFactorTagName);
            reactivePowerTag = driver.GetTagByName(ReactivePowerTagName);

            // If a tag cannot be resolved, the component stays unsubscribed and the output is left
            // untouched.
            if (voltageTag == null || currentTag == null || powerFactorTag == null || reactivePowerTag == null) return;

            voltageTag.TagValueChanged += (sender, e) => UpdateValue();
            currentTag.TagValueChanged += (sender, e) => UpdateValue();
            powerFactorTag.TagValueChanged += (sender, e) => UpdateValue();
            UpdateValue();
        }

        private void UpdateValue()
        {
            // All three readings must parse under the current culture, or the previous output
            // stays.
            if (!double.TryParse(voltageTag.Value, out double voltageRMS) ||
                !double.TryParse(currentTag.Value, out double currentRMS) ||
                !double.TryParse(powerFactorTag.Value, out double powerFactor)) return;
            // A power factor outside 0 to 1 is ignored; above 1, the square root below would
            // receive a negative number.
            if (powerFactor < 0 || powerFactor > 1) return;
            // Q = V·I·sin φ, where sin φ = √(1 − pf²). For example, 230 V, 10 A and a factor of
            // 0.8 give 230·10·0.6 = 1380.
            double resultValue = voltageRMS * currentRMS * Math.Sqrt(1 - Math.Pow(powerFactor, 2));
            // The N format uses DecimalPlaces digits and the current culture's group separator, so
            // the result is 1,380.0 with the default of one decimal place.
            reactivePowerTag.ASynWrite(resultValue.ToString($"N{DecimalPlaces}"));
        }
    }
}
