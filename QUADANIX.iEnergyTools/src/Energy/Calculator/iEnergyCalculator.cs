/*
 * Designer component that, once its driver finishes construction, looks up a power tag and an
 * energy tag, starts a Statist from the energy tag's current value, and has each task run on the
 * power tag call Statist.Update with its timestamp. Statist's ValueChanged event writes the new
 * integral, formatted to DecimalPlaces, into the energy tag and then calls Update on each
 * last-energy wrapper. Its Reset event zeroes the energy tag and shifts the last-energy values
 * down one slot, putting the finished integral in the first slot. The last-energy tags come from a
 * '|'-separated name list that is parsed when construction completes, so Driver and the tag-name
 * properties must be set before that event fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Core.Handler;
using QUADANIX.iEnergyTools.License;
using QUADANIX.iEnergyTools.Power;
using QUADANIX.ToolExtensions;
using QUADANIX.ToolExtensions.Data;
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iEnergyTools.Energy.Calculator
{
    public class iEnergyCalculator : Component
    {
        #region Private fields

        /// <summary>
        /// Backing field for Driver; the setter keeps the ConstructionCompleted handler attached to
        /// whichever driver this holds.
        /// </summary>
        private iDriver driver;
        /// <summary>
        /// Stays null until Driver_ConstructionCompleted finds both tags; it is assigned before the
        /// Statist handlers are attached, so UpdateValue and ResetValue never see it unset.
        /// </summary>
        private DataWrapper currentEnergy;
        /// <summary>
        /// Index 0 holds the value from the most recent reset. Stays null when
        /// LastEnergyTagNameCollection is empty.
        /// </summary>
        private List<DataWrapper> lastEnergyCollection;
        private IContainer components;

        #endregion

        #region Public properties

        [Category("QUADANIX - Data Settings")]
        [Description("Select driver object.")]
        public iDriver Driver
        {
            get
            {
                return driver;
            }
            // Unsubscribes from the old driver before replacing it, so a driver that was swapped
            // out no longer triggers this component; assigning the same driver again removes the
            // handler and adds it back once.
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
        }

        [Category("QUADANIX - Data Settings")]
        [Description("Current energy tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string CurrentEnergyTagName { get; set; }

        [Category("QUADANIX - Data Settings")]
        [Description("Current power tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public string PowerTagName { get; set; }

        /// <summary>
        /// Tag names separated by '|', for example "E1|E2|E3"; empty entries are skipped when
        /// parsed.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Current energy tag name.")]
        [Editor(typeof(EnergyCalculatorSettingsEditor), typeof(UITypeEditor))]
        public string LastEnergyTagNameCollection { get; set; } = string.Empty;

        [Category("QUADANIX - Data Settings")]
        [Description("Power settings.")]
        public PowerSettings PowerSettings { get; set; } = new PowerSettings();

        /// <summary>
        /// Used as the precision of the "N" format, so with 3 an integral of 1234.5 becomes
        /// "1,234.500" in a culture that groups digits with commas.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 3;

        #endregion

        #region Construction and Destruction, Initializing and Disposing

        public iEnergyCalculator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds itself to the designer container, so that container disposes it along with its
        /// other components.
        /// </summary>
        public iEnergyCalculator(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region Driver and Project events

        /// <summary>
        /// License management starts first, even when a tag is missing. If either tag name does not
        /// resolve, the method returns before the last-energy list is parsed or any event is
        /// attached, and the calculator stays inactive.
        /// </summary>
        private void Driver_ConstructionCompleted()
        {
            LicenseManagement.Instance.Start();

            var tagPower = driver.GetTagByName(PowerTagName);
            var tagEnergy = driver.GetTagByName(CurrentEnergyTagName);

            if (tagPower is null || tagEnergy is null)
            {
                return;
            }

            Deserialization();

            currentEnergy = new DataWrapper(tagEnergy);
            // A value that does not parse leaves energy at 0, so the Statist then starts from
            // zero.
            double.TryParse(currentEnergy.Value, out double energy);

            // HighThreshold is always positive, because the PowerSettings.Capacity setter ignores
            // values at or below zero.
            var setting = new Settings
            {
                Tag = tagPower,
                TimeUnit = PowerSettings.TimeUnit,
                LowThreshold = 0,
                HighThreshold = PowerSettings.Capacity,
            };
            // Gain is the ratio of the numeric values of the selected power-unit and energy-unit
            // enums.
            var statist = new Statist(setting, energy)
            {
                Gain = (double)PowerSettings.PowerUnit / (double)PowerSettings.EnergyUnit,
            };

            statist.ValueChanged += UpdateValue;
            statist.Reset += ResetValue;
            // This action is what drives the calculator. The Statist is a local that stays
            // reachable only through this closure and its event subscriptions.
            tagPower.SetActionWithTaskActed(timeStamp => statist.Update(timeStamp));
        }

        #endregion

        #region Updating Data

        /// <summary>
        /// Writes the integral as formatted text to the energy tag, then calls the parameterless
        /// Update on each last-energy wrapper without passing it a value.
        /// </summary>
        private void UpdateValue(object sender, ValueChangedEventArgs e)
        {
            currentEnergy.Update(e.NewRecord.Integral.ToString($"N{DecimalPlaces}"));
            if (lastEnergyCollection is null)
            {
                return;
            }

            foreach (var x in lastEnergyCollection)
            {
                x.Update();
            }
        }

        /// <summary>
        /// With three tags holding A, B and C, the loop copies B into slot 2 and A into slot 1,
        /// dropping C, and slot 0 then receives the finished integral. The loop runs from the end
        /// so that each value is copied before it is overwritten. With a single tag the loop does
        /// nothing.
        /// </summary>
        private void ResetValue(object sender, ResetEventArgs e)
        {
            currentEnergy.Update("0");
            if (lastEnergyCollection is null || lastEnergyCollection.Count == 0)
            {
                return;
            }

            for (int x = lastEnergyCollection.Count - 1; x > 0; x--)
            {
                string previous = lastEnergyCollection[x - 1].Value;
                lastEnergyCollection[x].Update(previous);
            }

            lastEnergyCollection[0].Update(e.Record.Integral.ToString($"N{DecimalPlaces}"));
        }

        #endregion

        #region User defines

        /// <summary>
        /// Skips empty segments, so "E1||E2" yields two wrappers. A string made only of separators
        /// gives an empty list, which ResetValue checks for with Count.
        /// </summary>
        private void Deserialization()
        {
            if (string.IsNullOrEmpty(LastEnergyTagNameCollection))
            {
                return;
            }

            string[] split = LastEnergyTagNameCollection.Split('|');
            int length = split.Length;
            if (length == 0)
            {
                return;
            }

            lastEnergyCollection = new List<DataWrapper>();
            for (int i = 0; i < length; i++)
            {
                string item = split[i];
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }

                var tag = driver.GetTagByName(item);
                lastEnergyCollection.Add(new DataWrapper(tag));
            }
        }

        #endregion

        #region IDispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Auto-generated

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
