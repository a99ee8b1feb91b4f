/*
 * Serializable calculator settings carrying a ClassConverter type converter. They hold the power
 * and energy units, the time unit and the installed capacity. iEnergyCalculator takes its Statist
 * gain from the two unit values and its high threshold from Capacity.
 */
using System;
using System.ComponentModel;

using QUADANIX.iEnergyTools.Core;
using QUADANIX.ToolExtensions.Converter;
using QUADANIX.iPowerTools.Common;

namespace QUADANIX.iEnergyTools.Power
{
    /// <summary>
    /// Provides configured settings for calculator.
    /// </summary>
    [TypeConverter(typeof(ClassConverter<PowerSettings>))]
    [Serializable]
    public class PowerSettings
    {
        private double capatity = 1000;

        [Description("Select the power unit.")]
        public PowerUnit PowerUnit { get; set; } = PowerUnit.W;

        [Description("Select the energy unit.")]
        public EnergyUnit EnergyUnit { get; set; } = EnergyUnit.kWh;

        [Description("Select time unit.")]
        public TimeUnit TimeUnit { get; set; }

        [Description("Installed capcity power.")]
        public double Capacity
        {
            get
            {
                return capatity;
            }
            // Values at or below zero are ignored, so Capacity stays positive; setting -5 keeps
            // the previous value, which starts at 1000.
            set
            {
                if (value <= 0)
                {
                    return;
                }

                capatity = value;
            }
        }

        /// <summary>
        /// Returns fixed text rather than any of the setting values.
        /// </summary>
        public override string ToString()
        {
            return "Power Settings";
        }
    }
}
