using QUADANIX.ToolExtensions.Converter;
using QUADANIX.ToolExtensions.TagCollection;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace QUADANIX.iEnergyTools.Core
{
    /// <summary>
    /// Settings to calculation statist of parameter.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ClassConverter<Settings>))]
    public class Settings
    {
        /// <summary>
        /// Tag to read data.
        /// </summary>
        internal ITag Tag { set; get; }

        /// <summary>
        /// Time unit that integral be calculated.
        /// </summary>
        [Description("Select time unit.")]
        public TimeUnit TimeUnit { set; get; }

        /// <summary>
        /// Low level of parameter.
        /// </summary>
        [Description("Enter low threshold of parameter. The value will be written between 2 quotation marks (\"\").\n If select from SmartTag editor, the low level will by the value of tag is selected.")]
        [Editor(typeof(SmartTagEditor), typeof(UITypeEditor))]
        public double LowThreshold { set; get; }

        /// <summary>
        /// High level of parameter.
        /// </summary>
        [Description("Enter high threshold of parameter. The value will be written between 2 quotation marks (\"\").\n If select from SmartTag editor, the low level will by the value of tag is selected.")]
        public double HighThreshold { set; get; }

        /// <summary>
        /// Convert to string format.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns a fixed label that does not change when TimeUnit or the thresholds are
            // edited. Tag is internal, so a property grid never shows it and it is set from code
            // only.
            return "Settings";
        }
    }
}
