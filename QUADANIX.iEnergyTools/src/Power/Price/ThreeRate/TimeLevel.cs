namespace QUADANIX.iEnergyTools.Power.Price.ThreeRate
{
    /// <summary>
    /// Time-of-day band of a three-rate tariff.
    /// </summary>
    public enum TimeLevel
    {
        OffPreakHour,
        StandardHour,
        PeakHour
    }
}
