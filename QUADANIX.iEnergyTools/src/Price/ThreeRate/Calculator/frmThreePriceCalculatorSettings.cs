using QUADANIX.iEnergyTools.Energy.Calculator;

namespace QUADANIX.iEnergyTools.Price.ThreeRate.Calculator
{
    /// <summary>
    /// Edits the tag names that keep the prices of past periods, one per line, newest period first.
    /// </summary>
    public class frmThreePriceCalculatorSettings : frmEnergyCalculatorSettings
    {
        public frmThreePriceCalculatorSettings()
        {
            Text = "Last Price Tags";
        }
    }
}
