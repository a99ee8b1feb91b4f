using QUADANIX.iEnergyTools.License;
using QUADANIX.ToolExtensions.Data;
using QUADANIX.ToolExtensions.TagCollection;
using System.ComponentModel;
using QUADANIX.iEnergyTools.Core;
using System.Drawing.Design;
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.iEnergyTools.Core.Handler;

namespace QUADANIX.iEnergyTools.Parameter.Calculator
{
    /// <summary>
    /// Provices value to calculate.
    /// </summary>
    public class iParameterCalculator : Component
    {
        private iDriver driver;

        private DataWrapper minimum;

        private DataWrapper maximum;

        private DataWrapper average;

        private IContainer components;

        /// <summary>
        /// Driver object to bind with tag.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Select driver object.")]
        public iDriver Driver
        {
            // Unsubscribes from the previous driver before replacing it, so a reassigned driver no
            // longer calls this component. Assigning null only detaches.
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
            get => driver;
        }

        /// <summary>
        /// Tag name to be read and write with driver.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Select tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string ParameterTagName { set; get; }

        /// <summary>
        /// Tag name that the minimum value is written to.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Select minimum tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string MinimumTagName { set; get; }

        /// <summary>
        /// Tag name that the maximum value is written to.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Select parameter tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string MaximumTagName { set; get; }

        /// <summary>
        /// Tag name that the average value is written to.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Select average tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string AverageTagName { set; get; }

        /// <summary>
        /// Parameter settings
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Parameter settings.")]
        public Settings ParameterSettings { set; get; } = new Settings()
        {
            LowThreshold = 0,
            HighThreshold = 1000,
        };

        /// <summary>
        /// How many numbers after comma should be displayed.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Number of decimal places.")]
        public int DecimalPlaces { set; get; } = 3;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public iParameterCalculator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor override with component added to a container.
        /// </summary>
        /// <param name="container"></param>
        public iParameterCalculator(IContainer container)
        {
            // Adding to the container lets the container dispose this component along with its
            // other members.
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Handle when Driver loaded all tags.
        /// </summary>
        private void Driver_ConstructionCompleted()
        {
            // The license timer starts even if the parameter tag lookup below fails.
            LicenseManagement.Instance.Start();

            var tag = driver.GetTagByName(ParameterTagName);
            var minimumTag = driver.GetTagByName(MinimumTagName);
            var maximumTag = driver.GetTagByName(MaximumTagName);
            var averageTag = driver.GetTagByName(AverageTagName);

            // Only the parameter tag is required. Without it, no wrappers or statist are created
            // and UpdateValue is never subscribed. The minimum, maximum and average tags are not
            // checked here.
            if (tag == null)
            {
                return;
            }

            // Each ConstructionCompleted event builds new wrappers and a new Statist and
            // subscribes again.
            minimum = new DataWrapper(minimumTag);
            maximum = new DataWrapper(maximumTag);
            average = new DataWrapper(averageTag);

            // The tag is placed on the settings before the settings object is handed to Statist.
            ParameterSettings.Tag = tag;

            var statist = new Statist(ParameterSettings, 0.0);

            statist.ValueChanged += UpdateValue;
            // Every task acted on the parameter tag is passed to statist.Update, and ValueChanged
            // then drives UpdateValue.
            tag.SetActionWithTaskActed(t => statist.Update(t));
        }

        /// <summary>
        /// Update values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateValue(object sender, ValueChangedEventArgs e)
        {
            // The "N" format uses the current culture with group separators. With DecimalPlaces 3,
            // the value 1234.5 becomes "1,234.500" under an English culture.
            minimum.Update(e.NewRecord.Minimum.ToString(string.Format("N{0}", DecimalPlaces)));
            maximum.Update(e.NewRecord.Maximum.ToString(string.Format("N{0}", DecimalPlaces)));
            average.Update(e.NewRecord.Average.ToString(string.Format("N{0}", DecimalPlaces)));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container created in InitializeComponent is disposed here. The driver
            // subscription stays in place.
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
