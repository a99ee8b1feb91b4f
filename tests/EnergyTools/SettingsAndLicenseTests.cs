/*
 * Checks the calculator settings editors by answering their dialog through a fake editor service,
 * and that both license checks return false for a made-up serial key run from the temporary
 * directory.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using QUADANIX.iEnergyTools.Energy.Calculator;
using QUADANIX.iEnergyTools.License;
using QUADANIX.iEnergyTools.Price.ThreeRate.Calculator;
using Xunit;

namespace Demo.Tests.EnergyTools
{
    public class SettingsAndLicenseTests
    {
        /// <summary>Answers the editor's dialog the way a user would: types the lines and presses a button.</summary>
        private class User : IServiceProvider, IWindowsFormsEditorService
        {
            /// <summary>
            /// Typed into the dialog's only TextBox; PressOK picks its accept or cancel button.
            /// </summary>
            public string[] Lines;
            public bool PressOK;

            /// <summary>
            /// Editors ask the provider for IWindowsFormsEditorService; this returns itself for
            /// that service and null for anything else.
            /// </summary>
            public object GetService(Type serviceType) => serviceType == typeof(IWindowsFormsEditorService) ? this : null;

            public DialogResult ShowDialog(Form dialog)
            {
                // Shown first, since PerformClick does nothing on a button that cannot be
                // selected.
                dialog.Show();
                dialog.Controls.OfType<TextBox>().Single().Lines = Lines;
                ((Button)(PressOK ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
                dialog.Hide();
                // Returns whatever DialogResult the click left on the form, which decides what the
                // editor returns.
                return dialog.DialogResult;
            }

            public void DropDownControl(Control control) => throw new NotSupportedException();

            public void CloseDropDown()
            {
            }
        }

        [Fact]
        public void SettingsEditorsReturnTheListOrTheOldValueWhenCanceled()
        {
            var user = new User { Lines = new[] { "E.Last", "", "E.2ago" }, PressOK = true };
            // The blank line is dropped and each kept line gets a leading '|', replacing the old
            // value.
            Assert.Equal("|E.Last|E.2ago", new EnergyCalculatorSettingsEditor().EditValue(null, user, "|Old.Last"));

            user.PressOK = false;
            // On cancel the editor returns the value it was given.
            Assert.Equal("|Old.Last", new ThreePriceCalculatorSettingsEditor().EditValue(null, user, "|Old.Last"));
        }

        [Fact]
        public void LicenseIsRefusedWithoutAFileAndByTheServer()
        {
            string directory = Environment.CurrentDirectory;
            // The temporary directory becomes the working directory, where the test expects no
            // license file; the old directory is restored in finally.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                var parameter = new LicenseParametter { SerialKey = "ABC-123", Product = "iEnergyTools-test", ComputerID = "test" };
                Assert.False(LicenseHelper.CheckLicenseFromFileLic(parameter));
                Assert.False(LicenseHelper.CheckLicenseAndCreateFileLic(parameter));
            }
            finally
            {
                Environment.CurrentDirectory = directory;
            }
        }
    }
}
