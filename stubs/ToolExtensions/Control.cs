// Stand-in for QUADANIX.ToolExtensions.Control (outside code, not available here): a combo box
// whose items can be checked, and grid cells that merge with the rows below them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QUADANIX.ToolExtensions.Control
{
    /// <summary>A combo box whose drop-down is a list of check boxes; its text lists the checked items.</summary>
    public class CheckComboBox : ComboBox
    {
        private readonly HashSet<object> checkedItems = new HashSet<object>();
        private readonly CheckedListBox list = new CheckedListBox { BorderStyle = BorderStyle.None, IntegralHeight = false };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };

        public CheckComboBox()
        {
            dropDown.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, AutoSize = false });
            list.ItemCheck += (sender, e) => SetItemChecked(e.Index, e.NewValue == CheckState.Checked);
        }

        public bool CheckOnClick
        {
            get => list.CheckOnClick;
            set => list.CheckOnClick = value;
        }

        public string ValueSeparator { get; set; } = ", ";

        /// <summary>The checked items, in the order of Items.</summary>
        public IList CheckedItems => Items.Cast<object>().Where(checkedItems.Contains).ToList();

        public void SetItemChecked(int index, bool value)
        {
            if (value) checkedItems.Add(Items[index]);
            else checkedItems.Remove(Items[index]);
            Text = string.Join(ValueSeparator, CheckedItems.Cast<object>());
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            list.Items.Clear();
            foreach (var item in Items)
            {
                list.Items.Add(item, checkedItems.Contains(item));
            }

            dropDown.Items[0].Size = new Size(Width, Math.Max(1, Math.Min(Items.Count, MaxDropDownItems)) * list.ItemHeight + 4);
            BeginInvoke((Action)(() =>
            {
                DroppedDown = false;
                dropDown.Show(this, 0, Height);
            }));
        }
    }

    public class DataGridViewTextBoxSpannedColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewTextBoxSpannedColumn()
        {
            CellTemplate = new DataGridViewTextBoxSpannedCell();
        }
    }

    /// <summary>A text cell that covers RowSpan rows: the cells it covers draw only its background.</summary>
    public class DataGridViewTextBoxSpannedCell : DataGridViewTextBoxCell
    {
        public int RowSpan { get; set; } = 1;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            int ownerRow = OwnerRow(rowIndex);
            if (ownerRow < 0)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            using (var brush = new SolidBrush(cellStyle.BackColor))
            using (var pen = new Pen(DataGridView.GridColor))
            {
                graphics.FillRectangle(brush, cellBounds);
                graphics.DrawLine(pen, cellBounds.Right - 1, cellBounds.Top, cellBounds.Right - 1, cellBounds.Bottom);
                var owner = (DataGridViewTextBoxSpannedCell)DataGridView[ColumnIndex, ownerRow];
                if (rowIndex == ownerRow + owner.RowSpan - 1)
                {
                    graphics.DrawLine(pen, cellBounds.Left, cellBounds.Bottom - 1, cellBounds.Right, cellBounds.Bottom - 1);
                }
            }

            if (rowIndex == ownerRow)
            {
                TextRenderer.DrawText(graphics, Convert.ToString(formattedValue), cellStyle.Font, cellBounds, cellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>The row of the spanned cell of this column whose span covers the row, or -1.</summary>
        private int OwnerRow(int rowIndex)
        {
            for (int row = rowIndex; row >= 0; row--)
            {
                if (DataGridView[ColumnIndex, row] is DataGridViewTextBoxSpannedCell cell && cell.RowSpan > 1)
                {
                    return row + cell.RowSpan > rowIndex ? row : -1;
                }
            }

            return -1;
        }
    }
}
