/*
 * Prices consumption by the trapezoid rule, weighting each interval by a unit price chosen from
 * the time level of its start.
 */
using System;
using System.Collections.Generic;
using QUADANIX.iPowerTools.Extensions;
using QUADANIX.iPowerTools.Common.Element;

namespace QUADANIX.iPowerTools.Common.Rules
{
    public class ThreeUnitPriceCalculateRule : IPriceCalculateRule<DateTime>
    {
        private readonly Dictionary<TimeLevel, double> mappingUnitPrice;

        public ThreeUnitPriceCalculateRule(Dictionary<TimeLevel, double> mappingUnitPrice)
        {
            this.mappingUnitPrice = mappingUnitPrice;
        }

        /// <summary>
        /// A time level absent from the mapping leaves unitValue at 0, so that interval costs
        /// nothing.
        /// </summary>
        public double GetUnitPrice(DateTime dateTime)
        {
            TimeLevel timeLevel = dateTime.GetTimeLevel();
            double unitValue;
            mappingUnitPrice.TryGetValue(timeLevel, out unitValue);
            return unitValue;
        }

        /// <summary>
        /// Pairs adjacent points in the order given, like EnergyTrapezoidRule; fewer than two
        /// points give zero.
        /// </summary>
        public double CalculatePrice(params PowerPoint[] powerPoints)
        {
            int count = powerPoints.Length;
            if (count < 2) return 0;

            double price = 0;
            for (int index = 0; index < count - 1; index++)
            {
                price += CalculatePrice(powerPoints[index], powerPoints[index + 1]);
            }

            return price;
        }

        public double CalculatePrice(PowerPoint theFirstPoint, PowerPoint theLastPoint)
        {
            if (theFirstPoint == null || theLastPoint == null) return 0;
            if (!theFirstPoint.Status || !theLastPoint.Status) return 0;

            // The start timestamp sets the price for the whole interval: unit price 3, 30 minutes,
            // readings 2 and 4 give 3 * 0.5 * (2 + 4) / 2 = 4.5.
            double unitPrice = GetUnitPrice(theFirstPoint.TimeStamp);
            double deltaTime = (theLastPoint.TimeStamp - theFirstPoint.TimeStamp).TotalHours;
            return unitPrice * deltaTime * (theFirstPoint.Value + theLastPoint.Value) / 2;
        }
    }
}
