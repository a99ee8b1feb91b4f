/*
 * Contracts for turning time-ordered readings into energy or price, either over a whole sequence
 * or over one interval between two points; price rules also map an item to a unit price.
 */
using System.Collections.Generic;
using QUADANIX.iPowerTools.Common.Element;

namespace QUADANIX.iPowerTools.Common.Rules
{
    public interface IPriceCalculateRule<T>
    {
        double GetUnitPrice(T item);

        double CalculatePrice(params PowerPoint[] powerPoints);

        double CalculatePrice(PowerPoint theFirstPoint, PowerPoint theLastPoint);
    }

    public interface IEnergyCalculateRule
    {
        double CalculateEnergy(IEnumerable<PowerPoint> powerPointCollection);

        double CalculateEnergy(params PowerPoint[] powerPoints);

        double CalculateEnergy(PowerPoint theFirstPoint, PowerPoint theLastPoint);
    }
}
