namespace QUADANIX.iEnergyTools.Core.Rules
{
    /// <summary>
    /// Rule to calculate the integral of tag points over time.
    /// </summary>
    public interface IRule
    {
        /// <summary>
        /// Gets the time (hours) integrated since the last reset.
        /// </summary>
        double TotalTime { get; }

        double Calculate(params TagPoint[] points);

        void Reset();
    }
}
