/*
 * Turns a sequence of PowerPoint readings, taken in their given order, into per-interval energy
 * and price amounts, then totals them in two ways. GetDataTimeLevelCollection needs
 * PowerPointCollection set first, and the two rules only optionally. Its list feeds
 * GroupByTimeLevel, which gives one total per name and time level, and GetEnergyPointCollection,
 * which buckets by the periods a Frequency defines. scale is applied once per interval, and
 * decimalPlaces only to the bucketed totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Common.Rules;
using QUADANIX.iPowerTools.Extensions;

namespace QUADANIX.iPowerTools.Report.Energy
{
    public class EnergyReportController<T>
    {
        private readonly double scale;
        private readonly int decimalPlaces;
        public IEnergyCalculateRule EnergyCalculateRule { get; set; }
        public IPriceCalculateRule<T> PriceCalculateRule { get; set; }
        public IEnumerable<PowerPoint> PowerPointCollection { get; set; }

        public EnergyReportController(double scale, int decimalPlaces)
        {
            this.scale = scale;
            this.decimalPlaces = decimalPlaces;
        }

        /// <summary>
        /// Each entry covers the interval between two consecutive readings and takes the earlier
        /// one's timestamp, so n readings give n - 1 entries, and zero or one reading gives an
        /// empty list. A missing rule counts as 0: with scale 0.001 and only an energy rule
        /// returning 5000, the entry has Energy 5 and Price 0.
        /// </summary>
        public List<DataTimeLevel> GetDataTimeLevelCollection(string powerName)
        {
            int count = 0;
            PowerPoint prev = null;
            List<DataTimeLevel> dataTimeLevelCollection = new List<DataTimeLevel>();

            foreach (var current in PowerPointCollection)
            {
                if (count >= 1)
                {
                    double energy = EnergyCalculateRule?.CalculateEnergy(prev, current) ?? 0;
                    double price = PriceCalculateRule?.CalculatePrice(prev, current) ?? 0;

                    dataTimeLevelCollection.Add(new DataTimeLevel()
                    {
                        Name = powerName,
                        TimeStamp = prev.TimeStamp,
                        TimeLevel = prev.TimeStamp.GetTimeLevel(),
                        Energy = scale * energy,
                        Price = scale * price
                    });
                }

                prev = current;
                count++;
            }

            return dataTimeLevelCollection;
        }

        /// <summary>
        /// Groups keep the order of their first appearance. TimeStamp stays at its default because
        /// a group spans many times, and the sums are not rounded.
        /// </summary>
        public List<DataTimeLevel> GroupByTimeLevel(List<DataTimeLevel> dataTimeLevelCollection)
        {
            return dataTimeLevelCollection.GroupBy(x => new { x.Name, x.TimeLevel }).Select(
                group => new DataTimeLevel()
                {
                    Name = group.Key.Name,
                    TimeLevel = group.Key.TimeLevel,
                    Energy = group.Sum(x => x.Energy),
                    Price = group.Sum(x => x.Price)
                }).ToList();
        }

        /// <summary>
        /// Rows whose timestamps map to the same start and end for a name are summed, and rounding
        /// comes after summing: 1.004 + 1.003 with two decimal places gives 2.01.
        /// </summary>
        public List<EnergyPoint> GetEnergyPointCollection(Frequency frequency, List<DataTimeLevel> dataTimeLevelCollection)
        {
            return dataTimeLevelCollection.GroupBy(dataTimeLevel => new
            {
                dataTimeLevel.Name,
                StartTime = frequency.GetStartTime(dataTimeLevel.TimeStamp),
                EndTime = frequency.GetEndTime(dataTimeLevel.TimeStamp)
            }).Select(
                group => new EnergyPoint()
                {
                    Name = group.Key.Name,
                    StartTime = group.Key.StartTime,
                    EndTime = group.Key.EndTime,
                    Energy = Math.Round(group.Sum(x => x.Energy), decimalPlaces),
                    Price = Math.Round(group.Sum(x => x.Price), decimalPlaces)
                }).ToList();
        }
    }
}
