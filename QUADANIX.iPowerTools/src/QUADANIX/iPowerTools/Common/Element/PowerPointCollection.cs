/*
 * A locked, size-capped buffer of readings: Add evicts the earliest points to make room, Get
 * returns a time-sorted copy, and Reset keeps only the latest point.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace QUADANIX.iPowerTools.Common.Element
{
    public class PowerPointCollection
    {
        private readonly object keyLock;

        private readonly List<PowerPoint> powerPointCollection;
        private readonly int maxPowerPoint;

        public PowerPointCollection(int maxPowerPoint)
        {
            this.keyLock = new object();
            this.powerPointCollection = new List<PowerPoint>();
            this.maxPowerPoint = maxPowerPoint;
        }

        public void Add(PowerPoint powerPoint)
        {
            lock (keyLock)
            {
                // Min uses the timestamp comparison, so with a cap of 2 a third Add first drops
                // the earlier of the two stored points.
                while (powerPointCollection.Count >= maxPowerPoint)
                {
                    powerPointCollection.Remove(powerPointCollection.Min());
                }

                powerPointCollection.Add(powerPoint);
            }
        }

        public PowerPoint[] Get()
        {
            lock (keyLock)
            {
                PowerPoint[] array = powerPointCollection.ToArray();
                Array.Sort(array);
                return array;
            }
        }

        /// <summary>
        /// Keeping the newest point lets the next reading form an interval with it; an empty buffer
        /// is left as is.
        /// </summary>
        public void Reset()
        {
            lock (keyLock)
            {
                if (powerPointCollection.Count == 0) return;
                PowerPoint lastPowerPoint = powerPointCollection.Max();
                powerPointCollection.Clear();
                powerPointCollection.Add(lastPowerPoint);
            }
        }
    }
}
