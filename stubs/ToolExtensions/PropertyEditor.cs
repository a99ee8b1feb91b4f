// Stand-in for QUADANIX.ToolExtensions.PropertyEditor (outside code, not available here).
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace QUADANIX.ToolExtensions.PropertyEditor
{
    /// <summary>A property editor that opens the control a subclass makes and reads the edited value back from it.</summary>
    public abstract class PropertyEditorBase : UITypeEditor
    {
        protected abstract System.Windows.Forms.Control GetEditControl(string PropertyName, object CurrentValue);

        protected abstract object GetEditedValue(System.Windows.Forms.Control EditControl, string PropertyName, object OldValue);

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) => UITypeEditorEditStyle.Modal;

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var service = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service == null) return value;

            string name = context?.PropertyDescriptor?.Name;
            var control = GetEditControl(name, value);
            if (control is Form form)
            {
                service.ShowDialog(form);
            }
            else
            {
                service.DropDownControl(control);
            }

            return GetEditedValue(control, name, value);
        }
    }
}
