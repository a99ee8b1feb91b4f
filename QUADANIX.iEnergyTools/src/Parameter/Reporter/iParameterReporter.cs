/*
 * A WinForms control that lets the user pick a date-time range and a set of parameter names,
 * fetches a report table through ParameterReportConnector, shows it in a grid and exports it to an
 * Excel file. The Load handler creates the connector and the exporter and fills the name picker,
 * so Query and Export depend on Load having run. Query stores a non-empty result in the dataTable
 * field and enables Export, which reads that field. Each query rebuilds the grid columns: two
 * spanned time columns, a Type column, then one column per selected name. Rows are grouped in
 * threes, with the time cells spanning each group.
 */
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Core.Database;
using QUADANIX.ToolExtensions.Control;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QUADANIX.iEnergyTools.Parameter.Reporter
{
    /// <summary>
    /// Represents a control with a label that can display Parameter information.
    /// </summary>
    public class iParameterReporter : UserControl
    {
        #region ++++++++++++++++++Properties++++++++++++++++++

        #region ++++++++++++Property - Appearances+++++++++

        #region Timer Settings
        /// <summary>
        /// Select time unit.
        /// </summary>
        [Category("QUADANIX - Report Settings")]
        [Description("Select time unit.")]
        public TimeUnit TimeUnit { get; set; }
        #endregion Timer Settings

        #region Divider
        /// <summary>
        /// Copied to the name picker only once, in the Load handler, so setting ValueSeparator
        /// after load does not reach the picker.
        /// </summary>
        private string valueSeparator = ", ";
        /// <summary>
        /// Value separator.
        /// </summary>
        [Category("QUADANIX - Report Settings")]
        [Description("Value separator.")]
        public string ValueSeparator
        {
            get => valueSeparator;
            set
            {
                // A null or empty value is ignored and the previous separator is kept, so the
                // separator never becomes empty.
                if (string.IsNullOrEmpty(value)) { return; }
                valueSeparator = value;
            }
        }
        #endregion Divider 

        #region Time
        /// <summary>
        /// Report start time.
        /// </summary>
        [Browsable(false)]
        public DateTime FromDateTime { get => dtmFromDate.Value.Date + dtmFromTime.Value.TimeOfDay; set { dtmFromDate.Value = value.Date; dtmFromTime.Value = value.Date + value.TimeOfDay; } }

        /// <summary>
        /// Report end time.
        /// </summary>
        [Browsable(false)]
        public DateTime ToDateTime
        {
            // Joins the date part of the date picker with the time of day of the time picker; e.g.
            // a date picker holding some day at 09:15 and a time picker showing 14:30 give that
            // day at 14:30.
            get => dtmToDate.Value.Date + dtmToTime.Value.TimeOfDay;
            set
            {
                dtmToDate.Value = value.Date;
                // The time picker also receives the date, but the getter reads only its TimeOfDay,
                // so that date has no effect on reads.
                dtmToTime.Value = value.Date + value.TimeOfDay;
            }
        }
        #endregion Time

        #endregion ++++++++++Property - Appearances+++++++++

        #region ++++++++++++Property - Database+++++++++
        /// <summary>
        /// Settings of power database.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
        [Description("Settings of power database.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DatabaseSettings DatabaseLog { get; set; } = new DatabaseSettings() { ServerName = "localhost", DatabaseName = "quadanix", UserID = "root", Password = "<password>", TableName = "parameter_log" };

        #endregion ++++++++++Property - Database+++++++++

        #region ++++++++++++Property - Report Setting++++++++

        /// <summary>
        /// Title of report.
        /// </summary>
        [Category("QUADANIX - Report Settings")]
        [Description("Title of report.")]
        public string Title { get; set; } = "PARAMETER REPORT";

        /// <summary>
        /// Content of report.
        /// </summary>
        [Category("QUADANIX - Report Settings")]
        [Description("Content of report.")]
        public string Content { get; set; } = "QUADANIX Lab";

        /// <summary>
        /// Enter the parameter name collection.
        /// </summary>
        [Category("QUADANIX - Report Settings")]
        [Description("Enter the parameter name collection.")]
        public string[] ParameterNames { get; set; } = new string[0];

        #endregion ++++++++++Property - Report Setting++++++++

        #endregion ++++++++++++++++Properties+++++++++++++++++

        #region ++++++++++++++++Contructors+++++++++++++++++

        /// <summary>
        /// Constructor.
        /// </summary>
        public iParameterReporter()
        {
            // Must run before Init, which attaches handlers to the controls created here; those
            // fields are null until then.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Init.
        /// </summary>
        private void Init()
        {
            ckbCheckAll.CheckedChanged += CkbCheckAll_CheckedChanged;
            dgrvParameterCollection.Paint += DgrvParameterCollection_Paint;
            // Columns come only from AddColumnDataGridView, and rows are added by position with
            // Rows.Add rather than by data binding.
            dgrvParameterCollection.AutoGenerateColumns = false;
            btnQuery.Click += (s, e) => Query();
            btnExport.Click += (s, e) => Export();
            // Stays disabled until a Query returns at least one row.
            btnExport.Enabled = false;
        }

        #endregion ++++++++++++++++Contructors+++++++++++++++++

        #region ++++++++++++++++Events++++++++++++++++++++++
        /// <summary>
        /// Holds the last non-empty query result for Export; reset to null when a query finds
        /// nothing.
        /// </summary>
        DataTable dataTable = null;
        /// <summary>
        /// Created in the Load handler, so it is null if Load returned early.
        /// </summary>
        ParameterReportConnector connector;
        /// <summary>
        /// On load.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParameterReporter_Load(object sender, EventArgs e)
        {
            try
            {
                // When the control is hosted by one of these designer process names, Load stops
                // here, so no license start and no database connector are created at design time;
                // any failure of the process lookup is swallowed and normal loading continues.
                if (System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv"
                || System.Diagnostics.Process.GetCurrentProcess().ProcessName == "VCSExpress"
                || System.Diagnostics.Process.GetCurrentProcess().ProcessName == "vbexpress"
                || System.Diagnostics.Process.GetCurrentProcess().ProcessName == "WDExpress")
                {
                    return;
                }
            }
            catch { }
            License.LicenseManagement.Instance.Start();
            connector = new ParameterReportConnector(DatabaseLog);
            exporter = new ParameterExporter();
            // ParameterNames is read only here, so later changes to it do not reach the picker;
            // blank names and duplicates are dropped.
            ccbxParameterName.Items.AddRange(GetParameterNames());
            ccbxParameterName.MaxDropDownItems = 10;
            ccbxParameterName.ValueSeparator = valueSeparator;
        }

        /// <summary>
        /// Get parameter names.
        /// </summary>
        /// <returns></returns>
        private string[] GetParameterNames()
            => ParameterNames.Where(x => !string.IsNullOrEmpty(x.Trim())).Distinct().ToArray();

        /// <summary>
        /// On check all checked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CkbCheckAll_CheckedChanged(object sender, EventArgs e) { ccbxParameterName.Enabled = !ckbCheckAll.Checked; }

        /// <summary>
        /// Drawn in the middle of the grid whenever it has no rows.
        /// </summary>
        const string RESULT_EMPTY_TEXT = "No records available";
        /// <summary>
        /// On datagridview paint.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgrvParameterCollection_Paint(object sender, PaintEventArgs e)
        {
            // Once rows exist, the grid paints normally with no overlay.
            if (dgrvParameterCollection.Rows.Count > 0) { return; }
            // The Graphics belongs to the paint event, so it is used but not disposed.
            Graphics g = e.Graphics;
            // Approximates the text width as font size times character count; e.g. width 791, size
            // 9 and 20 characters give x = (791 - 180) / 2 = 305.5, and y centers within the area
            // below the headers.
            g.DrawString(RESULT_EMPTY_TEXT,
                         dgrvParameterCollection.Font,
                         Brushes.Black,
                         new PointF((dgrvParameterCollection.Width - (dgrvParameterCollection.Font.Size * RESULT_EMPTY_TEXT.Trim().Length)) / 2,
                         (dgrvParameterCollection.Height - dgrvParameterCollection.ColumnHeadersHeight) / 2));
        }

        #endregion ++++++++++++++++Events++++++++++++++++++++

        #region ++++++++++++++++Method++++++++++++++++++++++

        #region Query
        /// <summary>
        /// Query.
        /// </summary>
        private void Query()
        {
            // When the check-all box is ticked, every item in the picker is used; otherwise only
            // the checked items are used.
            string[] parameterNames = GetCheckedParameterNames();
            // This local shadows the field, so the stored result is replaced only when the new
            // table passes the check.
            DataTable dataTable = GetDataTable(parameterNames);
            // On a null or empty result, CheckDataTable has already cleared the grid, so the paint
            // handler shows the empty message.
            if (CheckDataTable(dataTable))
            {
                this.dataTable = dataTable;
                btnExport.Enabled = true;
                // Columns must exist before rows are added, because Rows.Add fills cells by
                // position; the row-span formatting needs the rows in place.
                AddColumnDataGridView(parameterNames);
                UpdateDataGridView(dataTable);
                FormatDataGridView();
            }
            else
            {
                // Clearing the stored result makes Export return without doing anything.
                this.dataTable = null;
                btnExport.Enabled = false;
            }
        }

        /// <summary>
        /// Get checked parameter names.
        /// </summary>
        /// <returns></returns>
        private string[] GetCheckedParameterNames()
            => (ckbCheckAll.Checked ? ccbxParameterName.Items.Cast<string>() : ccbxParameterName.CheckedItems.Cast<string>()).Where(x => !string.IsNullOrEmpty(x.Trim())).Distinct().ToArray();

        /// <summary>
        /// Get datatable.
        /// </summary>
        /// <param name="parameterNames"></param>
        /// <returns></returns>
        private DataTable GetDataTable(string[] parameterNames)
        {
            // The name order sent here is the order AddColumnDataGridView uses for the value
            // columns.
            DataTable dataTable = connector.GetReport(new ParameterReportParam()
            {
                FromDateTime = FromDateTime,
                ToDateTime = ToDateTime,
                ParameterNames = parameterNames,
                TimeUnit = TimeUnit,
            });
            if (dataTable == null) { return null; }
            foreach (DataRow row in dataTable.Rows)
            {
                // Column 2 holds a numeric log type, which is replaced with the matching
                // ParameterLogType name; rows with fewer than three columns are left as they are.
                if (row.ItemArray.Length >= 3)
                {
                    // A database null reads as DBNull, whose text is empty, so the parse fails and
                    // type becomes 0; e.g. "1" becomes the name of the enum member whose value is
                    // 1.
                    int.TryParse(row[2] == null ? string.Empty : row[2].ToString(), out int type);
                    row[2] = Enum.GetName(typeof(ParameterLogType), type);
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Check datattable.
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private bool CheckDataTable(DataTable dataTable)
        {
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                // Removes the previous query's columns and data so that no stale results stay on
                // screen.
                dgrvParameterCollection.Columns.Clear();
                dgrvParameterCollection.DataSource = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Add column for datagridview.
        /// </summary>
        /// <param name="parameterNames"></param>
        private void AddColumnDataGridView(string[] parameterNames)
        {
            // Rebuilt on every query because the selected names, and so the value columns, can
            // change.
            dgrvParameterCollection.Columns.Clear();
            // One style instance is shared by both time columns.
            DataGridViewCellStyle columnStyle = new DataGridViewCellStyle() { BackColor = Color.LightCyan };
            // Spanned columns are used so FormatDataGridView can set RowSpan on their cells.
            dgrvParameterCollection.Columns.Add(new DataGridViewTextBoxSpannedColumn() { HeaderText = "Start Time", Width = 140, SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = columnStyle });
            dgrvParameterCollection.Columns.Add(new DataGridViewTextBoxSpannedColumn() { HeaderText = "End Time", Width = 140, SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = columnStyle });
            // Result column 2 lands here, then one column per name in parameterNames order.
            dgrvParameterCollection.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "Type", Width = 100, SortMode = DataGridViewColumnSortMode.NotSortable });
            // The grid ends up with 3 + parameterNames.Length columns, matched by position to the
            // result columns.
            for (int i = 0; i < parameterNames.Length; i++)
            {
                dgrvParameterCollection.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = parameterNames[i], Width = 100, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
        }

        /// <summary>
        /// Update datagridview.
        /// </summary>
        /// <param name="dataTable"></param>
        private void UpdateDataGridView(DataTable dataTable)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                // ItemArray values fill the grid cells in column order.
                dgrvParameterCollection.Rows.Add(row.ItemArray);
            }
        }

        /// <summary>
        /// Format datagridview.
        /// </summary>
        private void FormatDataGridView()
        {
            int rowCount = dgrvParameterCollection.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                // Rows 0, 3, 6 and so on start a group; e.g. with 6 rows, groups start at 0 and 3,
                // and row 2 gets the divider.
                if (i % 3 == 0)
                {
                    // A 1-pixel divider under the last row of the previous group separates the
                    // groups.
                    if (i > 0) { dgrvParameterCollection.Rows[i - 1].DividerHeight = 1; }
                    // The start and end time cells of the first row in a group cover that row and
                    // the next two.
                    if (dgrvParameterCollection[0, i] is DataGridViewTextBoxSpannedCell startCell) { startCell.RowSpan = 3; }
                    if (dgrvParameterCollection[1, i] is DataGridViewTextBoxSpannedCell endCell) { endCell.RowSpan = 3; }
                }
            }
        }
        #endregion Query

        #region Export
        /// <summary>
        /// Created in the Load handler and reused by every export.
        /// </summary>
        private ParameterExporter exporter;
        /// <summary>
        /// Export.
        /// </summary>
        private void Export()
        {
            // Nothing to export until a query has returned rows.
            if (dataTable == null) { return; }
            // Open save file dialog
            using SaveFileDialog dialog = new SaveFileDialog()
            {
                InitialDirectory = "C:\\",
                Title = "QUADANIX - Parameter Report",
                DefaultExt = "xlsm",
                Filter = "Excel Files|*.xls;*.xlsx;*.xlsm",
                FilterIndex = 2
            };
            // Cancelling the dialog leaves without exporting.
            if (dialog.ShowDialog() != DialogResult.OK) { return; }
            // Setting exporter
            exporter.Title = Title;
            exporter.Content = Content;
            // The range is read from the pickers at export time, not query time, so moving the
            // pickers after a query changes the exported range but not the exported data.
            exporter.FromDateTime = FromDateTime;
            exporter.ToDateTime = ToDateTime;
            exporter.FilePath = dialog.FileName;
            // The exporter is given this fixed path as its template.
            exporter.TemplateFilePath = @"C:\Program Files\CalreZa\QUADANIX\Reports\iEnergyTool_ParameterTemplate.xlsm";
            // Export and open
            if (exporter.Export(dataTable))
            {
                // Starts the saved file path as a process after a successful export.
                System.Diagnostics.Process.Start(dialog.FileName);
            }
            else
            {
                // A failed export leaves the stored result unchanged, so the user can try again.
                MessageBox.Show("Export Failed. Please try again.", "QUADANIX", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Export

        #endregion ++++++++++++++++Method++++++++++++++++++++++

        #region Designer
        /// <summary>
        /// Builds and lays out the pickers, buttons, name picker and grid, and attaches the Load
        /// handler; the other handlers are attached in Init.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grbPower = new System.Windows.Forms.GroupBox();
            this.ccbxParameterName = new QUADANIX.ToolExtensions.Control.CheckComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.ckbCheckAll = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dtmToTime = new System.Windows.Forms.DateTimePicker();
            this.dtmToDate = new System.Windows.Forms.DateTimePicker();
            this.dtmFromTime = new System.Windows.Forms.DateTimePicker();
            this.dtmFromDate = new System.Windows.Forms.DateTimePicker();
            this.dgrvParameterCollection = new System.Windows.Forms.DataGridView();
            this.grbPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvParameterCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // grbPower
            // 
            this.grbPower.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grbPower.Controls.Add(this.ccbxParameterName);
            this.grbPower.Controls.Add(this.lblName);
            this.grbPower.Controls.Add(this.lblTo);
            this.grbPower.Controls.Add(this.lblFrom);
            this.grbPower.Controls.Add(this.ckbCheckAll);
            this.grbPower.Controls.Add(this.btnExport);
            this.grbPower.Controls.Add(this.btnQuery);
            this.grbPower.Controls.Add(this.dtmToTime);
            this.grbPower.Controls.Add(this.dtmToDate);
            this.grbPower.Controls.Add(this.dtmFromTime);
            this.grbPower.Controls.Add(this.dtmFromDate);
            this.grbPower.Location = new System.Drawing.Point(14, 7);
            this.grbPower.Name = "grbPower";
            this.grbPower.Size = new System.Drawing.Size(791, 97);
            this.grbPower.TabIndex = 3;
            this.grbPower.TabStop = false;
            // 
            // ccbxParameterName
            // 
            this.ccbxParameterName.CheckOnClick = true;
            this.ccbxParameterName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbxParameterName.DropDownHeight = 1;
            this.ccbxParameterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccbxParameterName.FormattingEnabled = true;
            this.ccbxParameterName.IntegralHeight = false;
            this.ccbxParameterName.Location = new System.Drawing.Point(78, 56);
            this.ccbxParameterName.Name = "ccbxParameterName";
            this.ccbxParameterName.Size = new System.Drawing.Size(268, 22);
            this.ccbxParameterName.TabIndex = 38;
            this.ccbxParameterName.ValueSeparator = ", ";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(14, 59);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(44, 15);
            this.lblName.TabIndex = 37;
            this.lblName.Text = "Name:";
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(462, 27);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 15);
            this.lblTo.TabIndex = 36;
            this.lblTo.Text = "To:";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(14, 27);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(39, 15);
            this.lblFrom.TabIndex = 35;
            this.lblFrom.Text = "From:";
            // 
            // ckbCheckAll
            // 
            this.ckbCheckAll.AutoSize = true;
            this.ckbCheckAll.Location = new System.Drawing.Point(355, 60);
            this.ckbCheckAll.Name = "ckbCheckAll";
            this.ckbCheckAll.Size = new System.Drawing.Size(15, 14);
            this.ckbCheckAll.TabIndex = 34;
            this.ckbCheckAll.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Location = new System.Drawing.Point(644, 53);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(130, 26);
            this.btnExport.TabIndex = 33;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Location = new System.Drawing.Point(506, 53);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(130, 26);
            this.btnQuery.TabIndex = 32;
            this.btnQuery.Text = "Query";
            this.btnQuery.UseVisualStyleBackColor = true;
            // 
            // dtmToTime
            // 
            this.dtmToTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtmToTime.CustomFormat = "HH:mm:00";
            this.dtmToTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmToTime.Location = new System.Drawing.Point(644, 24);
            this.dtmToTime.Name = "dtmToTime";
            this.dtmToTime.ShowUpDown = true;
            this.dtmToTime.Size = new System.Drawing.Size(130, 21);
            this.dtmToTime.TabIndex = 13;
            // 
            // dtmToDate
            // 
            this.dtmToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtmToDate.CustomFormat = "yyyy-MM-dd";
            this.dtmToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmToDate.Location = new System.Drawing.Point(506, 24);
            this.dtmToDate.Name = "dtmToDate";
            this.dtmToDate.Size = new System.Drawing.Size(130, 21);
            this.dtmToDate.TabIndex = 12;
            // 
            // dtmFromTime
            // 
            this.dtmFromTime.CustomFormat = "HH:mm:00";
            this.dtmFromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmFromTime.Location = new System.Drawing.Point(216, 24);
            this.dtmFromTime.Name = "dtmFromTime";
            this.dtmFromTime.ShowUpDown = true;
            this.dtmFromTime.Size = new System.Drawing.Size(130, 21);
            this.dtmFromTime.TabIndex = 10;
            // 
            // dtmFromDate
            // 
            this.dtmFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtmFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmFromDate.Location = new System.Drawing.Point(78, 24);
            this.dtmFromDate.Name = "dtmFromDate";
            this.dtmFromDate.Size = new System.Drawing.Size(130, 21);
            this.dtmFromDate.TabIndex = 9;
            // 
            // dgrvParameterCollection
            // 
            this.dgrvParameterCollection.AllowUserToAddRows = false;
            this.dgrvParameterCollection.AllowUserToDeleteRows = false;
            this.dgrvParameterCollection.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgrvParameterCollection.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgrvParameterCollection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrvParameterCollection.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrvParameterCollection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgrvParameterCollection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrvParameterCollection.EnableHeadersVisualStyles = false;
            this.dgrvParameterCollection.Location = new System.Drawing.Point(14, 119);
            this.dgrvParameterCollection.MultiSelect = false;
            this.dgrvParameterCollection.Name = "dgrvParameterCollection";
            this.dgrvParameterCollection.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrvParameterCollection.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgrvParameterCollection.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgrvParameterCollection.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgrvParameterCollection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrvParameterCollection.ShowCellErrors = false;
            this.dgrvParameterCollection.ShowCellToolTips = false;
            this.dgrvParameterCollection.ShowRowErrors = false;
            this.dgrvParameterCollection.Size = new System.Drawing.Size(791, 304);
            this.dgrvParameterCollection.TabIndex = 65;
            // 
            // iParameterReporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgrvParameterCollection);
            this.Controls.Add(this.grbPower);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "iParameterReporter";
            this.Size = new System.Drawing.Size(820, 439);
            this.Load += new System.EventHandler(this.ParameterReporter_Load);
            this.grbPower.ResumeLayout(false);
            this.grbPower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvParameterCollection)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch does nothing there;
            // child controls in Controls are disposed by the base class.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private IContainer components;
        private GroupBox grbPower;
        private CheckBox ckbCheckAll;
        private Button btnExport;
        private Button btnQuery;
        private DateTimePicker dtmToTime;
        private DateTimePicker dtmToDate;
        private DateTimePicker dtmFromTime;
        private DateTimePicker dtmFromDate;
        private DataGridView dgrvParameterCollection;
        private Label lblName;
        private Label lblTo;
        private Label lblFrom;
        /// <summary>
        /// Its Items and CheckedItems are the source for GetCheckedParameterNames, and check-all
        /// disables it.
        /// </summary>
        private CheckComboBox ccbxParameterName;
        #endregion Designer
    }
}
