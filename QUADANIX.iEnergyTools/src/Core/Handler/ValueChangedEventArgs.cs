using System;

namespace QUADANIX.iEnergyTools.Core.Handler
{
    /// <summary>
    /// Provides the record of the current period after it changed.
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public DateTime StartTime { set; get; }

        public DateTime EndTime { set; get; }

        public Record NewRecord { set; get; }
    }
}
