using System;
using System.Linq;
using System.Windows.Forms;

namespace QUADANIX.iEnergyTools.Energy.Calculator
{
    /// <summary>
    /// Edits the tag names that keep the totals of past periods, one per line, newest period first.
    /// </summary>
    public class frmEnergyCalculatorSettings : Form
    {
        private readonly TextBox txtTagNames;

        public frmEnergyCalculatorSettings()
        {
            Text = "Last Energy Tags";
            ClientSize = new System.Drawing.Size(420, 300);
            StartPosition = FormStartPosition.CenterParent;
            var lblTagNames = new Label { Text = "Tag names, newest period first:", Dock = DockStyle.Top, Height = 24 };
            txtTagNames = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.AddRange(new Control[] { txtTagNames, lblTagNames, pnlButtons });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The tag names separated by '|', as in "|Tag.Last|Tag.2ago".
        /// </summary>
        public string DataSerialization
        {
            get => string.Concat(txtTagNames.Lines.Select(x => x.Trim()).Where(x => x.Length > 0).Select(x => "|" + x));
            set => txtTagNames.Lines = (value ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// True unless the form was closed with OK.
        /// </summary>
        public bool IsCanceled => DialogResult != DialogResult.OK;
    }
}
