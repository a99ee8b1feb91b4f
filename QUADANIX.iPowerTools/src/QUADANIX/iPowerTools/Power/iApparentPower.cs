/*
 * Keeps an apparent-power tag equal to voltage times current. Assigning Driver moves the
 * ConstructionCompleted subscription to the new driver. When that event fires, the three tags are
 * looked up by name, and if all of them exist, any change to voltage or current recomputes and
 * writes the result. The tag names must be set before the driver raises the event.
 */
using System.ComponentModel;
using System.Drawing.Design;
using QUADANIX.ToolExtensions.ExtensionMethods;

namespace QUADANIX.iPowerTools.Power
{
    public partial class iApparentPower : Component
    {
        private ITag voltageTag;
        private ITag currentTag;
        private ITag apparentPowerTag;
        private iDriver driver;

        [Browsable(true), Category("QUADANIX Settings"), Description("Select driver object.")]
        public iDriver Driver
        {
            get { return driver; }
            set
            {
                // Unsubscribing first stops a replaced driver from still triggering tag lookups on
                // this component.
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
        public string ApparentPowerTagName { get; set; }

        [Browsable(true), Category("QUADANIX Settings"), Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 1;

        public iApparentPower()
        {
            InitializeComponent();
        }

        public iApparentPower(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private void Driver_ConstructionCompleted()
        {
            voltageTag = driver.GetTagByName(VoltageTagName);
            currentTag = driver.GetTagByName(CurrentTagName);
            apparentPowerTag = driver.GetTagByName(ApparentPowerTagName);

            // If any name fails to resolve, nothing is subscribed and the component stays idle.
            if (voltageTag == null || currentTag == null || apparentPowerTag == null) return;

            voltageTag.TagValueChanged += (sender, e) => UpdateValue();
            currentTag.TagValueChanged += (sender, e) => UpdateValue();
            UpdateValue();
        }

        private void UpdateValue()
        {
            // A reading that does not parse as a number under the current culture leaves the
            // output tag unchanged.
            if (!double.TryParse(voltageTag.Value, out double voltage) || !double.TryParse(currentTag.Value, out double current)) return;

            // For 230 V and 5.2 A the product is 1196. With the default of one decimal place and a
            // culture that groups thousands with commas, it is written as 1,196.0.
            double resultValue = voltage * current;
            apparentPowerTag.ASynWrite(resultValue.ToString($"N{DecimalPlaces}"));
        }
    }
}
