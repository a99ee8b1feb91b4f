/*
 * Groups the unit, frequency and capacity options that the energy calculator and logger hand to
 * EnergyData, edited as one nested entry through ClassConverter; the components also fill PowerTag
 * at runtime.
 */
using System.ComponentModel;
using System;
using QUADANIX.ToolExtensions;
using QUADANIX.ToolExtensions.Converter;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iPowerTools.Common
{
    [Serializable]
    [TypeConverter(typeof(ClassConverter<EnergySettings>))]
    public class EnergySettings
    {
        public override string ToString()
        {
            return "Energy Settings";
        }

        /// <summary>
        /// Not offered as a designer property; set from PowerTagName when the driver raises
        /// ConstructionCompleted.
        /// </summary>
        internal ITag PowerTag { get; set; }

        [Description("Select the energy type.")]
        public Frequency Frequency { get; set; }

        [Description("Select the power unit.")]
        public PowerUnit PowerUnit { get; set; } = PowerUnit.W;

        [Description("Select the energy unit.")]
        public EnergyUnit EnergyUnit { get; set; } = EnergyUnit.kWh;




        private double capatity = 1000;
        [Description("Installed capcity power.")]
        public double Capacity
        {
            get { return capatity; }
            set
            {
                // Zero or negative input is ignored, so setting -5 keeps the previous value (1000
                // by default).
                if (value <= 0) return;
                capatity = value;
            }
        }
    }
}
