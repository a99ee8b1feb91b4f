/*
 * Builds a report panel for one meter. The user picks a meter, a range and a frequency. Query
 * fetches the logged readings through the connector, sorts them by time and passes them to the
 * controller, whose tier results fill the totals and pie charts and whose frequency buckets fill
 * the grid and column chart. The Export button writes that last query's data through the shared
 * exporter. A driver tag offers a second export path: it reads its range, meter and frequency from
 * the tag value, writes to a fixed file and leaves the display alone. Unit prices come from three
 * driver tags once the driver reports construction complete, or else from the property text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Database;
using QUADANIX.iPowerTools.Extensions;
using QUADANIX.ToolExtensions;
using QUADANIX.ToolExtensions.Data;
using QUADANIX.ToolExtensions.ExtensionMethods;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iPowerTools.Report.Energy
{
    /// <summary>
    /// Report panel that queries logged readings for one meter and range, prices them per tariff
    /// tier, and fills the totals, grid and charts. Query and the export tag both reuse the
    /// controller and connector built in LoadData, so neither works before Load has run.
    /// </summary>
    public class iPowerReporter : UserControl
    {
        #region Fields

        /// <summary>
        /// Drawn over the empty grid by the paint handler, and its trimmed length also drives the
        /// centring estimate there.
        /// </summary>
        private const string RESULT_EMPTY_TEXT = "No records available";

        /// <summary>
        /// Assigned to the field, not the property, because the property setter touches
        /// chartColumn, which does not exist until InitializeComponent runs.
        /// </summary>
        private EnergyUnit energyUnit = EnergyUnit.kWh;

        /// <summary>
        /// Default price unit, used in the total-price text, the secondary axis title, the price
        /// tooltips and the export header. Like energyUnit, the default sits on the field so
        /// nothing touches the chart before it exists.
        /// </summary>
        private string priceUnit = "$";
        /// <summary>
        /// Backing fields for TotalEnergy and TotalPrice, whose setters also rewrite the text
        /// boxes.
        /// </summary>
        private double totalEnergy;
        private double totalPrice;

        /// <summary>
        /// Points bucketed by the query's frequency, which feed the grid, the column chart and the
        /// Export button. This stays null until the first Query, and ExportExcel checks for that.
        /// </summary>
        private IEnumerable<EnergyPoint> energyPointCollection;
        /// <summary>
        /// Per-tier results of the last query, which feed the totals, the pie charts and the
        /// export.
        /// </summary>
        private IEnumerable<DataTimeLevel> dataTimeLevelCollection;

        /// <summary>
        /// The meter, range and frequency of the last query, which the Export button labels its
        /// data with.
        /// </summary>
        private DataSearch querySearch;
        /// <summary>
        /// Captured when Query runs, so the Export button labels the file with the frequency
        /// actually queried even if the combo box changes afterwards.
        /// </summary>
        private Frequency queryFrequency;

        /// <summary>
        /// One exporter serves both the button and the tag export. Each path sets every property it
        /// uses before calling Export, so no settings carry over between exports.
        /// </summary>
        private PowerExporter energyPointExporter;

        /// <summary>
        /// Created in LoadData from DatabaseLog. Both query paths read their readings through it.
        /// </summary>
        private PowerPointConnector powerPointConnector;

        /// <summary>
        /// Created in LoadData and shared by both query paths. Each path replaces its price rule
        /// and readings before reading results, so a tag export overwrites what the last Query set
        /// on it.
        /// </summary>
        private EnergyReportController<DateTime> controller;

        /// <summary>
        /// Resolved from the Export tag name when the driver completes. If no tag has that name it
        /// stays null and no tag export is wired.
        /// </summary>
        private ITag exportTag;

        /// <summary>
        /// Wrappers around the three unit-price tags. They stay null until the driver completes.
        /// </summary>
        private DataTool unitPriceLow;
        private DataTool unitPriceMedium;
        private DataTool unitPriceHigh;

        private iDriver driver;

        private GroupBox grbPower;
        private DateTimePicker dtmFromDate;
        private Label lblFromDateTime;
        private ComboBox cbxPowerName;
        private Label lblPowerName;
        private TabControl tabReport;
        private TabPage tabDataTable;
        private TabPage tabChart;
        private DateTimePicker dtmFromTime;
        private DateTimePicker dtmToTime;
        private DateTimePicker dtmToDate;
        private Label lblToDateTime;
        private Button btnExport;
        private Button btnQuery;
        private GroupBox grbPrice;
        private TextBox txtTotalEnergy;
        private Label lblTotalEnergy;
        private TextBox txtTotalPrice;
        private Label lblTotalPrice;
        private DataGridView dgrvEnergyPointCollection;
        private Label label2;
        private ComboBox cbxFrequency;
        private Label lblFilterBy;
        private Chart chartColumn;
        private CheckBox chkPrice;
        private CheckBox chkEnergy;
        private Panel pnlPieChart;
        private Chart chartPiePrice;
        private Chart chartPieEnergy;
        private Panel pnlColumnChart;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Set by the host. The price and export tags are resolved from this driver only after it
        /// raises ConstructionCompleted.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Select driver object.")]
        public iDriver Driver { get { return this.driver; }
            set
            {
                // The old driver is detached first, so the control never reacts to two drivers.
                // Assigning null only detaches.
                if (this.driver != null) this.driver.ConstructionCompleted -= Driver_ConstructionCompleted;
                this.driver = value;
                if (this.driver != null) this.driver.ConstructionCompleted += Driver_ConstructionCompleted;
            }
        }

        /// <summary>
        /// Name of the driver tag whose value changes start an unattended export. ExportExcelByTag
        /// describes the value it expects.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Unit price level low tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Export { get; set; }

        /// <summary>
        /// Tag name of the low-tier unit price. Until the driver completes, this text is itself
        /// parsed as a number, so a numeric string here acts as a fixed price.
        /// </summary>
        [Category("QUADANIX - Data Settings")]
        [Description("Unit price level low tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string UnitPriceLow { get; set; }

        [Category("QUADANIX - Data Settings")]
        [Description("Unit price level medium tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string UnitPriceMedium { get; set; }

        [Category("QUADANIX - Data Settings")]
        [Description("Unit price level high tag name.")]
        [Editor(typeof(SmartTagEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string UnitPriceHigh { get; set; }

        /// <summary>
        /// Read once in LoadData, together with EnergyUnit, to build the controller's conversion
        /// factor.
        /// </summary>
        [Category("QUADANIX - Energy Settings")]
        [Description("Select the power unit.")]
        public PowerUnit PowerUnit { get; set; } = PowerUnit.W;

        /// <summary>
        /// Bound as the meter combo box's data source in LoadData. The selected entry's text
        /// becomes the meter name sent to the database.
        /// </summary>
        [Category("QUADANIX - Energy Settings")]
        [Description("Settings of database.")]
        public string[] PowerCollection { get; set; }

        [Category("QUADANIX - Energy Settings")]
        [Description("Select the energy unit.")]
        public EnergyUnit EnergyUnit
        {
            get { return this.energyUnit; }
            set
            {
                this.energyUnit = value;
                // Totals already shown keep their old unit text until the next query sets them
                // again, because they format the unit at the moment they are assigned.
                this.chartColumn.ChartAreas[0].AxisY.Title = $"Energy ({value})";
            }
        }

        [Category("QUADANIX - Energy Settings")]
        [Description("Settings of database.")]
        public string PriceUnit
        {
            get { return this.priceUnit; }
            set
            {
                this.priceUnit = value;
                // This retitles only the secondary axis, which carries the Price series. Tooltips
                // and the total price pick up the new unit on the next query.
                this.chartColumn.ChartAreas[0].AxisY2.Title = "Price (" + value + ")";
            }
        }

        /// <summary>
        /// Used as the "N" precision of both totals, and passed to the controller in LoadData.
        /// </summary>
        [Category("QUADANIX - Energy Settings")]
        [Description("Number of decimal places.")]
        public int DecimalPlaces { get; set; } = 3;

        /// <summary>
        /// Handed to PowerPointConnector in LoadData. Content serialization makes the designer
        /// write the inner settings rather than replace the object.
        /// </summary>
        [Category("QUADANIX - Database Settings")]
        [Description("Settings of power database.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DatabaseSettings DatabaseLog { get; set; } = new DatabaseSettings
        {
            ServerName = "localhost",
            UserID = "root",
            Password = "<password>",
            DatabaseName = "quadanix",
            TableName = "power_log"
        };

        /// <summary>
        /// Only the date part of the date picker and only the time of day of the time picker are
        /// used, so the two pickers together give one instant.
        /// </summary>
        public DateTime FromDateTime => this.dtmFromDate.Value.Date + this.dtmFromTime.Value.TimeOfDay;

        /// <summary>
        /// Built the same way as FromDateTime. Nothing here requires it to be later than the start,
        /// but ExportExcel skips a reversed range.
        /// </summary>
        public DateTime ToDateTime => this.dtmToDate.Value.Date + this.dtmToTime.Value.TimeOfDay;

        /// <summary>
        /// Empty string when PowerCollection is null or empty.
        /// </summary>
        public string PowerName => (this.cbxPowerName.SelectedItem ?? string.Empty).ToString();

        /// <summary>
        /// The unboxing needs a selection. Init binds the enum values, so one is selected once the
        /// box is bound.
        /// </summary>
        public Frequency Frequency => (Frequency)this.cbxFrequency.SelectedItem;

        /// <summary>
        /// Query assigns this from the sum of the tier energies, and any assignment rewrites the
        /// text box.
        /// </summary>
        public double TotalEnergy
        {
            get { return this.totalEnergy; }
            set
            {
                this.totalEnergy = value;
                // For example 1234.5678 with 3 places shows as "1,234.568 (kWh)". The group
                // separator follows the current culture.
                this.txtTotalEnergy.Text = value.ToString("N" + this.DecimalPlaces) + $" ({this.EnergyUnit})";
            }
        }

        /// <summary>
        /// For example, 1234.5 with 3 places and a "$" unit shows as "1,234.500 ($)" under a
        /// culture with comma grouping.
        /// </summary>
        public double TotalPrice
        {
            get { return this.totalPrice; }
            set
            {
                this.totalPrice = value;
                this.txtTotalPrice.Text = value.ToString("N" + this.DecimalPlaces) + " (" + this.PriceUnit + ")";
            }
        }

        #endregion Properties

        /// <summary>
        /// InitializeComponent must come first, since Init sets up and subscribes to the controls
        /// it creates.
        /// </summary>
        public iPowerReporter()
        {
            this.InitializeComponent();
            this.Init();
        }

        #region Methods

        private void Init()
        {
            // Created once and reused by every export.
            this.energyPointExporter = new PowerExporter();

            // The enum's values are listed in order of their underlying numbers.
            this.cbxFrequency.DataSource = Enum.GetValues(typeof(Frequency));

            this.dgrvEnergyPointCollection.BackgroundColor = SystemColors.Control;
            // The grid is display only, so it permits no edits, selects whole rows one at a time
            // and hides row headers.
            this.dgrvEnergyPointCollection.ReadOnly = true;
            this.dgrvEnergyPointCollection.MultiSelect = false;
            this.dgrvEnergyPointCollection.RowHeadersVisible = false;
            this.dgrvEnergyPointCollection.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Draws the empty-result text whenever the grid repaints with no rows.
            this.dgrvEnergyPointCollection.Paint += DgrvEnergyPointCollection_Paint;

            // Deferred to Load because the host assigns PowerCollection, DatabaseLog and the units
            // after the constructor.
            this.Load += (sender, e) => this.LoadData();
            // Query and ExportExcel run on the UI thread, so the database read blocks the form
            // until it returns.
            this.btnQuery.Click += (sender, e) => this.Query();
            this.btnExport.Click += (sender, e) => this.ExportExcel();
            this.chkEnergy.CheckedChanged += ChkEnergy_CheckedChanged;
            this.chkPrice.CheckedChanged += ChkPrice_CheckedChanged;

            // Set after subscribing, so CheckedChanged runs and the series state matches the boxes
            // from the start.
            this.chkEnergy.Checked = true;
            this.chkPrice.Checked = true;

            // Keeps the two chart panels splitting the tab whenever it resizes.
            this.tabChart.Resize += TabChart_Resize;
        }

        private void TabChart_Resize(object sender, EventArgs e)
        {
            int width = this.tabChart.Size.Width;
            // The column panel is docked Top and the pie panel Bottom, so each gets half the tab.
            // A 445-pixel tab gives 222 each, with one pixel left over.
            int height = this.tabChart.Size.Height / 2;
            this.pnlColumnChart.Size = new Size(width, height);
            this.pnlPieChart.Size = new Size(width, height);
        }

        private void ChkPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Series 1 is Price and series 0 is Energy, following the order InitializeComponent
            // adds them.
            this.chartColumn.Series[1].Enabled = this.chkPrice.Checked;
        }

        private void ChkEnergy_CheckedChanged(object sender, EventArgs e)
        {
            this.chartColumn.Series[0].Enabled = this.chkEnergy.Checked;
        }

        /// <summary>
        /// Centres RESULT_EMPTY_TEXT roughly in the grid area below the column headers.
        /// </summary>
        private void DgrvEnergyPointCollection_Paint(object sender, PaintEventArgs e)
        {
            if (string.IsNullOrEmpty(RESULT_EMPTY_TEXT)) return;
            // The placeholder is drawn only while the grid has no rows, including before the first
            // query.
            if (this.dgrvEnergyPointCollection.Rows.Count != 0) return;

            // The Graphics belongs to the paint event, so it is used but not disposed.
            Graphics g = e.Graphics;
            // The text width is estimated as font size times character count. A 9-point font
            // and 20 characters give 180, so a 743-wide grid starts the text at 281.5.
            g.DrawString(RESULT_EMPTY_TEXT,
                this.dgrvEnergyPointCollection.Font,
                Brushes.Black,
                new PointF((this.dgrvEnergyPointCollection.Width - this.dgrvEnergyPointCollection.Font.Size * RESULT_EMPTY_TEXT.Trim().Length) / 2,
                (this.dgrvEnergyPointCollection.Height - this.dgrvEnergyPointCollection.ColumnHeadersHeight) / 2));
        }

        private void LoadData()
        {
            // A null PowerCollection leaves the box empty. A non-empty one selects its first entry
            // on binding.
            this.cbxPowerName.DataSource = this.PowerCollection;

            // Every later query, from the button or the tag, goes through this connector, so
            // DatabaseLog changes after Load are not seen.
            this.powerPointConnector = new PowerPointConnector(this.DatabaseLog);

            // The factor is the ratio of the two enums' underlying numbers, e.g. underlying values
            // 1 and 1000 would give 0.001. PowerUnit, EnergyUnit and DecimalPlaces are read only
            // here, so changing them after Load does not change later results.
            this.controller = new EnergyReportController<DateTime>(Convert.ToDouble(this.PowerUnit) /
                Convert.ToDouble(this.EnergyUnit), this.DecimalPlaces)
            {
                EnergyCalculateRule = new iPowerTools.Common.Rules.EnergyTrapezoidRule()
            };
        }

        /// <summary>
        /// Runs when the driver raises ConstructionCompleted. It uses the tag-name properties as
        /// they stand at that moment.
        /// </summary>
        private void Driver_ConstructionCompleted()
        {
            // Until the driver raises ConstructionCompleted these fields stay null and
            // GetPriceValue falls back to the property text.
            this.unitPriceLow = new DataTool(driver, UnitPriceLow);
            this.unitPriceMedium = new DataTool(driver, UnitPriceMedium);
            this.unitPriceHigh = new DataTool(driver, UnitPriceHigh);
            // A null result means no tag has that name, and tag export then stays off.
            this.exportTag = this.driver.GetTagByName(this.Export);
            if (this.exportTag == null) return;
            // The tag's Value is read when the event fires, not when it is subscribed.
            this.exportTag.TagValueChanged += (sender, e) => this.ExportExcelByTag(this.exportTag.Value);
        }

        private void Query()
        {
            // Frequency and search are stored before fetching, so the Export button later labels
            // data with exactly what was queried.
            this.queryFrequency = this.Frequency;
            this.querySearch = new DataSearch
            {
                FromDateTime = this.FromDateTime,
                ToDateTime = this.ToDateTime,
                Name = this.PowerName
            };
            // The meter name may be empty when PowerCollection held nothing.
            var powerPointCollection = this.powerPointConnector.GetPowerPoints(this.querySearch);

            // Readings go to the controller oldest first, since the trapezoid rule combines each
            // reading with the next one.
            var powerPoints = from powerPoint in powerPointCollection orderby powerPoint.TimeStamp select powerPoint;

            // The price rule is rebuilt on every query so the current tag values of the three unit
            // prices are used.
            this.controller.PriceCalculateRule = new iPowerTools.Common.Rules.ThreeUnitPriceCalculateRule(this.GetMappingUnitPrice());

            // The ordered query is deferred, so each enumeration by the controller sorts the
            // fetched readings again.
            this.controller.PowerPointCollection = powerPoints;

            // The controller reads PowerPointCollection and the price rule set just above, so
            // those two assignments must come first.
            var dataTimeLevelCollection = this.controller.GetDataTimeLevelCollection(this.PowerName);

            // Buckets are built from the tier-level readings at the frequency chosen now.
            this.energyPointCollection = this.controller.GetEnergyPointCollection(this.Frequency, dataTimeLevelCollection);

            // One entry per tier. Their sums give the totals, and each entry becomes one pie
            // slice.
            this.dataTimeLevelCollection = this.controller.GroupByTimeLevel(dataTimeLevelCollection);

            // Both totals must be set before the pie charts are filled, because their tooltips
            // divide each tier by these totals.
            this.TotalEnergy = this.dataTimeLevelCollection.Sum(x => x.Energy);

            this.TotalPrice = this.dataTimeLevelCollection.Sum(x => x.Price);

            // The charts draw before the grid is rebound. The charts read the fields set above,
            // and the grid binds to energyPointCollection directly.
            this.UpdateColumnChart();

            this.UpdatePieCharts();

            this.UpdateDataTable();
        }

        private void UpdateDataTable()
        {
            // Binding regenerates the columns from the point type's properties. This is why the
            // formats and sizing below must be applied after it.
            this.dgrvEnergyPointCollection.DataSource = this.energyPointCollection;
            // The second and third columns get a 24-hour date and time format.
            this.dgrvEnergyPointCollection.Columns[1].DefaultCellStyle.Format = "yyyy/MM/dd HH:mm:ss";
            this.dgrvEnergyPointCollection.Columns[2].DefaultCellStyle.Format = "yyyy/MM/dd HH:mm:ss";
            // Fill mode shares the grid width among all columns, so none is cut off after
            // rebinding.
            foreach (DataGridViewColumn column in this.dgrvEnergyPointCollection.Columns)
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void UpdateColumnChart()
        {
            // The interval type is set before the points are added, to match the label format set
            // next.
            this.FormatIntervalType();

            this.chartColumn.ChartAreas[0].AxisX.LabelStyle.Format = this.Frequency.GetDateTimeFormat();

            var energyDataPoints = this.chartColumn.Series[0].Points;
            var priceDataPoints = this.chartColumn.Series[1].Points;

            // Cleared so that repeated queries replace the points instead of adding more.
            energyDataPoints.Clear();
            priceDataPoints.Clear();

            foreach (var energyPoint in this.energyPointCollection)
            {
                DateTime timeStamp = energyPoint.StartTime;
                double energy = energyPoint.Energy;
                double price = energyPoint.Price;

                // The X value is stored as an OLE Automation date number, which the series'
                // DateTime X value type turns back into a date for labels.
                int energyPointIndex = energyDataPoints.AddXY(timeStamp.ToOADate(), energy);
                // #VALY is replaced by the chart with the point's Y value when the tooltip is
                // shown.
                energyDataPoints[energyPointIndex].ToolTip = "Time: " + timeStamp.ToStringWithFormat(this.Frequency) + "\n" +
                    $"Energy: #VALY ({this.EnergyUnit})";

                // The chart converts a DateTime X into the same OLE Automation number, so each
                // price column lines up with its energy column.
                int priceDataIndex = priceDataPoints.AddXY(timeStamp, price);
                priceDataPoints[priceDataIndex].ToolTip = "Time: " + timeStamp.ToStringWithFormat(this.Frequency) + "\n" +
                    "Value: #VALY (" + this.PriceUnit + ")";
            }

            // Applied again after refilling, so the check boxes still decide visibility.
            this.chartColumn.Series[0].Enabled = this.chkEnergy.Checked;
            this.chartColumn.Series[1].Enabled = this.chkPrice.Checked;

            // Each Y axis rounds its own range, since energy and price sit on separate scales.
            this.chartColumn.ChartAreas[0].AxisY.RoundAxisValues();
            this.chartColumn.ChartAreas[0].AxisY2.RoundAxisValues();
        }

        /// <summary>
        /// Rebuilds both pies with one slice per tier entry, using the totals that Query has
        /// already set.
        /// </summary>
        private void UpdatePieCharts()
        {
            this.chartPieEnergy.Series[0].Points.Clear();
            this.chartPiePrice.Series[0].Points.Clear();

            foreach (var dataTimeLevel in this.dataTimeLevelCollection)
            {
                int indexEnergy = this.chartPieEnergy.Series[0].Points.AddY(dataTimeLevel.Energy);
                // Share rounded to whole percent, e.g. 12.5 of 50 shows 25%.
                this.chartPieEnergy.Series[0].Points[indexEnergy].ToolTip = $"{dataTimeLevel.TimeLevel}: {Math.Round(((dataTimeLevel.Energy) * 100) / this.TotalEnergy, 0)}%";
                // The legend shows only the tier name, and the percentage appears in the tooltip.
                this.chartPieEnergy.Series[0].Points[indexEnergy].LegendText = $"{dataTimeLevel.TimeLevel}";

                int indexPrice = this.chartPiePrice.Series[0].Points.AddY(dataTimeLevel.Price);
                // The price share is worked out the same way, e.g. 3 of 12 in total shows 25%.
                this.chartPiePrice.Series[0].Points[indexPrice].ToolTip = $"{dataTimeLevel.TimeLevel}: {Math.Round(((dataTimeLevel.Price) * 100) / this.TotalPrice, 0)}%";
                this.chartPiePrice.Series[0].Points[indexPrice].LegendText = $"{dataTimeLevel.TimeLevel}";
            }
        }

        /// <summary>
        /// The designer fixes AxisX.Interval at 1, so the type set here gives one label per hour,
        /// day, week, month or year.
        /// </summary>
        private void FormatIntervalType()
        {
            // A Frequency without a case keeps the interval type from the previous query.
            switch (this.Frequency)
            {
                case Frequency.Hour:
                    this.chartColumn.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Hours;
                    break;

                case Frequency.Day:
                    this.chartColumn.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Days;
                    break;

                case Frequency.Week:
                    this.chartColumn.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Weeks;
                    break;

                case Frequency.Month:
                    this.chartColumn.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Months;
                    break;

                case Frequency.Year:
                    this.chartColumn.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Years;
                    break;
            }
        }

        /// <summary>
        /// Reads the three prices at call time and maps them to the price rule's tiers.
        /// </summary>
        private Dictionary<TimeLevel, double> GetMappingUnitPrice()
        {
            return new Dictionary<TimeLevel, double>
            {
                [TimeLevel.Low] = this.GetPriceValue(this.unitPriceLow, this.UnitPriceLow),
                [TimeLevel.Medium] = this.GetPriceValue(this.unitPriceMedium, this.UnitPriceMedium),
                [TimeLevel.High] = this.GetPriceValue(this.unitPriceHigh, this.UnitPriceHigh)
            };
        }

        /// <summary>
        /// A failed parse leaves 0, so a missing or unparsable price makes that tier cost nothing.
        /// Before the driver completes, the property text itself is parsed as a fixed price, using
        /// the current culture.
        /// </summary>
        private double GetPriceValue(DataTool unitPrice, string unitPriceName)
        {
            double priceValue;

            if (unitPrice == null)
            {
                double.TryParse(unitPriceName, out priceValue);
                return priceValue;
            }

            // For example, a tag value of "0.15" yields 0.15, while "abc" yields 0.
            double.TryParse(unitPrice.Value, out priceValue);
            return priceValue;
        }

        /// <summary>
        /// Writes the last query's results to a file the user picks, then opens that file.
        /// </summary>
        private void ExportExcel()
        {
            if (this.energyPointCollection == null) return;
            // Count() walks the whole collection, and an empty result exports nothing.
            if (this.energyPointCollection.Count() == 0) return;
            // The range check, like the labels below, reads the last query's range.
            if (this.querySearch.FromDateTime > this.querySearch.ToDateTime) return;

            using SaveFileDialog save = new SaveFileDialog()
            {
                InitialDirectory = @"C:\",
                Title = "QUADANIX - Energy Report",
                DefaultExt = "xlsx",
                Filter = "Excel Files|*.xls;*.xlsx;*.xlsm",
                FilterIndex = 2
            };
            // Modal dialog. The user may pick any name, since the extension is only a default.
            DialogResult dialogResult = save.ShowDialog();
            // Cancelling the dialog exports nothing.
            if (dialogResult != DialogResult.OK) return;
            // The labels come from the stored query, not from the pickers, which may have changed
            // since.
            this.energyPointExporter.FromDateTime = this.querySearch.FromDateTime;
            this.energyPointExporter.ToDateTime = this.querySearch.ToDateTime;
            this.energyPointExporter.FilePath = save.FileName;
            this.energyPointExporter.PowerName = this.querySearch.Name;
            this.energyPointExporter.Frequency = this.queryFrequency;
            this.energyPointExporter.EnergyHeader = $"Energy ({this.EnergyUnit})";
            this.energyPointExporter.PriceHeader = "Price (" + this.PriceUnit + ")";
            // The exporter builds the file from this fixed template path.
            this.energyPointExporter.TemplateFilePath = @"C:\Program Files\CalreZa\QUADANIX\Reports\PowerTemplate.xlsx";

            // When Export reports success the file is opened. Otherwise the user gets a message.
            bool isExported = this.energyPointExporter.Export(this.energyPointCollection, this.dataTimeLevelCollection);
            if (isExported)
            {
                // Opens the saved file with the application Windows associates with it.
                System.Diagnostics.Process.Start(save.FileName);
                return;
            }

            MessageBox.Show("Export fail.", "QUADANIX", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Runs on the Export tag's TagValueChanged. It repeats the Query pipeline with parameters
        /// parsed from the tag value.
        /// </summary>
        private void ExportExcelByTag(string tagValue)
        {
            // The signal value must be four '|' fields: from, to, meter name and frequency name.
            // Dates use "yyyy-MM-dd HH:mm:ss" in the invariant culture. Any other shape is ignored
            // without a message.
            var splitStr = tagValue.Split('|');
            // For example, a value with three '|' separators gives four fields and goes on. A
            // trailing extra '|' gives five fields and is ignored.
            if (splitStr.Length != 4) return;
            string fromDate = splitStr[0].Trim();
            string toDate = splitStr[1].Trim();
            string iPowerName = splitStr[2].Trim();
            string frequency = splitStr[3].Trim();

            DateTime iFromDateTime;
            // An exact match is needed, so a missing seconds part or a 'T' separator makes the
            // parse fail.
            bool isFromDateTime = DateTime.TryParseExact(fromDate, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture,
                                    System.Globalization.DateTimeStyles.None, out iFromDateTime);

            DateTime iToDateTime;
            bool isToDateTime = DateTime.TryParseExact(toDate, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture,
                                    System.Globalization.DateTimeStyles.None, out iToDateTime);

            Frequency iFrequency;
            // Enum.TryParse also accepts numeric text, including numbers that are not defined
            // members.
            bool isFrequency = Enum.TryParse(frequency, out iFrequency);
            // All three parts must parse before any database read is done.
            if (!isFromDateTime || !isToDateTime || !isFrequency) return;

            // The meter name comes from the tag value, not from the combo box, so any logged meter
            // can be exported.
            var powerPointCollection = this.powerPointConnector.GetPowerPoints(new DataSearch
            {
                FromDateTime = iFromDateTime,
                ToDateTime = iToDateTime,
                Name = iPowerName
            });

            // Sorted oldest first for the trapezoid rule, the same as in Query.
            var powerPoints = from powerPoint in powerPointCollection orderby powerPoint.TimeStamp select powerPoint;

            this.controller.PriceCalculateRule = new iPowerTools.Common.Rules.ThreeUnitPriceCalculateRule(this.GetMappingUnitPrice());

            this.controller.PowerPointCollection = powerPoints;

            var dataTimeLevelCollection = this.controller.GetDataTimeLevelCollection(iPowerName);

            // Kept apart from the data of the last query, which the Export button uses. Totals,
            // grid and charts are not refreshed here.
            var energyPointCollection = this.controller.GetEnergyPointCollection(iFrequency, dataTimeLevelCollection);

            var timeLevelCollection = this.controller.GroupByTimeLevel(dataTimeLevelCollection);

            // Nothing is written when the range or meter has no data.
            if (energyPointCollection == null) return;
            if (energyPointCollection.Count() == 0) return;

            string pathExcel = @"C:\Program Files\CalreZa\QUADANIX\Reports\PowerReport.xlsx";
            // The report always goes to one fixed path. Delete throws if another process holds the
            // file open.
            if (System.IO.File.Exists(pathExcel))
            {
                System.IO.File.Delete(pathExcel);
            }

            // The labels come from the parsed tag values rather than the last on-screen query.
            this.energyPointExporter.FromDateTime = iFromDateTime;
            this.energyPointExporter.ToDateTime = iToDateTime;
            this.energyPointExporter.FilePath = pathExcel;
            this.energyPointExporter.PowerName = iPowerName;
            this.energyPointExporter.Frequency = iFrequency;
            this.energyPointExporter.EnergyHeader = $"Energy ({this.EnergyUnit})";
            this.energyPointExporter.PriceHeader = "Price (" + this.PriceUnit + ")";
            this.energyPointExporter.TemplateFilePath = @"C:\Program Files\CalreZa\QUADANIX\Reports\PowerTemplate.xlsx";

            // The result is not checked, since no user is waiting for a message.
            this.energyPointExporter.Export(energyPointCollection, timeLevelCollection);
        }

        #endregion Methods

        /// <summary>
        /// Disposes the designer container when present. The base call then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer component container, which Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates and lays out every child control. The column chart's area is named "Chart", and
        /// its Price series is set to the secondary Y axis, which is why PriceUnit titles AxisY2.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Title title1 = new Title();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series2 = new Series();
            Title title2 = new Title();
            ChartArea chartArea3 = new ChartArea();
            Legend legend3 = new Legend();
            Series series3 = new Series();
            Series series4 = new Series();
            Title title3 = new Title();
            this.grbPower = new GroupBox();
            this.cbxFrequency = new ComboBox();
            this.lblFilterBy = new Label();
            this.btnExport = new Button();
            this.btnQuery = new Button();
            this.dtmToTime = new DateTimePicker();
            this.dtmToDate = new DateTimePicker();
            this.lblToDateTime = new Label();
            this.dtmFromTime = new DateTimePicker();
            this.dtmFromDate = new DateTimePicker();
            this.lblFromDateTime = new Label();
            this.cbxPowerName = new ComboBox();
            this.lblPowerName = new Label();
            this.tabReport = new TabControl();
            this.tabDataTable = new TabPage();
            this.dgrvEnergyPointCollection = new DataGridView();
            this.label2 = new Label();
            this.tabChart = new TabPage();
            this.pnlPieChart = new Panel();
            this.chartPiePrice = new Chart();
            this.chartPieEnergy = new Chart();
            this.pnlColumnChart = new Panel();
            this.chkPrice = new CheckBox();
            this.chkEnergy = new CheckBox();
            this.chartColumn = new Chart();
            this.grbPrice = new GroupBox();
            this.txtTotalPrice = new TextBox();
            this.lblTotalPrice = new Label();
            this.txtTotalEnergy = new TextBox();
            this.lblTotalEnergy = new Label();
            this.grbPower.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.tabDataTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvEnergyPointCollection)).BeginInit();
            this.tabChart.SuspendLayout();
            this.pnlPieChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPiePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPieEnergy)).BeginInit();
            this.pnlColumnChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartColumn)).BeginInit();
            this.grbPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbPower
            // 
            this.grbPower.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grbPower.Controls.Add(this.cbxFrequency);
            this.grbPower.Controls.Add(this.lblFilterBy);
            this.grbPower.Controls.Add(this.btnExport);
            this.grbPower.Controls.Add(this.btnQuery);
            this.grbPower.Controls.Add(this.dtmToTime);
            this.grbPower.Controls.Add(this.dtmToDate);
            this.grbPower.Controls.Add(this.lblToDateTime);
            this.grbPower.Controls.Add(this.dtmFromTime);
            this.grbPower.Controls.Add(this.dtmFromDate);
            this.grbPower.Controls.Add(this.lblFromDateTime);
            this.grbPower.Controls.Add(this.cbxPowerName);
            this.grbPower.Controls.Add(this.lblPowerName);
            this.grbPower.Location = new System.Drawing.Point(14, 9);
            this.grbPower.Name = "grbPower";
            this.grbPower.Size = new System.Drawing.Size(757, 126);
            this.grbPower.TabIndex = 0;
            this.grbPower.TabStop = false;
            // 
            // cbxFrequency
            // 
            this.cbxFrequency.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbxFrequency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxFrequency.FormattingEnabled = true;
            this.cbxFrequency.Location = new System.Drawing.Point(515, 53);
            this.cbxFrequency.Name = "cbxFrequency";
            this.cbxFrequency.Size = new System.Drawing.Size(228, 23);
            this.cbxFrequency.TabIndex = 35;
            // 
            // lblFilterBy
            // 
            this.lblFilterBy.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblFilterBy.AutoSize = true;
            this.lblFilterBy.Location = new System.Drawing.Point(427, 56);
            this.lblFilterBy.Name = "lblFilterBy";
            this.lblFilterBy.Size = new System.Drawing.Size(53, 15);
            this.lblFilterBy.TabIndex = 34;
            this.lblFilterBy.Text = "Filter By:";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(632, 83);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(111, 28);
            this.btnExport.TabIndex = 33;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(515, 83);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(111, 28);
            this.btnQuery.TabIndex = 32;
            this.btnQuery.Text = "Query";
            this.btnQuery.UseVisualStyleBackColor = true;
            // 
            // dtmToTime
            // 
            this.dtmToTime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dtmToTime.CustomFormat = "HH:mm:ss";
            this.dtmToTime.Format = DateTimePickerFormat.Custom;
            this.dtmToTime.Location = new System.Drawing.Point(632, 22);
            this.dtmToTime.Name = "dtmToTime";
            this.dtmToTime.ShowUpDown = true;
            this.dtmToTime.Size = new System.Drawing.Size(111, 21);
            this.dtmToTime.TabIndex = 13;
            // 
            // dtmToDate
            // 
            this.dtmToDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dtmToDate.CustomFormat = "yyyy/MM/dd";
            this.dtmToDate.Format = DateTimePickerFormat.Custom;
            this.dtmToDate.Location = new System.Drawing.Point(515, 22);
            this.dtmToDate.Name = "dtmToDate";
            this.dtmToDate.Size = new System.Drawing.Size(111, 21);
            this.dtmToDate.TabIndex = 12;
            // 
            // lblToDateTime
            // 
            this.lblToDateTime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblToDateTime.AutoSize = true;
            this.lblToDateTime.Location = new System.Drawing.Point(427, 25);
            this.lblToDateTime.Name = "lblToDateTime";
            this.lblToDateTime.Size = new System.Drawing.Size(53, 15);
            this.lblToDateTime.TabIndex = 11;
            this.lblToDateTime.Text = "To Date:";
            // 
            // dtmFromTime
            // 
            this.dtmFromTime.CustomFormat = "HH:mm:ss";
            this.dtmFromTime.Format = DateTimePickerFormat.Custom;
            this.dtmFromTime.Location = new System.Drawing.Point(218, 22);
            this.dtmFromTime.Name = "dtmFromTime";
            this.dtmFromTime.ShowUpDown = true;
            this.dtmFromTime.Size = new System.Drawing.Size(111, 21);
            this.dtmFromTime.TabIndex = 10;
            // 
            // dtmFromDate
            // 
            this.dtmFromDate.CustomFormat = "yyyy/MM/dd";
            this.dtmFromDate.Format = DateTimePickerFormat.Custom;
            this.dtmFromDate.Location = new System.Drawing.Point(101, 22);
            this.dtmFromDate.Name = "dtmFromDate";
            this.dtmFromDate.Size = new System.Drawing.Size(111, 21);
            this.dtmFromDate.TabIndex = 9;
            // 
            // lblFromDateTime
            // 
            this.lblFromDateTime.AutoSize = true;
            this.lblFromDateTime.Location = new System.Drawing.Point(13, 25);
            this.lblFromDateTime.Name = "lblFromDateTime";
            this.lblFromDateTime.Size = new System.Drawing.Size(68, 15);
            this.lblFromDateTime.TabIndex = 8;
            this.lblFromDateTime.Text = "From Date:";
            // 
            // cbxPowerName
            // 
            this.cbxPowerName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPowerName.FormattingEnabled = true;
            this.cbxPowerName.Location = new System.Drawing.Point(101, 53);
            this.cbxPowerName.Name = "cbxPowerName";
            this.cbxPowerName.Size = new System.Drawing.Size(228, 23);
            this.cbxPowerName.TabIndex = 5;
            // 
            // lblPowerName
            // 
            this.lblPowerName.AutoSize = true;
            this.lblPowerName.Location = new System.Drawing.Point(13, 56);
            this.lblPowerName.Name = "lblPowerName";
            this.lblPowerName.Size = new System.Drawing.Size(82, 15);
            this.lblPowerName.TabIndex = 0;
            this.lblPowerName.Text = "Power Name:";
            // 
            // tabReport
            // 
            this.tabReport.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tabReport.Controls.Add(this.tabDataTable);
            this.tabReport.Controls.Add(this.tabChart);
            this.tabReport.Location = new System.Drawing.Point(14, 204);
            this.tabReport.Name = "tabReport";
            this.tabReport.SelectedIndex = 0;
            this.tabReport.Size = new System.Drawing.Size(757, 473);
            this.tabReport.TabIndex = 1;
            // 
            // tabDataTable
            // 
            this.tabDataTable.Controls.Add(this.dgrvEnergyPointCollection);
            this.tabDataTable.Controls.Add(this.label2);
            this.tabDataTable.Location = new System.Drawing.Point(4, 24);
            this.tabDataTable.Name = "tabDataTable";
            this.tabDataTable.Padding = new Padding(3);
            this.tabDataTable.Size = new System.Drawing.Size(749, 445);
            this.tabDataTable.TabIndex = 0;
            this.tabDataTable.Text = "Data";
            this.tabDataTable.UseVisualStyleBackColor = true;
            // 
            // dgrvEnergyPointCollection
            // 
            this.dgrvEnergyPointCollection.BackgroundColor = SystemColors.Control;
            this.dgrvEnergyPointCollection.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrvEnergyPointCollection.Dock = DockStyle.Fill;
            this.dgrvEnergyPointCollection.Location = new System.Drawing.Point(3, 3);
            this.dgrvEnergyPointCollection.Name = "dgrvEnergyPointCollection";
            this.dgrvEnergyPointCollection.Size = new System.Drawing.Size(743, 439);
            this.dgrvEnergyPointCollection.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(348, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 15);
            this.label2.TabIndex = 0;
            // 
            // tabChart
            // 
            this.tabChart.Controls.Add(this.pnlPieChart);
            this.tabChart.Controls.Add(this.pnlColumnChart);
            this.tabChart.Location = new System.Drawing.Point(4, 24);
            this.tabChart.Name = "tabChart";
            this.tabChart.Padding = new Padding(3);
            this.tabChart.Size = new System.Drawing.Size(749, 445);
            this.tabChart.TabIndex = 1;
            this.tabChart.Text = "Chart";
            this.tabChart.UseVisualStyleBackColor = true;
            // 
            // pnlPieChart
            // 
            this.pnlPieChart.Controls.Add(this.chartPiePrice);
            this.pnlPieChart.Controls.Add(this.chartPieEnergy);
            this.pnlPieChart.Dock = DockStyle.Bottom;
            this.pnlPieChart.Location = new System.Drawing.Point(3, 222);
            this.pnlPieChart.Name = "pnlPieChart";
            this.pnlPieChart.Size = new System.Drawing.Size(743, 220);
            this.pnlPieChart.TabIndex = 4;
            // 
            // chartPiePrice
            // 
            chartArea1.Name = "ChartArea1";
            this.chartPiePrice.ChartAreas.Add(chartArea1);
            this.chartPiePrice.Dock = DockStyle.Right;
            legend1.Name = "Legend1";
            this.chartPiePrice.Legends.Add(legend1);
            this.chartPiePrice.Location = new System.Drawing.Point(380, 0);
            this.chartPiePrice.Name = "chartPiePrice";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Pie;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartPiePrice.Series.Add(series1);
            this.chartPiePrice.Size = new System.Drawing.Size(363, 220);
            this.chartPiePrice.TabIndex = 1;
            this.chartPiePrice.Text = "chart1";
            title1.Name = "Title1";
            title1.Text = "Price";
            this.chartPiePrice.Titles.Add(title1);
            // 
            // chartPieEnergy
            // 
            chartArea2.Name = "ChartArea1";
            this.chartPieEnergy.ChartAreas.Add(chartArea2);
            this.chartPieEnergy.Dock = DockStyle.Left;
            legend2.Name = "Legend1";
            this.chartPieEnergy.Legends.Add(legend2);
            this.chartPieEnergy.Location = new System.Drawing.Point(0, 0);
            this.chartPieEnergy.Name = "chartPieEnergy";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Pie;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chartPieEnergy.Series.Add(series2);
            this.chartPieEnergy.Size = new System.Drawing.Size(381, 220);
            this.chartPieEnergy.TabIndex = 0;
            this.chartPieEnergy.Text = "chart1";
            title2.Name = "Title1";
            title2.Text = "Energy";
            this.chartPieEnergy.Titles.Add(title2);
            // 
            // pnlColumnChart
            // 
            this.pnlColumnChart.Controls.Add(this.chkPrice);
            this.pnlColumnChart.Controls.Add(this.chkEnergy);
            this.pnlColumnChart.Controls.Add(this.chartColumn);
            this.pnlColumnChart.Dock = DockStyle.Top;
            this.pnlColumnChart.Location = new System.Drawing.Point(3, 3);
            this.pnlColumnChart.Name = "pnlColumnChart";
            this.pnlColumnChart.Size = new System.Drawing.Size(743, 220);
            this.pnlColumnChart.TabIndex = 3;
            // 
            // chkPrice
            // 
            this.chkPrice.AutoSize = true;
            this.chkPrice.Location = new System.Drawing.Point(573, 4);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Size = new System.Drawing.Size(88, 19);
            this.chkPrice.TabIndex = 2;
            this.chkPrice.Text = "Show Price";
            this.chkPrice.UseVisualStyleBackColor = true;
            // 
            // chkEnergy
            // 
            this.chkEnergy.AutoSize = true;
            this.chkEnergy.Location = new System.Drawing.Point(460, 4);
            this.chkEnergy.Name = "chkEnergy";
            this.chkEnergy.Size = new System.Drawing.Size(98, 19);
            this.chkEnergy.TabIndex = 1;
            this.chkEnergy.Text = "Show Energy";
            this.chkEnergy.UseVisualStyleBackColor = true;
            // 
            // chartColumn
            // 
            chartArea3.AxisX.Interval = 1;
            chartArea3.AxisX.LabelStyle.Format = "yyyy/MM/dd";
            chartArea3.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartArea3.AxisX.Title = "DateTime";
            chartArea3.AxisX2.Enabled = AxisEnabled.False;
            chartArea3.AxisY.MajorGrid.LineColor = Color.FromArgb(0, 0, 192);
            chartArea3.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartArea3.AxisY.Title = "Energy (kWh)";
            chartArea3.AxisY2.Enabled = AxisEnabled.True;
            chartArea3.AxisY2.MajorGrid.LineColor = Color.DarkGoldenrod;
            chartArea3.AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartArea3.AxisY2.Title = "Price ($)";
            chartArea3.Name = "Chart";
            this.chartColumn.ChartAreas.Add(chartArea3);
            this.chartColumn.Dock = DockStyle.Fill;
            legend3.LegendStyle = LegendStyle.Row;
            legend3.Name = "Legend";
            legend3.Position.Auto = false;
            legend3.Position.Height = 10F;
            legend3.Position.Width = 30F;
            legend3.Position.X = 11F;
            legend3.Position.Y = 3F;
            this.chartColumn.Legends.Add(legend3);
            this.chartColumn.Location = new System.Drawing.Point(0, 0);
            this.chartColumn.Name = "chartColumn";
            series3.ChartArea = "Chart";
            series3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            series3.LabelBackColor = Color.White;
            series3.LabelBorderColor = Color.White;
            series3.LabelForeColor = Color.FromArgb(0, 0, 192);
            series3.LabelFormat = "{0} kWh";
            series3.Legend = "Legend";
            series3.LegendText = "Energy";
            series3.Name = "Energy";
            series3.XValueType = ChartValueType.DateTime;
            series3.YValueType = ChartValueType.Double;
            series4.ChartArea = "Chart";
            series4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            series4.LabelBackColor = Color.White;
            series4.LabelBorderColor = Color.White;
            series4.LabelForeColor = Color.DarkGoldenrod;
            series4.LabelFormat = "{0} $";
            series4.Legend = "Legend";
            series4.LegendText = "Price";
            series4.Name = "Price";
            series4.XValueType = ChartValueType.DateTime;
            series4.YAxisType = AxisType.Secondary;
            series4.YValueType = ChartValueType.Double;
            this.chartColumn.Series.Add(series3);
            this.chartColumn.Series.Add(series4);
            this.chartColumn.Size = new System.Drawing.Size(743, 220);
            this.chartColumn.TabIndex = 0;
            this.chartColumn.Text = "EnergyChart";
            title3.Name = "Title1";
            this.chartColumn.Titles.Add(title3);
            // 
            // grbPrice
            // 
            this.grbPrice.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.grbPrice.Controls.Add(this.txtTotalPrice);
            this.grbPrice.Controls.Add(this.lblTotalPrice);
            this.grbPrice.Controls.Add(this.txtTotalEnergy);
            this.grbPrice.Controls.Add(this.lblTotalEnergy);
            this.grbPrice.Location = new System.Drawing.Point(14, 141);
            this.grbPrice.Name = "grbPrice";
            this.grbPrice.Size = new System.Drawing.Size(757, 57);
            this.grbPrice.TabIndex = 2;
            this.grbPrice.TabStop = false;
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtTotalPrice.Location = new System.Drawing.Point(515, 20);
            this.txtTotalPrice.Multiline = true;
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(228, 23);
            this.txtTotalPrice.TabIndex = 43;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Location = new System.Drawing.Point(427, 23);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(68, 15);
            this.lblTotalPrice.TabIndex = 42;
            this.lblTotalPrice.Text = "Total Price:";
            // 
            // txtTotalEnergy
            // 
            this.txtTotalEnergy.Location = new System.Drawing.Point(101, 20);
            this.txtTotalEnergy.Multiline = true;
            this.txtTotalEnergy.Name = "txtTotalEnergy";
            this.txtTotalEnergy.ReadOnly = true;
            this.txtTotalEnergy.Size = new System.Drawing.Size(228, 23);
            this.txtTotalEnergy.TabIndex = 41;
            // 
            // lblTotalEnergy
            // 
            this.lblTotalEnergy.AutoSize = true;
            this.lblTotalEnergy.Location = new System.Drawing.Point(13, 23);
            this.lblTotalEnergy.Name = "lblTotalEnergy";
            this.lblTotalEnergy.Size = new System.Drawing.Size(78, 15);
            this.lblTotalEnergy.TabIndex = 40;
            this.lblTotalEnergy.Text = "Total Energy:";
            // 
            // iEnergyReporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.grbPrice);
            this.Controls.Add(this.tabReport);
            this.Controls.Add(this.grbPower);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "iEnergyReporter";
            this.Size = new System.Drawing.Size(784, 693);
            this.grbPower.ResumeLayout(false);
            this.grbPower.PerformLayout();
            this.tabReport.ResumeLayout(false);
            this.tabDataTable.ResumeLayout(false);
            this.tabDataTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvEnergyPointCollection)).EndInit();
            this.tabChart.ResumeLayout(false);
            this.pnlPieChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartPiePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPieEnergy)).EndInit();
            this.pnlColumnChart.ResumeLayout(false);
            this.pnlColumnChart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartColumn)).EndInit();
            this.grbPrice.ResumeLayout(false);
            this.grbPrice.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
