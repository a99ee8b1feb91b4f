namespace QUADANIX.iEnergyTools.Core
{
    /// <summary>
    /// Period that a value is integrated over. The numbers are stored (time_unit columns,
    /// serialized settings), so they must not change.
    /// </summary>
    public enum TimeUnit
    {
        Hour = 0,
        Day = 1,
        Week = 2,
        Month = 3,
        Year = 4
    }
}
