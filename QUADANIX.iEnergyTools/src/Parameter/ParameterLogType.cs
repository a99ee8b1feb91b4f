namespace QUADANIX.iEnergyTools.Parameter
{
    /// <summary>
    /// Statistic of a parameter_log row (parameter_log_type).
    /// </summary>
    public enum ParameterLogType
    {
        Maximum = 0,
        Average = 1,
        Minimum = 2
    }
}
