/*
 * Holds one device's running energy and price totals under a name fixed at construction; Update
 * adds each value to the total chosen by its data type.
 */
namespace QUADANIX.iEnergyTools.Power.Reporter
{
    public class DeviceData
    {
        #region Constructor:
        public DeviceData(string deviceName)
        {
            DeviceName = deviceName;
        }
        #endregion

        #region Property:
        public string DeviceName { get; }
        public double Energy { get; set; }
        public double Price { get; set; }
        #endregion

        #region Methods:
        /// <summary>
        /// Values accumulate rather than replace, so calling twice with Energy 1.5 and 2.0 leaves
        /// Energy at 3.5; any other data type changes nothing.
        /// </summary>
        public void Update(PowerDataType dataType, double value)
        {
            switch (dataType)
            {
                case PowerDataType.Energy:
                    Energy += value;
                    break;
                case PowerDataType.Price:
                    Price += value;
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
