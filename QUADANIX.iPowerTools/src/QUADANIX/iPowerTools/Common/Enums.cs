/*
 * Unit enums hold each unit's factor to the base unit, which EnergyData multiplies and divides by;
 * Frequency and TimeLevel are plain selectors.
 */
namespace QUADANIX.iPowerTools.Common
{
    public enum EnergyUnit
    {
        Wh = 1,
        kWh = 1000,
        MWh = 1000000
    }

    public enum Frequency
    {
        Hour,
        Day,
        Week,
        Month,
        Year,
        LifeTime
    }

    public enum PowerUnit
    {
        W = 1,
        kW = 1000,
        MW = 1000000
    }

    public enum TimeLevel
    {
        Low,
        Medium,
        High
    }
}
