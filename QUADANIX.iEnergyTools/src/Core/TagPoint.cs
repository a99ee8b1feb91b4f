using System;

namespace QUADANIX.iEnergyTools.Core
{
    /// <summary>
    /// Class for tag point collection.
    /// </summary>
    public class TagPoint : IComparable<TagPoint>
    {
        /// <summary>
        /// Gets time stamp of the point.
        /// </summary>
        public DateTime TimeStamp { get; private set; }

        /// <summary>
        /// Gets value of the point.
        /// </summary>
        public double Value { get; private set; }

        /// <summary>
        /// Gets status of the poinit.
        /// </summary>
        public bool Status { get; private set; }

        /// <summary>
        /// Compare this point with other point based on timestamp of this point.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(TagPoint other) => TimeStamp.CompareTo(other.TimeStamp);

        /// <summary>
        /// Return a good registered power tag point.
        /// </summary>
        /// <param name="timeStamp">Time when data changed.</param>
        /// <param name="value">Value of data when changed.</param>
        /// <returns></returns>
        public static TagPoint GoodPoint(DateTime timeStamp, double value)
             => new TagPoint
             {
                 TimeStamp = timeStamp,
                 Value = value,
                 Status = true,
             };

        /// <summary>
        /// Return a bad power tag point.
        /// </summary>
        /// <param name="timeStamp">Time when data changed.</param>
        /// <param name="value">Value of data when changed.</param>
        /// <returns></returns>
        public static TagPoint BadPoint(DateTime timeStamp, double value)
             => new TagPoint
             {
                 TimeStamp = timeStamp,
                 Value = value,
                 Status = false,
             };
    }
}
