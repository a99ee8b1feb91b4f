using System;

namespace QUADANIX.iEnergyTools.Core.Handler
{
    /// <summary>
    /// Provides argument at Reset time.s
    /// </summary>
    public class ResetEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets name of value that reset.
        /// </summary>
        public string Name { set; get; }

        /// <summary>
        /// Gets or sets start time.
        /// </summary>
        public DateTime StartTime { set; get; }

        /// <summary>
        /// Gets or sets end time.
        /// </summary>
        public DateTime EndTime { set; get; }

        /// <summary>
        /// Gets or sets integral value at moment.
        /// </summary>
        public Record Record { set; get; }
    }
}
