/*
 * Opens frmPriceCalculatorSettings loaded with the property's current serialized string and
 * returns the edited string. If the form was canceled or never created, it returns the old value.
 */
using System.Windows.Forms;
using QUADANIX.ToolExtensions.PropertyEditor;

namespace QUADANIX.iPowerTools.Price
{
    public class PriceCalculatorSettingsEditor : PropertyEditorBase
    {
        private frmPriceCalculatorSettings control;

        protected override Control GetEditControl(string PropertyName, object CurrentValue)
        {
            // The current value is cast to string, so the property must hold a string or null.
            control = new frmPriceCalculatorSettings { DataSerialization = (string)CurrentValue };
            return control;
        }

        protected override object GetEditedValue(Control EditControl, string PropertyName, object OldValue)
        {
            if (control == null) return OldValue;
            return control.IsCanceled ? OldValue : control.DataSerialization;
        }
    }
}
