/*
 * Edits a string property through a settings form. GetEditControl opens the form loaded with the
 * current serialized string, and GetEditedValue later reads the string back from that same form.
 */
using System.Windows.Forms;
using QUADANIX.ToolExtensions.PropertyEditor;

namespace QUADANIX.iPowerTools.Energy
{
    public class EnergyCalculatorSettingsEditor: PropertyEditorBase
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
            // No form has been created yet, so there is no edited value and the old one is kept.
            if (control == null)
                return OldValue;
            else
                return control.IsCanceled ? OldValue : control.DataSerialization;
        }
    }
}
