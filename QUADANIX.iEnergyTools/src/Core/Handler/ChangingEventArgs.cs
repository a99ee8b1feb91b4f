using System;

namespace QUADANIX.iEnergyTools.Core.Handler
{
    /// <summary>
    /// Provides the time of the step that is about to be integrated.
    /// </summary>
    public class ChangingEventArgs : EventArgs
    {
        public DateTime TimeStamp { set; get; }
    }
}
