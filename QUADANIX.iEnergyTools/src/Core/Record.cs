/*
 * A value struct holding an integral together with its average, maximum and minimum. Construction
 * sets only the integral, and callers assign the other three.
 */
namespace QUADANIX.iEnergyTools.Core
{
    /// <summary>
    /// Provides record to calulate minimum, maximum, integral, and average.
    /// </summary>
    public struct Record
    {
        /// <summary>
        /// Integral value in the duration.
        /// </summary>
        public double Integral { get; set; }

        /// <summary>
        /// Average value of integral value.
        /// </summary>
        public double Average { get; set; }

        /// <summary>
        /// Maximum value in the duration of integral.
        /// </summary>
        public double Maximum { get; set; }

        /// <summary>
        /// Mimimum value in the duration integral.
        /// </summary>
        public double Minimum { get; set; }

        /// <summary>
        /// Constructor with initial value be passed.
        /// </summary>
        /// <param name="initValue">The initial integral value.</param>
        public Record(double initValue) : this()
        {
            // The : this() call zeroes all four properties first, so only Integral takes
            // initValue; new Record(5) gives Integral 5 with Average, Maximum and Minimum all 0.
            Integral = initValue;
        }
    }
}
