/*
 * One timestamped power reading with a good/bad flag, ordered by timestamp so collections can sort
 * it and pick the earliest or latest.
 */
using System;

namespace QUADANIX.iPowerTools.Common.Element
{
    public class PowerPoint : IComparable<PowerPoint>
    {
        public string Name { get; set; }

        public DateTime TimeStamp { get; set; }

        public double Value { get; set; }

        public bool Status { get; set; }

        public int CompareTo(PowerPoint other)
        {
            return TimeStamp.CompareTo(other.TimeStamp);
        }

        /// <summary>
        /// Both overloads stamp the current time and mark the point bad, so energy and price rules
        /// give zero for any interval touching it.
        /// </summary>
        public static PowerPoint PowerPointBad(string name, double value) => new PowerPoint()
        {
            Name = name,
            TimeStamp = DateTime.Now,
            Value = value,
            Status = false
        };

        public static PowerPoint PowerPointBad(string name) => new PowerPoint()
        {
            Name = name,
            TimeStamp = DateTime.Now,
            Value = 0,
            Status = false
        };
    }
}
