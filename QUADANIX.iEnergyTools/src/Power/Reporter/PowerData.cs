/*
 * Keeps running energy and price totals for one named power source, and Update adds each reported
 * value to the matching total.
 */
namespace QUADANIX.iEnergyTools.Power.Reporter
{
    public class PowerData
    {
        public string PowerName { get; }
        public double Energy { get; set; }
        public double Price { get; set; }

        public PowerData(string powerName)
        {
            PowerName = powerName;
        }

        public void Update(PowerDataType dataType, double value)
        {
            // A dataType outside the two enum members changes nothing. Values add, so an Energy of
            // 5 updated with -2 becomes 3.
            switch (dataType)
            {
                case PowerDataType.Energy:
                    Energy += value;
                    break;
                case PowerDataType.Price:
                    Price += value;
                    break;
            }
        }
    }
}
