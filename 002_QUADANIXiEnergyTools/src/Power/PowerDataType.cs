namespace QUADANIX.iEnergyTools.Power
{
    /// <summary>
    /// Kind of a logged value; reports match the names as text.
    /// </summary>
    public enum PowerDataType
    {
        Energy = 0,
        Price = 1
    }
}
