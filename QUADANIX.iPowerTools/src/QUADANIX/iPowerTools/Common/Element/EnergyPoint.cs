/*
 * A named time span with its energy and price, whose DisplayName attributes supply the captions
 * shown for each property by components that read them.
 */
using System;
using System.ComponentModel;

namespace QUADANIX.iPowerTools.Common.Element
{
    public class EnergyPoint
    {
        [DisplayName("Name")]
        public string Name { get; set; }

        [DisplayName("Start Time")]
        public DateTime StartTime { get; set; }

        [DisplayName("End Time")]
        public DateTime EndTime { get; set; }

        [DisplayName("Energy Value")]
        public double Energy { get; set; }

        [DisplayName("Price Value")]
        public double Price { get; set; }
    }
}
