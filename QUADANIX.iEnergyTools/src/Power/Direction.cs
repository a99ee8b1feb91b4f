namespace QUADANIX.iEnergyTools.Power
{
    /// <summary>
    /// Sign that reports multiply a logged value by; stored as a tinyint.
    /// </summary>
    public enum Direction
    {
        Import = -1,
        Export = 1
    }
}
