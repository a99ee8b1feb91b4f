/*
 * Drives a power report screen. The user picks a time range and a set of group names, then Query
 * fetches a device table and a group table from PowerReportConnector. PowerReportController turns
 * the device table into ReportData, which fills the totals boxes, the device grid with merged
 * cells and both charts; the group table fills the group grid. The last successful result is kept
 * in two fields, and Export hands it to PowerExporter to write an Excel file. PowerReporter_Load
 * must run first, because it creates the connector, controller and exporter and fills the name
 * list.
 */
using QUADANIX.iEnergyTools.Core;
using QUADANIX.iEnergyTools.Core.Database;
using QUADANIX.iEnergyTools.License;
using QUADANIX.ToolExtensions;
using QUADANIX.ToolExtensions.Control;
using QUADANIX.ToolExtensions.ExtensionMethods;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace QUADANIX.iEnergyTools.Power.Reporter
{
    public partial class iPowerReporter : UserControl
    {
        #region Constants

        /// <summary>
        /// Drawn over an empty grid by the Paint handlers. Its trimmed length is also used to
        /// estimate the text width for centring.
        /// </summary>
        private const string RESULT_EMPTY_TEXT = "No records available";

        #endregion

        #region Variables, Instances, Properties and Events Callback

        /// <summary>
        /// Holds the result of the last successful Query and is null otherwise. Export uses it as
        /// its guard and passes it on together with dataTableGroup.
        /// </summary>
        private ReportData reportData;
        private DataTable dataTableGroup;

        /// <summary>
        /// These three are created only in PowerReporter_Load. Until Load has run outside the
        /// designer they are null, so Query and Export depend on that call.
        /// </summary>
        private PowerReportConnector connector;
        private PowerReportController controller;
        private PowerExporter exporter;

        [Category("QUADANIX - Database Settings")]
        [Description("Select time unit.")]
        public TimeUnit TimeUnit { get; set; }

        /// <summary>
        /// Null or empty assignments are ignored, so the ", " default stays in place. The value is
        /// copied to the combo box only in PowerReporter_Load, so it must be set before the control
        /// loads.
        /// </summary>
        private string valueSeparator = ", ";
        [Category("QUADANIX - Database Settings")]
        [Description("Value separator.")]
        public string ValueSeparator
        {
            get { return valueSeparator; }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                valueSeparator = value;
            }
        }

        [Browsable(false)]
        public DateTime FromDateTime
        {
            // Joins the date part of the date picker with the time of day of the time picker. For
            // example, a date picker on any day plus a time picker at 08:30 gives that day at
            // 08:30.
            get { return dtmFromDate.Value.Date + dtmFromTime.Value.TimeOfDay; }
            set
            {
                dtmFromDate.Value = value.Date;
                // value.Date + value.TimeOfDay equals value itself, so the time picker carries the
                // full value while the getter reads only its time of day.
                dtmFromTime.Value = value.Date + value.TimeOfDay;
            }
        }

        [Browsable(false)]
        public DateTime ToDateTime
        {
            get { return dtmToDate.Value.Date + dtmToTime.Value.TimeOfDay; }
            set
            {
                dtmToDate.Value = value.Date;
                dtmToTime.Value = value.Date + value.TimeOfDay;
            }
        }

        [Category("QUADANIX - Report Settings")]
        [Description("Title of report.")]
        public string Title { get; set; } = "POWER REPORT";

        [Category("QUADANIX - Report Settings")]
        [Description("Content of report.")]
        public string Content { get; set; } = "QUADANIX Lab";

        [Category("QUADANIX - Data Settings")]
        [Description("Settings of power database.")]
        public string EnergyUnit { get; set; } = "kWh";

        [Category("QUADANIX - Data Settings")]
        [Description("Settings of power database.")]
        public string PriceUnit { get; set; } = "VND";

        [Category("QUADANIX - Data Settings")]
        [Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 3;

        /// <summary>
        /// Passed to the PowerReportConnector constructor on load. Content serialization makes the
        /// designer write out the individual settings instead of replacing the object.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
        [Description("Settings of power database.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DatabaseSettings DatabaseLog { get; set; } = new DatabaseSettings()
        {
            ServerName = "localhost",
            UserID = "root",
            Password = "YOUR_DB_PASSWORD",
            DatabaseName = "quadanix",
            TableName = "power_log",
        };

        /// <summary>
        /// The source of the selectable names. Blank entries and duplicates are removed by
        /// GetGroupNames before they reach the combo box.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
        [Description("Enter the group name collection.")]
        public string[] GroupNames { get; set; } = new string[] { };

        #endregion

        #region Constructors and Destructor

        public iPowerReporter()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            ckbCheckAll.CheckedChanged += CkbCheckAll_CheckedChanged;
            dgrvGroup.Paint += DgrvGroup_Paint;
            // Columns are built by hand in the AddColumn methods, so automatic generation is
            // switched off to keep the fixed column order that the span helpers rely on.
            dgrvGroup.AutoGenerateColumns = false;
            dgrvPower.Paint += DgrvPower_Paint;
            dgrvPower.AutoGenerateColumns = false;
            btnQuery.Click += (sender, e) => Query();
            btnExport.Click += (sender, e) => Export();

            // Export stays unavailable until a Query produces data.
            btnExport.Enabled = false;
        }

        #endregion

        #region Event Handlers

        private void PowerReporter_Load(object sender, EventArgs e)
        {
            // Skip when hosted by the designer
            try
            {
                // Process names of design environments. Returning here keeps the connector and the
                // license start from running inside the designer. Any failure to read the process
                // name is swallowed, and loading then carries on as at runtime.
                if (Process.GetCurrentProcess().ProcessName == "devenv" ||
                    Process.GetCurrentProcess().ProcessName == "VCSExpress" ||
                    Process.GetCurrentProcess().ProcessName == "vbexpress" ||
                    Process.GetCurrentProcess().ProcessName == "WDExpress")
                    return;
            }
            catch { }

            // License check
            LicenseManagement.Instance.Start();

            // Creates a new connector.
            connector = new PowerReportConnector(DatabaseLog);

            // Creates a new controller.
            controller = new PowerReportController();

            // Creates a new exporter
            exporter = new PowerExporter();

            // Adds a collection of group names
            ccbxPowerName.Items.AddRange(GetGroupNames());
            // The separator is applied here, after the items are added, so later ValueSeparator
            // changes do not reach the combo box.
            ccbxPowerName.MaxDropDownItems = 10;
            ccbxPowerName.ValueSeparator = valueSeparator;
        }

        private string[] GetGroupNames()
        {
            // Drops entries that are empty or only whitespace and keeps the first of any
            // duplicates, using ordinal comparison. For example, {"A", " ", "A", "a"} becomes
            // {"A", "a"}.
            return GroupNames.Where(x => !string.IsNullOrEmpty(x.Trim())).Distinct().ToArray();
        }

        private void CkbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // While "check all" is ticked, the individual selection is locked, and GetPowerNames
            // uses every item instead.
            ccbxPowerName.Enabled = !ckbCheckAll.Checked;
        }

        private void DgrvGroup_Paint(object sender, PaintEventArgs e)
        {
            // Add string no records available
            if (dgrvGroup.Rows.Count == 0)
            {
                // The Graphics belongs to the paint event, so it is used but not disposed.
                var graphics = e.Graphics;
                // Approximates the text width as font size times character count. With width 743,
                // font 9 and the 20-character text, x is (743 − 180) / 2 = 281.5. The y term is
                // integer division of the space below the header.
                graphics.DrawString(RESULT_EMPTY_TEXT, dgrvGroup.Font, Brushes.Black, new PointF((dgrvGroup.Width - dgrvGroup.Font.Size * RESULT_EMPTY_TEXT.Trim().Length) / 2, (dgrvGroup.Height - dgrvGroup.ColumnHeadersHeight) / 2));
            }
        }

        private void DgrvPower_Paint(object sender, PaintEventArgs e)
        {
            // Add string no records available
            if (dgrvPower.Rows.Count == 0)
            {
                var graphics = e.Graphics;
                graphics.DrawString(RESULT_EMPTY_TEXT, dgrvPower.Font, Brushes.Black, new PointF((dgrvPower.Width - dgrvPower.Font.Size * RESULT_EMPTY_TEXT.Trim().Length) / 2, (dgrvPower.Height - dgrvPower.ColumnHeadersHeight) / 2));
            }
        }

        #endregion

        #region Private Methods

        private void Query()
        {
            // These names decide the group grid columns and the chart series, and they are also
            // sent as the query filter, so all three stay in step.
            string[] powerNames = GetPowerNames();

            PowerReportParam param = new PowerReportParam()
            {
                FromDateTime = FromDateTime,
                ToDateTime = ToDateTime,
                GroupNames = powerNames,
                TimeUnit = TimeUnit,
            };

            // Both tables come from the same parameters. Only the device table goes through the
            // controller; the group table is shown almost as returned.
            DataTable dataTablePower = connector.GetPowerReport(param);
            DataTable dataTableGroup = connector.GetGroupReport(param);
            ReportData reportData = controller.GetReportData(dataTablePower);

            // Columns and series are rebuilt before the data check, so the previous columns and
            // points are replaced even when the new query yields nothing.
            AddColumnPowerGridView();
            AddColumnGroupGridView(powerNames);
            AddSeriesChart(powerNames);

            // Checking data.
            if (CheckReportData(reportData, dataTableGroup))
            {
                // UpdateGroupGridView rewrites the type column inside dataTableGroup. Because the
                // same object is then stored in the field, Export receives type names rather than
                // numeric codes.
                UpdateTotal(reportData);
                UpdatePowerGridView(reportData);
                UpdateChart(reportData);
                UpdateGroupGridView(dataTableGroup);

                this.dataTableGroup = dataTableGroup;
                this.reportData = reportData;

                btnExport.Enabled = true;
            }
            else
            {
                // A failed query clears the stored result, so Export cannot write data from an
                // earlier query.
                this.reportData = null;
                this.dataTableGroup = null;
                btnExport.Enabled = false;
            }
        }

        private string[] GetPowerNames()
        {
             // With "check all", every item in the list is used; otherwise only the ticked ones.
             // Blank entries and duplicates are filtered as in GetGroupNames.
             return (ckbCheckAll.Checked ? ccbxPowerName.Items.Cast<string>() : ccbxPowerName.CheckedItems.Cast<string>())
                .Where(x => !string.IsNullOrEmpty(x.Trim())).Distinct().ToArray();
        }

        private bool CheckReportData(ReportData reportData, DataTable dataTableGroup)
        {
            // Only null results are rejected. Empty tables pass, so the grids then show the
            // empty-text overlay and Export stays enabled.
            if (reportData == null || dataTableGroup == null) return false;
            return true;
        }

        private void UpdateTotal(ReportData reportData)
        {
            // "N" formatting uses the current culture's group separator. With DecimalPlaces = 3, a
            // value of 1234.5 shows as "1,234.500" under en-US, and the unit is then appended.
            string energy = reportData.TotalEnergy.ToString(string.Format("N{0}", DecimalPlaces));
            string price = reportData.TotalPrice.ToString(string.Format("N{0}", DecimalPlaces));

            txtEnergy.Text = energy + " (" + EnergyUnit + ")";
            txtPrice.Text = price + " (" + PriceUnit + ")";
        }

        private void AddColumnGroupGridView(string[] powerNames)
        {
            // The first four columns are fixed, followed by one column per power name in query
            // order. Each row array from the group table must match this layout by position.
            dgrvGroup.Columns.Clear();

            DataGridViewCellStyle columnStyle = new DataGridViewCellStyle
            {
                BackColor = Color.LightCyan
            };

            dgrvGroup.Columns.Add(new DataGridViewTextBoxSpannedColumn()
            {
                HeaderText = "Start Time",
                Width = 140,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = columnStyle,
            });

            dgrvGroup.Columns.Add(new DataGridViewTextBoxSpannedColumn()
            {
                HeaderText = "End Time",
                Width = 140,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = columnStyle,
            });

            dgrvGroup.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "Type",
                Width = 120,
                SortMode = DataGridViewColumnSortMode.NotSortable,
            });

            dgrvGroup.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "Total",
                Width = 120,
                SortMode = DataGridViewColumnSortMode.NotSortable,
            });

            // An empty powerNames array leaves only the four fixed columns.
            for (int i = 0; i < powerNames.Length; i++)
            {
                dgrvGroup.Columns.Add(new DataGridViewTextBoxColumn()
                {
                    HeaderText = powerNames[i],
                    Width = 120,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                });
            }
        }

        private void UpdateGroupGridView(DataTable dataTableGroup)
        {
            foreach (DataRow dataRow in dataTableGroup.Rows)
            {
                // Column index 2 holds a numeric type code, so rows with fewer than three values
                // are left unchanged.
                if (dataRow.ItemArray.Length >= 3)
                {
                    // If the value is missing or not an integer, TryParse leaves value at 0, so
                    // the name of the enum member with value 0 is used.
                    int.TryParse(dataRow[2] == null ? string.Empty : dataRow[2].ToString(), out int value);
                    // Enum.GetName returns null for a code with no matching PowerDataType member,
                    // and the cell then shows empty.
                    dataRow[2] = Enum.GetName(typeof(PowerDataType), value);
                }
            }

            // Conversion runs over all rows before any are added, so every grid row receives the
            // names rather than the raw codes.
            foreach (DataRow dataRow in dataTableGroup.Rows)
            {
                dgrvGroup.Rows.Add(dataRow.ItemArray);
            }
        }

        private void AddColumnPowerGridView()
        {
            dgrvPower.Columns.Clear();

            DataGridViewCellStyle columnStyle = new DataGridViewCellStyle
            {
                BackColor = Color.LightCyan
            };

            // Columns 0–4 use the spanned type because the RowSpan helpers look them up by these
            // fixed indices. Columns 5–7 hold one value per device row.
            dgrvPower.Columns.Add(new DataGridViewTextBoxSpannedColumn()
            {
                HeaderText = "Start Time",
                Width = 140,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = columnStyle
            });

            dgrvPower.Columns.Add(new DataGridViewTextBoxSpannedColumn()
            {
                HeaderText = "End Time",
                Width = 140,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = columnStyle
            });

            dgrvPower.Columns.Add(new DataGridViewTextBoxSpannedColumn()
            {
                HeaderText = "Group Name",
                Width = 120,
                SortMode = DataGridViewColumnSortMode.NotSortable,
            });

            dgrvPower.Columns.Add(new DataGridViewTextBoxSpannedColumn()
            {
                HeaderText = "Group Energy",
                Width = 120,
                SortMode = DataGridViewColumnSortMode.NotSortable,
            });

            dgrvPower.Columns.Add(new DataGridViewTextBoxSpannedColumn()
            {
                HeaderText = "Group Price",
                Width = 120,
                SortMode = DataGridViewColumnSortMode.NotSortable
            });

            dgrvPower.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "Device Name",
                Width = 120,
                SortMode = DataGridViewColumnSortMode.NotSortable,
            });

            dgrvPower.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "Device Energy",
                Width = 120,
                SortMode = DataGridViewColumnSortMode.NotSortable,
            });

            dgrvPower.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "Device Price",
                Width = 120,
                SortMode = DataGridViewColumnSortMode.NotSortable,
            });
        }

        private void UpdatePowerGridView(ReportData reportData)
        {
            // Each index marks the first grid row of the current time block or group block. Both
            // start at 0 because rows are appended in order.
            int indexTime = 0;
            int indexGroup = 0;

            foreach (var time in reportData.TimeDataCollection)
            {
                int totalNumRowSpanTime = 0;

                foreach (var group in time.GroupDataCollection)
                {
                    int totalNumRowSpanGroup = 0;

                    foreach (var device in group.PowerDataCollection)
                    {
                        // Every device gets one row that repeats its time and group values.
                        // Rows.Add returns the new row's index, which is used for the span sizes.
                        int result = dgrvPower.Rows.Add(new object[]
                        {
                            time.StartTime,
                            time.EndTime,
                            group.GroupName,
                            group.TotalEnergy,
                            group.TotalPrice,
                            device.DeviceName,
                            device.Energy,
                            device.Price
                        });

                        // Span is the last row index minus the first plus one. For example, a time
                        // with group A on rows 0–1 and group B on row 2 gives A a span of 2 and B
                        // a span of 1, with indexGroup moving 0 → 2 → 3.
                        totalNumRowSpanGroup = result - indexGroup + 1;
                        totalNumRowSpanTime = result - indexTime + 1;
                    }

                    // Set after the device loop, once the group's last row is known. The same
                    // pattern at the time level gives the example's time block a span of 3.
                    RowSpanGroupOfPowerGridView(indexGroup, totalNumRowSpanGroup);
                    indexGroup += totalNumRowSpanGroup;
                }

                RowSpanTimeOfPowerGridView(indexTime, totalNumRowSpanTime);
                indexTime += totalNumRowSpanTime;
            }
        }

        private void RowSpanTimeOfPowerGridView(int index, int rowSpan)
        {
            // Only spanned cells accept RowSpan. The type test skips any other cell type instead
            // of throwing.
            if (dgrvPower[0, index] is DataGridViewTextBoxSpannedCell spanStartTime)
                spanStartTime.RowSpan = rowSpan;

            if (dgrvPower[1, index] is DataGridViewTextBoxSpannedCell spanEndTime)
                spanEndTime.RowSpan = rowSpan;
        }

        private void RowSpanGroupOfPowerGridView(int index, int rowSpan)
        {
            // Columns 2–4 follow the order set in AddColumnPowerGridView: group name, energy and
            // price.
            if (dgrvPower[2, index] is DataGridViewTextBoxSpannedCell spanName)
                spanName.RowSpan = rowSpan;

            if (dgrvPower[3, index] is DataGridViewTextBoxSpannedCell spanEnergy)
                spanEnergy.RowSpan = rowSpan;

            if (dgrvPower[4, index] is DataGridViewTextBoxSpannedCell spanPrice)
                spanPrice.RowSpan = rowSpan;
        }

        public void AddSeriesChart(string[] powerNames)
        {
            chartEnergy.Series.Clear();
            chartPrice.Series.Clear();

            for (int i = 0; i < powerNames.Length; i++)
            {
                // Series names must be unique in a chart, which GetPowerNames ensures. UpdateChart
                // later looks up these series by each group's name, so every GroupName in the
                // report must be one of the power names.
                chartEnergy.Series.Add(new Series()
                {
                    Name = powerNames[i],
                    ChartType = SeriesChartType.StackedColumn,
                    XValueType = ChartValueType.DateTime,
                    YValueType = ChartValueType.Double,
                });

                chartPrice.Series.Add(new Series()
                {
                    Name = powerNames[i],
                    ChartType = SeriesChartType.StackedColumn,
                    XValueType = ChartValueType.DateTime,
                    YValueType = ChartValueType.Double,
                });
            }

            // General
            chartEnergy.Series.Add(new Series()
            {
                Name = "(Total)",
                ChartType = SeriesChartType.Line,
                Color = Color.Red,
                BorderWidth = 3,
                XValueType = ChartValueType.DateTime,
                YValueType = ChartValueType.Double,
            });

            // General
            chartPrice.Series.Add(new Series()
            {
                Name = "(Total)",
                ChartType = SeriesChartType.Line,
                Color = Color.Red,
                BorderWidth = 3,
                XValueType = ChartValueType.DateTime,
                YValueType = ChartValueType.Double,
            });
        }

        private void UpdateChart(ReportData reportData)
        {
            foreach (var timeData in reportData.TimeDataCollection)
            {
                // Only time slots whose StartTime text GetDateTime accepts in this format get
                // points. Slots that do not parse are left off both charts but still appear in the
                // grids.
                if (timeData.StartTime.GetDateTime(out DateTime time, "yyyy-MM-dd HH:mm:ss"))
                {
                    // The X value is the OLE Automation date as a double, which matches the
                    // DateTime X value type set on every series.
                    double date = time.ToOADate();

                    foreach (var groupData in timeData.GroupDataCollection)
                    {
                        string groupName = groupData.GroupName;
                        double groupEnergy = groupData.TotalEnergy;
                        double groupPrice = groupData.TotalPrice;

                        // Add Energy series point
                        int idxEnergy = chartEnergy.Series[groupName].Points.AddXY(date, groupEnergy);
                        // Groups at the same X value are drawn as stacked columns, and the tooltip
                        // shows the raw value without DecimalPlaces rounding.
                        chartEnergy.Series[groupName].Points[idxEnergy].ToolTip = string.Format("Name: {0}\nTime: {1}\nValue: {2} {3}", groupName, timeData.StartTime, groupEnergy, EnergyUnit);

                        // Add Price series point
                        int idxPrice = chartPrice.Series[groupName].Points.AddXY(date, groupPrice);
                        chartPrice.Series[groupName].Points[idxPrice].ToolTip = string.Format("Name: {0}\nTime: {1}\nValue: {2} {3}", groupName, timeData.StartTime, groupPrice, PriceUnit);
                    }

                    double totalEnergy = timeData.TotalEnergy;
                    double totalPrice = timeData.TotalPrice;

                    // General Energy
                    int indexEnergy = chartEnergy.Series["(Total)"].Points.AddXY(date, totalEnergy);
                    DataPoint pointEnergy = chartEnergy.Series["(Total)"].Points[indexEnergy];
                    pointEnergy.ToolTip = string.Format("Total\nTime: {0}\nValue: {1} {2}", timeData.StartTime, totalEnergy, EnergyUnit);
                    pointEnergy.MarkerColor = Color.Lime;
                    pointEnergy.MarkerSize = 5;
                    pointEnergy.MarkerStyle = MarkerStyle.Circle;

                    // General Price
                    int indexPrice = chartPrice.Series["(Total)"].Points.AddXY(date, totalPrice);
                    DataPoint pointPrice = chartPrice.Series["(Total)"].Points[indexPrice];
                    pointPrice.ToolTip = string.Format("Total\nTime: {0}\nValue: {1} {2}", timeData.StartTime, totalPrice, PriceUnit);
                    pointPrice.MarkerColor = Color.Lime;
                    pointPrice.MarkerSize = 5;
                    pointPrice.MarkerStyle = MarkerStyle.Circle;
                }
            }

            // Points were added after the series were created, so the axes are rescaled and the
            // charts repainted to show the new range.
            chartEnergy.ChartAreas[0].RecalculateAxesScale();
            chartEnergy.Invalidate();

            chartPrice.ChartAreas[0].RecalculateAxesScale();
            chartPrice.Invalidate();
        }

        private void Export()
        {
            // The Export button is enabled only after a successful Query, but this check also
            // covers a direct call without data.
            if (reportData == null) return;

            using SaveFileDialog dialog = new SaveFileDialog()
            {
                InitialDirectory = @"C:\",
                Title = "QUADANIX - Power Report",
                DefaultExt = "xlsm",
                Filter = "Excel Files|*.xls;*.xlsx;*.xlsm",
                FilterIndex = 2,
            };

            // Nothing is written if the dialog is cancelled. The using declaration disposes the
            // dialog when the method returns.
            if (dialog.ShowDialog() != DialogResult.OK) return;

            exporter.Title = Title;
            exporter.Content = Content;
            // The range is read from the pickers as they are at export time.
            exporter.FromDateTime = FromDateTime;
            exporter.ToDateTime = ToDateTime;
            exporter.FilePath = dialog.FileName;
            // The template is loaded from a fixed absolute path, so exporting depends on that file
            // being present there.
            exporter.TemplateFilePath = @"C:\Program Files\CalreZa\QUADANIX\Reports\iEnergyTool_EnergyTemplate.xlsm";
            exporter.EnergyUnit = EnergyUnit;
            exporter.PriceUnit = PriceUnit;

            // On success the new file is opened with its associated program; otherwise a message
            // box reports the failure.
            if (exporter.Export(reportData, dataTableGroup))
            {
                Process.Start(dialog.FileName);
            }
            else
            {
                MessageBox.Show("Export Failed. Please try again.", "QUADANIX", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion
    }
}
