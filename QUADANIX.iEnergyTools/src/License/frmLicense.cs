/*
 * Shows a product name and this computer's id and lets the user submit a serial key for
 * activation. Clicking Activate or pressing Enter passes the trimmed key, with the product and
 * computer id fixed at construction, to LicenseHelper.CheckLicenseAndCreateFileLic. The boolean it
 * returns picks the message and colour of the result label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QUADANIX.iEnergyTools.License
{
    /// <summary>
    /// Shows the product and this computer's id, and activates a serial key through the licence server.
    /// </summary>
    public class frmLicense : Form
    {
        private readonly string product;
        private readonly string computerId;
        /// <summary>
        /// Kept as a field because the Activate handler reads its text later, at click time.
        /// </summary>
        private readonly TextBox txtSerialKey = new TextBox { Location = new Point(110, 70), Width = 280 };
        /// <summary>
        /// Empty until the first attempt; AutoSize lets either message set the label's width.
        /// </summary>
        private readonly Label lblResult = new Label { Location = new Point(12, 105), AutoSize = true };

        public frmLicense(string product, string computerId)
        {
            this.product = product;
            this.computerId = computerId;
            Text = "QUADANIX - License";
            ClientSize = new Size(410, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            var btnActivate = new Button { Text = "Activate", Location = new Point(310, 130) };
            // The key is read when the button is clicked, not when the form is built, so the
            // handler sees what the user typed.
            btnActivate.Click += (sender, e) => ActivateSerialKey(txtSerialKey.Text);
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Product:", Location = new Point(12, 15), AutoSize = true },
                new Label { Text = product, Location = new Point(110, 15), AutoSize = true },
                new Label { Text = "Computer ID:", Location = new Point(12, 43), AutoSize = true },
                new TextBox { Text = computerId, Location = new Point(110, 40), Width = 280, ReadOnly = true },
                new Label { Text = "Serial key:", Location = new Point(12, 73), AutoSize = true },
                txtSerialKey, lblResult, btnActivate
            });
            // Pressing Enter anywhere on the form, including in the serial key box, runs the same
            // activation as clicking the button.
            AcceptButton = btnActivate;
        }

        private void ActivateSerialKey(string serialKey)
        {
            // Only the key is trimmed, so spaces pasted around it are dropped; product and
            // computer id go through as the caller gave them.
            bool activated = LicenseHelper.CheckLicenseAndCreateFileLic(new LicenseParametter
            {
                SerialKey = serialKey.Trim(),
                Product = product,
                ComputerID = computerId
            });
            // Each attempt overwrites the previous message and colour.
            lblResult.Text = activated ? "The license is activated." : "The serial key is not valid for this computer.";
            lblResult.ForeColor = activated ? Color.Green : Color.Red;
        }
    }
}
