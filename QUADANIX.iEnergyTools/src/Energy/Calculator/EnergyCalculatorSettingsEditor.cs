/*
 * Property-grid editor that opens an frmEnergyCalculatorSettings form loaded with the current
 * serialized string. When the form is closed without cancelling, it returns the form's
 * DataSerialization text; otherwise the old value is kept.
 */
using QUADANIX.ToolExtensions.PropertyEditor;
using System.Windows.Forms;

namespace QUADANIX.iEnergyTools.Energy.Calculator
{
    public class EnergyCalculatorSettingsEditor : PropertyEditorBase
    {
        private frmEnergyCalculatorSettings control;

        protected override Control GetEditControl(string PropertyName, object CurrentValue)
        {
            control = new frmEnergyCalculatorSettings()
            {
                DataSerialization = (string)CurrentValue
            };
            return control;
        }

        protected override object GetEditedValue(Control EditControl, string PropertyName, object OldValue)
        {
            if (control == null) return OldValue;
            if (!control.IsCanceled) return control.DataSerialization;
            return OldValue;
        }
    }
}
