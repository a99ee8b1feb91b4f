/*
 * Data holder for one row of calculated energy: a device's value over a start-to-end period, with
 * its group, device and tag names, direction, data type and time unit. PowerLogConnector keys each
 * row on every property except Value.
 */
using System;

using QUADANIX.iEnergyTools.Core;

namespace QUADANIX.iEnergyTools.Power
{
    /// <summary>
    /// Provides information about calculated energy of the specific device.
    /// </summary>
    public class PowerField
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string GroupName { get; set; }

        public string DeviceName { get; set; }

        public string DeviceTagName { get; set; }

        public double Value { get; set; }

        public Direction Direction { get; set; }

        public PowerDataType DataType { get; set; }

        public TimeUnit TimeUnit { get; set; }
    }
}
