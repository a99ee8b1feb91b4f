using System.Collections.Generic;

namespace QUADANIX.iEnergyTools.Power.Reporter
{
    /// <summary>
    /// Provides information about energy calculated in a group.
    /// </summary>
    public class GroupData
    {
        /// <summary>
        /// Gets the name of the group.
        /// </summary>
        public string GroupName { get; }

        /// <summary>
        /// Gets total energy calculated in the group.
        /// </summary>
        public double TotalEnergy { get; private set; }

        /// <summary>
        /// Gets total invoice based on the energy calculated in the group.
        /// </summary>
        public double TotalPrice { get; private set; }

        /// <summary>
        /// Gets number of power devices in the group.
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// Gets collection of devices data in the group.
        /// </summary>
        public List<DeviceData> PowerDataCollection { get; }

        /// <summary>
        /// Gets the information about energy calculated by the specific power device in the <see cref="PowerDataCollection"/> that has the name is <paramref name="powerName"/>.
        /// </summary>
        /// <param name="powerName">The name of the power device to get data.</param>
        /// <returns>A <see cref="DeviceData"/> object that contains the information about energy of the power device that has name is <paramref name="powerName"/>.</returns>
        public DeviceData this[string powerName]
        {
            // A missing device is created and added on read, so this indexer never returns null.
            // Lookups with a typo therefore add empty entries that are counted by Calculate.
            get
            {
                var data = PowerDataCollection.Find(x => x.DeviceName == powerName);
                if (data is null)
                {
                    data = new DeviceData(powerName);
                    PowerDataCollection.Add(data);
                }

                return data;
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="GroupData"/> class.
        /// </summary>
        /// <param name="groupName">The name of the group.</param>
        public GroupData(string groupName)
        {
            GroupName = groupName;
            PowerDataCollection = new List<DeviceData>();
        }

        /// <summary>
        /// Calculates the <see cref="TotalEnergy"/>, <see cref="TotalPrice"/> and <see cref="Count"/> in the group.
        /// </summary>
        public void Calculate()
        {
            TotalEnergy = 0;
            TotalPrice = 0;
            Count = 0;
            foreach (var p in PowerDataCollection)
            {
                TotalEnergy += p.Energy;
                TotalPrice += p.Price;
            }

            Count = PowerDataCollection.Count;
        }
    }
}
