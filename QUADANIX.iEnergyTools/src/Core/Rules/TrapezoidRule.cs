namespace QUADANIX.iEnergyTools.Core.Rules
{
    /// <summary>
    /// Using rule of Trapezoid to calculate integral.
    /// </summary>
    public class TrapezoidRule : IRule
    {
        /// <summary>
        /// Gets total time.
        /// </summary>
        public double TotalTime { get; private set; } = 0.0;

        /// <summary>
        /// Calculating integral of given poits based on rule of trapezoid.
        /// </summary>
        /// <param name="points">List of points</param>
        /// <returns>Integral value with a trapezoid dimension function of time.</returns>
        public double Calculate(params TagPoint[] points)
        {
            var count = points.Length;

            if (count < 2)
            {
                return 0.0;
            }

            double result = 0.0;

            for (int i = 0; i < count - 1; i++)
            {
                result += this.Calculate(points[i], points[i + 1]);
            }

            return result;
        }

        /// <summary>
        /// Reset calculation.
        /// </summary>
        public void Reset()
        {
            TotalTime = 0;
        }

        /// <summary>
        /// Colculate to return integral.
        /// </summary>
        /// <param name="theFirstPoint"></param>
        /// <param name="theLastPoint"></param>
        /// <returns></returns>
        private double Calculate(TagPoint theFirstPoint, TagPoint theLastPoint)
        {
            if (theFirstPoint == null || theLastPoint == null)
            {
                return 0.0;
            }

            if (!theFirstPoint.Status || !theLastPoint.Status)
            {
                return 0.0;
            }

            var deltaTime = (theLastPoint.TimeStamp - theFirstPoint.TimeStamp).TotalHours;

            this.TotalTime += deltaTime;

            return deltaTime * (theFirstPoint.Value + theLastPoint.Value) / 2.0;
        }
    }
}
