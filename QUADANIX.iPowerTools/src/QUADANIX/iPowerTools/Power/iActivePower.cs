/*
 * Computes active power as voltage × current × power factor from three driver tags and writes the
 * result to a fourth tag. When the chosen Driver raises ConstructionCompleted, the four tags are
 * looked up by name. If all four are found, every value change on the three input tags recomputes
 * the result. The output tag gets no handler, so writing to it does not trigger another
 * calculation.
 */
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.ToolExtensions.TagCollection;
using System.ComponentModel;
using System.Drawing.Design;

namespace QUADANIX.iPowerTools.Power
{
    public partial class iActivePower : Component
    {
        private ITag voltageTag, currentTag, powerFactorTag, activePowerTag;
        private iDriver driver;

        [Category("QUADANIX Settings")]
        [Description("Select driver object.")]
        public iDriver Driver
        {
            get => driver;
            set
            {
                // The handler moves from the old driver to the new one, so only the current driver
                // triggers tag setup.
                if (driver != null) driver.ConstructionCompleted -= Driver_ConstructionCompleted;
                driver = value;
                if (driver != null) driver.ConstructionCompleted += Driver_ConstructionCompleted;
            }
        }

        [Category("QUADANIX Settings")]
        [Description("Voltage tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string VoltageTagName { get; set; }

        [Category("QUADANIX Settings")]
        [Description("Current tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string CurrentTagName { get; set; }

        [Category("QUADANIX Settings")]
        [Description("Current tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string ActivePowerTagName { get; set; }

        [Category("QUADANIX Settings")]
        [Description("Current tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string PowerFactorTagName { get; set; }

        /// <summary>
        /// This is the precision of the N format used for the written result.
        /// </summary>
        [Category("QUADANIX Settings")]
        [Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 1;

        public iActivePower()
        {
            InitializeComponent();
        }

        public iActivePower(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private void Driver_ConstructionCompleted()
        {
            voltageTag = driver.GetTagByName(VoltageTagName);
            currentTag = driver.GetTagByName(CurrentTagName);
            powerFactorTag = driver.GetTagByName(PowerFactorTagName);
            activePowerTag = driver.GetTagByName(ActivePowerTagName);
            // If any name fails to resolve, no handlers are attached and the output tag is never
            // written.
            if (voltageTag == null || currentTag == null || powerFactorTag == null || activePowerTag == null) return;
            voltageTag.TagValueChanged += (sender, e) => UpdateValue();
            currentTag.TagValueChanged += (sender, e) => UpdateValue();
            powerFactorTag.TagValueChanged += (sender, e) => UpdateValue();
            UpdateValue();
        }

        private void UpdateValue()
        {
            // All three inputs must parse as doubles with the current culture; otherwise the
            // output keeps its last value.
            if (!double.TryParse(voltageTag.Value, out var voltage) || !double.TryParse(currentTag.Value, out var current) || !double.TryParse(powerFactorTag.Value, out var powerFactor)) return;
            // A power factor outside 0 to 1 is rejected, leaving the output unchanged.
            if (powerFactor < 0 || powerFactor > 1) return;
            double result = voltage * current * powerFactor;
            // For example, 230 V × 10 A × 0.9 = 2070, which with DecimalPlaces 1 formats as
            // "2,070.0" in an en-US culture.
            activePowerTag.ASynWrite(result.ToString($"N{DecimalPlaces}"));
        }
    }
}
