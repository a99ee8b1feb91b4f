/*
 * Computes energy by the trapezoid rule, summing each adjacent pair of readings in the order
 * given.
 */
using System.Linq;
using System.Collections.Generic;
using QUADANIX.iPowerTools.Common.Element;

namespace QUADANIX.iPowerTools.Common.Rules
{
    public class EnergyTrapezoidRule : IEnergyCalculateRule
    {
        public double CalculateEnergy(IEnumerable<PowerPoint> powerPointCollection)
        {
            return CalculateEnergy(powerPointCollection.ToArray());
        }

        /// <summary>
        /// Points must be in time order, as PowerPointCollection.Get returns them; fewer than two
        /// points give zero.
        /// </summary>
        public double CalculateEnergy(params PowerPoint[] powerPoints)
        {
            int count = powerPoints.Length;
            if (count < 2) return 0;

            double energy = 0;
            for (int index = 0; index < count - 1; index++)
            {
                energy += CalculateEnergy(powerPoints[index], powerPoints[index + 1]);
            }

            return energy;
        }

        public double CalculateEnergy(PowerPoint theFirstPoint, PowerPoint theLastPoint)
        {
            if (theFirstPoint == null || theLastPoint == null) return 0;
            if (!theFirstPoint.Status || !theLastPoint.Status) return 0;

            // Example: readings 2 and 4 in the tag's power unit, 30 minutes apart, give 0.5 * (2 +
            // 4) / 2 = 1.5; reversed timestamps give a negative result.
            double deltaTime = (theLastPoint.TimeStamp - theFirstPoint.TimeStamp).TotalHours;
            return deltaTime * (theFirstPoint.Value + theLastPoint.Value) / 2;
        }
    }
}
