using QUADANIX.iPowerTools.Common.Element;
using System.Collections.Generic;
using System;

namespace QUADANIX.iPowerTools.Common.Repository
{
    /// <summary>
    /// Process-wide cache that keeps a single PowerData per power tag name, so components reading
    /// the same tag share it.
    /// </summary>
    public class PowerRepository
    {
        private static volatile PowerRepository instance;
        private static readonly object keyLock = new object();

        public static PowerRepository Instance
        {
            get
            {
                // Double-checked locking; volatile makes sure the second check sees a fully built
                // instance.
                if (instance == null)
                {
                    lock (keyLock)
                    {
                        if (instance == null)
                        {
                            instance = new PowerRepository();
                        }
                    }
                }
                return instance;
            }
        }

        private readonly Dictionary<String, PowerData> powerDataMapping;

        private PowerRepository()
        {
            powerDataMapping = new Dictionary<String, PowerData>();
        }

        /// <summary>
        /// The capacity is used only the first time a tag name is seen; later calls get the cached
        /// object even when they pass a different capacity. The dictionary is locked, so callers
        /// on several threads share one object per tag.
        /// </summary>
        public PowerData GetPowerData(ITag powerTag, Double capacity)
        {
            if (powerTag == null)
                return null;

            var tagName = powerTag.Name;
            lock (keyLock)
            {
                if (powerDataMapping.ContainsKey(tagName))
                    return powerDataMapping[tagName];

                var powerData = new PowerData(powerTag, capacity);
                powerDataMapping[tagName] = powerData;

                return powerData;
            }
        }
    }
}
