/*
 * Selects which PowerData running total a reported value is added to.
 */
namespace QUADANIX.iEnergyTools.Power
{
    public enum PowerDataType
    {
        Energy,
        Price
    }
}
