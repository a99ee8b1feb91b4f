/*
 * Keeps a bounded list of TagPoint values behind one lock and discards the lowest-ordered points
 * when full. Add, Get and Reset all take keyLock, so concurrent callers never see a half-updated
 * list. Ordering comes from TagPoint's own comparison: Add trims the smallest, Get returns a
 * sorted copy, and Reset keeps only the largest point.
 */
using System.Collections.Generic;
using System.Linq;

namespace QUADANIX.iEnergyTools.Core
{
    /// <summary>
    /// Provides a thread-safe, size-limited collection of tag points.
    /// </summary>
    public class TagPointCollection
    {
        private readonly object keyLock;

        private readonly List<TagPoint> pointCollection;

        private readonly int maxCount;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="maxCount">Max count of point collection.</param>
        public TagPointCollection(int maxCount)
        {
            this.keyLock = new object();

            this.pointCollection = new List<TagPoint>();

            this.maxCount = maxCount;
        }

        /// <summary>
        /// Adds a new object.
        /// </summary>
        /// <param name="powerPoint">New points.</param>
        public void Add(TagPoint powerPoint)
        {
            lock (this.keyLock)
            {
                // Sorting first puts the smallest point at index 0, because a newly appended point
                // may sit out of order.
                this.pointCollection.Sort();

                // maxCount is expected to be positive, since zero or less makes RemoveAt(0) run on
                // an empty list and throw. Example with maxCount 3 and sorted A<B<C: adding D
                // removes A, leaving B, C, D.
                while (this.pointCollection.Count >= this.maxCount)
                {
                    this.pointCollection.RemoveAt(0);
                }

                this.pointCollection.Add(powerPoint);
            }
        }

        /// <summary>
        /// Returns tag point array that is sorted.
        /// </summary>
        /// <returns>Tag point array.</returns>
        public TagPoint[] Get()
        {
            lock (this.keyLock)
            {
                var result = this.pointCollection.ToArray();

                System.Array.Sort(result);

                return result;
            }
        }

        /// <summary>
        /// Reset all tag points, the last point will be kept.
        /// </summary>
        public void Reset()
        {
            lock (this.keyLock)
            {
                if (this.pointCollection.Count == 0)
                {
                    return;
                }

                var lastPoint = this.pointCollection.Max();

                this.pointCollection.Clear();
                this.pointCollection.Add(lastPoint);
            }
        }
    }
}
