// Stand-in for System.Management: Mono's ManagementClass throws NotImplementedException. Only the
// processor query the licence check makes is answered, with this machine's id.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        public ManagementClass(string path)
        {
        }

        /// <summary>
        /// Gives one object whatever the path, unlike the real class, which queries WMI for each
        /// instance of that class.
        /// </summary>
        public ManagementObject[] GetInstances() => new[] { new ManagementObject() };
    }

    public class ManagementObject
    {
        public Dictionary<string, PropertyData> Properties { get; } = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase)
        {
            { "processorID", new PropertyData(MachineId()) }
        };

        private static string MachineId()
        {
            try
            {
                return File.ReadAllText("/etc/machine-id").Trim();
            }
            catch (Exception)
            {
                return Environment.MachineName;
            }
        }
    }

    public class PropertyData
    {
        public PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
