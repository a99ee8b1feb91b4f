namespace Demo.Layout
{
    public partial class ctlLayoutControl
    {
        /// <summary>
        /// The rest of the money history page, the adders, rounder and calculators, and the day
        /// and month energy loggers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ctlLayoutControl));
            global::System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Series series2 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Title title2 = new global::System.Windows.Forms.DataVisualization.Charting.Title();
            global::System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Series series3 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Title title3 = new global::System.Windows.Forms.DataVisualization.Charting.Title();
            global::System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Series series4 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Title title4 = new global::System.Windows.Forms.DataVisualization.Charting.Title();
            global::System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Series series5 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Title title5 = new global::System.Windows.Forms.DataVisualization.Charting.Title();
            global::System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Series series6 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Title title6 = new global::System.Windows.Forms.DataVisualization.Charting.Title();
            this.iChart23.TitleSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.iChart23.TitleSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart23.TitleSettings.Text = "";

            this.tabPage23.Controls.Add(this.iChart24);
            this.tabPage23.Location = new System.Drawing.Point(24, 4);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Size = new System.Drawing.Size(586, 251);
            this.tabPage23.TabIndex = 2;
            this.tabPage23.Text = "Year";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // iChart24
            // 
            this.iChart24.AreaSettings.Enable3DStyle = false;
            this.iChart24.AreaSettings.EnableGridX = false;
            this.iChart24.AreaSettings.EnableGridY = true;
            this.iChart24.AreaSettings.GradientStyle = global::System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart24.AreaSettings.HatchStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart24.AreaSettings.PrimaryColor = global::System.Drawing.Color.White;
            this.iChart24.AreaSettings.SecondaryColor = global::System.Drawing.Color.White;

            this.iChart24.AxisXSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart24.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart24.AxisXSettings.Title = "Years ago";

            this.iChart24.AxisYSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart24.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart24.AxisYSettings.Title = "Million VND";

            this.iChart24.BorderSkin.BackColor = global::System.Drawing.SystemColors.GrayText;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Title = "Years ago";
            chartArea1.AxisX.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea1.AxisX.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea1.AxisY.Title = "Million VND";
            chartArea1.AxisY.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea1.BackColor = global::System.Drawing.Color.White;
            chartArea1.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.iChart24.ChartAreas.Add(chartArea1);
            this.iChart24.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart24.Collection = resources.GetString("iChart24.Collection");
            this.iChart24.Driver = this.iDriver1;

            this.iChart24.LabelSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart24.LabelSettings.BorderColor = global::System.Drawing.Color.Green;
            this.iChart24.LabelSettings.BorderWidth = 1;
            this.iChart24.LabelSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.iChart24.LabelSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart24.LabelSettings.IsValueShown = true;
            this.iChart24.LabelSettings.Label = "";

            this.iChart24.Location = new System.Drawing.Point(-1, 3);
            this.iChart24.Name = "iChart24";
            series2.ChartArea = "ChartArea1";
            series2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = global::System.Drawing.Color.White;
            series2.LabelBorderColor = global::System.Drawing.Color.Green;
            series2.LabelForeColor = global::System.Drawing.Color.Green;
            series2.LabelFormat = "{0.00} ";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.iChart24.Series.Add(series2);

            this.iChart24.Size = new System.Drawing.Size(588, 245);
            this.iChart24.TabIndex = 9;
            this.iChart24.Text = "iChart4";
            title2.BackColor = global::System.Drawing.Color.White;
            title2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            title2.ForeColor = global::System.Drawing.Color.Green;
            title2.Name = "Title1";
            this.iChart24.Titles.Add(title2);

            this.iChart24.TitleSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart24.TitleSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.iChart24.TitleSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart24.TitleSettings.Text = "";
            this.label14.BackColor = System.Drawing.Color.FromArgb(222, 63, 68);
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(621, 45);
            this.label14.TabIndex = 0;
            this.label14.Text = "Total Purchased Of Grid";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.panel21.BackColor = System.Drawing.Color.White;
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel21.Controls.Add(this.tabControl7);
            this.panel21.Controls.Add(this.label4);
            this.panel21.Location = new System.Drawing.Point(27, 6);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(625, 315);
            this.panel21.TabIndex = 8;

            this.tabControl7.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl7.Controls.Add(this.tabPage31);
            this.tabControl7.Controls.Add(this.tabPage18);
            this.tabControl7.Controls.Add(this.tabPage19);
            this.tabControl7.Controls.Add(this.tabPage20);
            this.tabControl7.Location = new System.Drawing.Point(1, 49);
            this.tabControl7.Multiline = true;
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(622, 259);
            this.tabControl7.TabIndex = 1;
            // 
            // tabPage31
            // 
            this.tabPage31.Controls.Add(this.iChart34);
            this.tabPage31.Location = new System.Drawing.Point(24, 4);
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.Size = new System.Drawing.Size(594, 251);
            this.tabPage31.TabIndex = 3;
            this.tabPage31.Text = "Day";
            this.tabPage31.UseVisualStyleBackColor = true;
            // 
            // iChart34
            // 
            this.iChart34.AreaSettings.Enable3DStyle = false;
            this.iChart34.AreaSettings.EnableGridX = false;
            this.iChart34.AreaSettings.EnableGridY = true;
            this.iChart34.AreaSettings.GradientStyle = global::System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart34.AreaSettings.HatchStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart34.AreaSettings.PrimaryColor = global::System.Drawing.Color.White;
            this.iChart34.AreaSettings.SecondaryColor = global::System.Drawing.Color.White;

            this.iChart34.AxisXSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart34.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart34.AxisXSettings.Title = "Days ago";

            this.iChart34.AxisYSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart34.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart34.AxisYSettings.Title = "Million VND";

            this.iChart34.BorderSkin.BackColor = global::System.Drawing.SystemColors.GrayText;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.Title = "Days ago";
            chartArea2.AxisX.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea2.AxisX.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea2.AxisY.Title = "Million VND";
            chartArea2.AxisY.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea2.AxisY.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea2.BackColor = global::System.Drawing.Color.White;
            chartArea2.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea2.Name = "ChartArea1";
            this.iChart34.ChartAreas.Add(chartArea2);
            this.iChart34.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart34.Collection = resources.GetString("iChart34.Collection");
            this.iChart34.Driver = this.iDriver1;

            this.iChart34.LabelSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart34.LabelSettings.BorderColor = global::System.Drawing.Color.Green;
            this.iChart34.LabelSettings.BorderWidth = 1;
            this.iChart34.LabelSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.iChart34.LabelSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart34.LabelSettings.IsValueShown = true;
            this.iChart34.LabelSettings.Label = "";

            this.iChart34.Location = new System.Drawing.Point(3, 3);
            this.iChart34.Name = "iChart34";
            series3.ChartArea = "ChartArea1";
            series3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            series3.IsValueShownAsLabel = true;
            series3.LabelBackColor = global::System.Drawing.Color.White;
            series3.LabelBorderColor = global::System.Drawing.Color.Green;
            series3.LabelForeColor = global::System.Drawing.Color.Green;
            series3.LabelFormat = "{0.00} ";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.iChart34.Series.Add(series3);

            this.iChart34.Size = new System.Drawing.Size(588, 245);
            this.iChart34.TabIndex = 9;
            this.iChart34.Text = "iChart34";
            title3.BackColor = global::System.Drawing.Color.White;
            title3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            title3.ForeColor = global::System.Drawing.Color.Green;
            title3.Name = "Title1";
            this.iChart34.Titles.Add(title3);

            this.iChart34.TitleSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart34.TitleSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.iChart34.TitleSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart34.TitleSettings.Text = "";
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.iChart19);
            this.tabPage18.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.tabPage18.Location = new System.Drawing.Point(24, 4);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(594, 251);
            this.tabPage18.TabIndex = 0;
            this.tabPage18.Text = "Week";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // iChart19
            // 
            this.iChart19.AreaSettings.Enable3DStyle = false;
            this.iChart19.AreaSettings.EnableGridX = false;
            this.iChart19.AreaSettings.EnableGridY = true;
            this.iChart19.AreaSettings.GradientStyle = global::System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart19.AreaSettings.HatchStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart19.AreaSettings.PrimaryColor = global::System.Drawing.Color.White;
            this.iChart19.AreaSettings.SecondaryColor = global::System.Drawing.Color.White;

            this.iChart19.AxisXSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart19.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart19.AxisXSettings.Title = "Weeks ago";

            this.iChart19.AxisYSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart19.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart19.AxisYSettings.Title = "Million VND";

            this.iChart19.BorderSkin.BackColor = global::System.Drawing.SystemColors.GrayText;
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.Title = "Weeks ago";
            chartArea3.AxisX.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea3.AxisX.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea3.AxisY.Title = "Million VND";
            chartArea3.AxisY.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea3.AxisY.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea3.BackColor = global::System.Drawing.Color.White;
            chartArea3.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea3.Name = "ChartArea1";
            this.iChart19.ChartAreas.Add(chartArea3);
            this.iChart19.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart19.Collection = "|FactoryMoney.Money_3Wago&3&Blue&Blue&1|FactoryMoney.Money_2Wago&2&Blue&Blue&1|FactoryMoney.Money_LWeek&1&Blue&Blue&1|FactoryMoney.Money_TWeek&Current&Orange&Orange&1";
            this.iChart19.Driver = this.iDriver1;

            this.iChart19.LabelSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart19.LabelSettings.BorderColor = global::System.Drawing.Color.Green;
            this.iChart19.LabelSettings.BorderWidth = 1;
            this.iChart19.LabelSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.iChart19.LabelSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart19.LabelSettings.IsValueShown = true;
            this.iChart19.LabelSettings.Label = "";

            this.iChart19.Location = new System.Drawing.Point(3, 3);
            this.iChart19.Name = "iChart19";
            series4.ChartArea = "ChartArea1";
            series4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            series4.IsValueShownAsLabel = true;
            series4.LabelBackColor = global::System.Drawing.Color.White;
            series4.LabelBorderColor = global::System.Drawing.Color.Green;
            series4.LabelForeColor = global::System.Drawing.Color.Green;
            series4.LabelFormat = "{0.00} ";
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.iChart19.Series.Add(series4);

            this.iChart19.Size = new System.Drawing.Size(588, 245);
            this.iChart19.TabIndex = 8;
            this.iChart19.Text = "iChart19";
            title4.BackColor = global::System.Drawing.Color.White;
            title4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            title4.ForeColor = global::System.Drawing.Color.Green;
            title4.Name = "Title1";
            this.iChart19.Titles.Add(title4);

            this.iChart19.TitleSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart19.TitleSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.iChart19.TitleSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart19.TitleSettings.Text = "";
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.iChart20);
            this.tabPage19.Location = new System.Drawing.Point(24, 4);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(594, 251);
            this.tabPage19.TabIndex = 1;
            this.tabPage19.Text = "Month";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // iChart20
            // 
            this.iChart20.AreaSettings.Enable3DStyle = false;
            this.iChart20.AreaSettings.EnableGridX = false;
            this.iChart20.AreaSettings.EnableGridY = true;
            this.iChart20.AreaSettings.GradientStyle = global::System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart20.AreaSettings.HatchStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart20.AreaSettings.PrimaryColor = global::System.Drawing.Color.White;
            this.iChart20.AreaSettings.SecondaryColor = global::System.Drawing.Color.White;

            this.iChart20.AxisXSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart20.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart20.AxisXSettings.Title = "Months ago";

            this.iChart20.AxisYSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart20.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart20.AxisYSettings.Title = "Million VND";

            this.iChart20.BorderSkin.BackColor = global::System.Drawing.SystemColors.GrayText;
            chartArea4.AxisX.MajorGrid.Enabled = false;
            chartArea4.AxisX.Title = "Months ago";
            chartArea4.AxisX.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea4.AxisX.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea4.AxisY.Title = "Million VND";
            chartArea4.AxisY.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea4.AxisY.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea4.BackColor = global::System.Drawing.Color.White;
            chartArea4.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea4.Name = "ChartArea1";
            this.iChart20.ChartAreas.Add(chartArea4);
            this.iChart20.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart20.Collection = resources.GetString("iChart20.Collection");
            this.iChart20.Driver = this.iDriver1;

            this.iChart20.LabelSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart20.LabelSettings.BorderColor = global::System.Drawing.Color.Green;
            this.iChart20.LabelSettings.BorderWidth = 1;
            this.iChart20.LabelSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.iChart20.LabelSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart20.LabelSettings.IsValueShown = true;
            this.iChart20.LabelSettings.Label = "";

            this.iChart20.Location = new System.Drawing.Point(3, 3);
            this.iChart20.Name = "iChart20";
            series5.ChartArea = "ChartArea1";
            series5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            series5.IsValueShownAsLabel = true;
            series5.LabelBackColor = global::System.Drawing.Color.White;
            series5.LabelBorderColor = global::System.Drawing.Color.Green;
            series5.LabelForeColor = global::System.Drawing.Color.Green;
            series5.LabelFormat = "{0.00} ";
            series5.Legend = "Legend1";
            series5.Name = "Series1";
            this.iChart20.Series.Add(series5);

            this.iChart20.Size = new System.Drawing.Size(588, 245);
            this.iChart20.TabIndex = 9;
            this.iChart20.Text = "iChart20";
            title5.BackColor = global::System.Drawing.Color.White;
            title5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            title5.ForeColor = global::System.Drawing.Color.Green;
            title5.Name = "Title1";
            this.iChart20.Titles.Add(title5);

            this.iChart20.TitleSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart20.TitleSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.iChart20.TitleSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart20.TitleSettings.Text = "";
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.iChart21);
            this.tabPage20.Location = new System.Drawing.Point(24, 4);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Size = new System.Drawing.Size(594, 251);
            this.tabPage20.TabIndex = 2;
            this.tabPage20.Text = "Year";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // iChart21
            // 
            this.iChart21.AreaSettings.Enable3DStyle = false;
            this.iChart21.AreaSettings.EnableGridX = false;
            this.iChart21.AreaSettings.EnableGridY = true;
            this.iChart21.AreaSettings.GradientStyle = global::System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart21.AreaSettings.HatchStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart21.AreaSettings.PrimaryColor = global::System.Drawing.Color.White;
            this.iChart21.AreaSettings.SecondaryColor = global::System.Drawing.Color.White;

            this.iChart21.AxisXSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart21.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart21.AxisXSettings.Title = "Years ago";

            this.iChart21.AxisYSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            this.iChart21.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart21.AxisYSettings.Title = "Million VND";

            this.iChart21.BorderSkin.BackColor = global::System.Drawing.SystemColors.GrayText;
            chartArea5.AxisX.MajorGrid.Enabled = false;
            chartArea5.AxisX.Title = "Years ago";
            chartArea5.AxisX.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea5.AxisX.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea5.AxisY.Title = "Million VND";
            chartArea5.AxisY.TitleFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold);
            chartArea5.AxisY.TitleForeColor = global::System.Drawing.Color.Red;
            chartArea5.BackColor = global::System.Drawing.Color.White;
            chartArea5.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea5.Name = "ChartArea1";
            this.iChart21.ChartAreas.Add(chartArea5);
            this.iChart21.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart21.Collection = resources.GetString("iChart21.Collection");
            this.iChart21.Driver = this.iDriver1;

            this.iChart21.LabelSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart21.LabelSettings.BorderColor = global::System.Drawing.Color.Green;
            this.iChart21.LabelSettings.BorderWidth = 1;
            this.iChart21.LabelSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.iChart21.LabelSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart21.LabelSettings.IsValueShown = true;
            this.iChart21.LabelSettings.Label = "";

            this.iChart21.Location = new System.Drawing.Point(3, 3);
            this.iChart21.Name = "iChart21";
            series6.ChartArea = "ChartArea1";
            series6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold);
            series6.IsValueShownAsLabel = true;
            series6.LabelBackColor = global::System.Drawing.Color.White;
            series6.LabelBorderColor = global::System.Drawing.Color.Green;
            series6.LabelForeColor = global::System.Drawing.Color.Green;
            series6.LabelFormat = "{0.00} ";
            series6.Legend = "Legend1";
            series6.Name = "Series1";
            this.iChart21.Series.Add(series6);

            this.iChart21.Size = new System.Drawing.Size(588, 245);
            this.iChart21.TabIndex = 8;
            this.iChart21.Text = "iChart4";
            title6.BackColor = global::System.Drawing.Color.White;
            title6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            title6.ForeColor = global::System.Drawing.Color.Green;
            title6.Name = "Title1";
            this.iChart21.Titles.Add(title6);

            this.iChart21.TitleSettings.BackColor = global::System.Drawing.Color.White;
            this.iChart21.TitleSettings.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.iChart21.TitleSettings.ForeColor = global::System.Drawing.Color.Green;
            this.iChart21.TitleSettings.Text = "";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(222, 63, 68);
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(621, 45);
            this.label4.TabIndex = 0;
            this.label4.Text = "Total Sold To Factory";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Profit_Tmonth
            // 
            this.Profit_Tmonth.Collection = "|UseGridMoney.Money_TMonth&-1|FactoryMoney.Money_TMonth&1|GridMoney.Money_TMonth&" +
                "1";
            this.Profit_Tmonth.DecimalPlaces = 0;
            this.Profit_Tmonth.Driver = this.iDriver1;
            this.Profit_Tmonth.Result = "Ener_Inv_1Energy.Profit";
            // 
            // iAdder2
            // 
            this.iAdder2.Collection = "|Inverter1Uno.DC_Watts&1|Inverter2Uno.DC_Watts&1";
            this.iAdder2.DecimalPlaces = 0;
            this.iAdder2.Driver = this.iDriver1;
            this.iAdder2.Result = "Ener_Inv_1Energy.Total_DC_Power";
            // 
            // iRounders1
            // 
            this.iRounders1.DecimalPalaces = 0;
            this.iRounders1.Driver = this.iDriver1;
            this.iRounders1.Input = "Ener_Inv_1Energy.Profit";
            this.iRounders1.Output = "Ener_Inv_1Energy.Profit_Round";
            // 
            // Energy_DC_Hour
            // 
            this.Energy_DC_Hour.CurrentEnergyTagName = "Ener_Inv_1Energy.Ener_THour";
            this.Energy_DC_Hour.DecimalPlaces = 2;
            this.Energy_DC_Hour.Driver = this.iDriver1;
            this.Energy_DC_Hour.LastEnergyTagNameCollection = "|Ener_Inv_1Energy.Ener_LHour|Ener_Inv_1Energy.Ener_2Hago|Ener_Inv_1Energy.Ener_3" +
                "Hago";
            this.Energy_DC_Hour.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_DC_Hour.PowerSettings")));
            this.Energy_DC_Hour.PowerTagName = "Ener_Inv_1Energy.Total_DC_Power";
            // 
            // Energy_DC_Day
            // 
            this.Energy_DC_Day.CurrentEnergyTagName = "Ener_Inv_1Energy.Ener_Today";
            this.Energy_DC_Day.DecimalPlaces = 2;
            this.Energy_DC_Day.Driver = this.iDriver1;
            this.Energy_DC_Day.LastEnergyTagNameCollection = "|Ener_Inv_1Energy.Ener_Yesterday|Ener_Inv_1Energy.Ener_2Dago|Ener_Inv_1Energy.Ener" +
                "_3Dago|Ener_Inv_1Energy.Ener_4Dago|Ener_Inv_1Energy.Ener_5Dago|Ener_Inv_1Energy.E" +
                "ner_6Dago";
            this.Energy_DC_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_DC_Day.PowerSettings")));
            this.Energy_DC_Day.PowerTagName = "Ener_Inv_1Energy.Total_DC_Power";
            // 
            // Energy_DC_Week
            // 
            this.Energy_DC_Week.CurrentEnergyTagName = "Ener_Inv_1Energy.Ener_Week";
            this.Energy_DC_Week.DecimalPlaces = 2;
            this.Energy_DC_Week.Driver = this.iDriver1;
            this.Energy_DC_Week.LastEnergyTagNameCollection = "|Ener_Inv_1Energy.Ener_LWeek|Ener_Inv_1Energy.Ener_2Wago|Ener_Inv_1Energy.Ener_3W" +
                "ago";
            this.Energy_DC_Week.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_DC_Week.PowerSettings")));
            this.Energy_DC_Week.PowerTagName = "Ener_Inv_1Energy.Total_DC_Power";
            // 
            // Energy_DC_Month
            // 
            this.Energy_DC_Month.CurrentEnergyTagName = "Ener_Inv_1Energy.Ener_TMonth";
            this.Energy_DC_Month.DecimalPlaces = 2;
            this.Energy_DC_Month.Driver = this.iDriver1;
            this.Energy_DC_Month.LastEnergyTagNameCollection = resources.GetString("Energy_DC_Month.LastEnergyTagNameCollection");
            this.Energy_DC_Month.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_DC_Month.PowerSettings")));
            this.Energy_DC_Month.PowerTagName = "Ener_Inv_1Energy.Total_DC_Power";
            // 
            // Energy_DC_Year
            // 
            this.Energy_DC_Year.CurrentEnergyTagName = "Ener_Inv_1Energy.Ener_TYear";
            this.Energy_DC_Year.DecimalPlaces = 2;
            this.Energy_DC_Year.Driver = this.iDriver1;
            this.Energy_DC_Year.LastEnergyTagNameCollection = "|Ener_Inv_1Energy.Ener_LYear|Ener_Inv_1Energy.Ener_2Yago|Ener_Inv_1Energy.Ener_3Y" +
                "ago|Ener_Inv_1Energy.Ener_4Yago";
            this.Energy_DC_Year.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_DC_Year.PowerSettings")));
            this.Energy_DC_Year.PowerTagName = "Ener_Inv_1Energy.Total_DC_Power";
            // 
            // Energy_Fac_Day
            // 
            this.Energy_Fac_Day.CurrentEnergyTagName = "FactoryEnergy.Ener_Today";
            this.Energy_Fac_Day.DecimalPlaces = 2;
            this.Energy_Fac_Day.Driver = this.iDriver1;
            this.Energy_Fac_Day.LastEnergyTagNameCollection = "|FactoryEnergy.Ener_Yesterday|FactoryEnergy.Ener_2Dago|FactoryEnergy.Ener_3Dago" +
                "|FactoryEnergy.Ener_4Dago|FactoryEnergy.Ener_5Dago|FactoryEnergy.Ener_6Dago";
            this.Energy_Fac_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Fac_Day.PowerSettings")));
            this.Energy_Fac_Day.PowerTagName = "FactoryPara.Power";
            // 
            // Energy_Fac_Month
            // 
            this.Energy_Fac_Month.CurrentEnergyTagName = "FactoryEnergy.Ener_TMonth";
            this.Energy_Fac_Month.DecimalPlaces = 2;
            this.Energy_Fac_Month.Driver = this.iDriver1;
            this.Energy_Fac_Month.LastEnergyTagNameCollection = resources.GetString("Energy_Fac_Month.LastEnergyTagNameCollection");
            this.Energy_Fac_Month.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Fac_Month.PowerSettings")));
            this.Energy_Fac_Month.PowerTagName = "FactoryPara.Power";
            // 
            // Energy_Fac_Year
            // 
            this.Energy_Fac_Year.CurrentEnergyTagName = "FactoryEnergy.Ener_TYear";
            this.Energy_Fac_Year.DecimalPlaces = 2;
            this.Energy_Fac_Year.Driver = this.iDriver1;
            this.Energy_Fac_Year.LastEnergyTagNameCollection = "|FactoryEnergy.Ener_LYear|FactoryEnergy.Ener_2Yago|FactoryEnergy.Ener_3Yago|Fa" +
                "ctoryEnergy.Ener_4Yago";
            this.Energy_Fac_Year.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Fac_Year.PowerSettings")));
            this.Energy_Fac_Year.PowerTagName = "FactoryPara.Power";
            // 
            // Energy_Grid_Day
            // 
            this.Energy_Grid_Day.CurrentEnergyTagName = "GridEnergy.Ener_Today";
            this.Energy_Grid_Day.DecimalPlaces = 2;
            this.Energy_Grid_Day.Driver = this.iDriver1;
            this.Energy_Grid_Day.LastEnergyTagNameCollection = "|GridEnergy.Ener_Yesterday|GridEnergy.Ener_2Dago|GridEnergy.Ener_3Dago|GridEne" +
                "rgy.Ener_4Dago|GridEnergy.Ener_5Dago|GridEnergy.Ener_6Dago";
            this.Energy_Grid_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Grid_Day.PowerSettings")));
            this.Energy_Grid_Day.PowerTagName = "GridPara.Power";
            // 
            // Energy_Grid_Month
            // 
            this.Energy_Grid_Month.CurrentEnergyTagName = "GridEnergy.Ener_TMonth";
            this.Energy_Grid_Month.DecimalPlaces = 2;
            this.Energy_Grid_Month.Driver = this.iDriver1;
            this.Energy_Grid_Month.LastEnergyTagNameCollection = resources.GetString("Energy_Grid_Month.LastEnergyTagNameCollection");
            this.Energy_Grid_Month.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Grid_Month.PowerSettings")));
            this.Energy_Grid_Month.PowerTagName = "GridPara.Power";
            // 
            // Energy_Grid_Year
            // 
            this.Energy_Grid_Year.CurrentEnergyTagName = "GridEnergy.Ener_TYear";
            this.Energy_Grid_Year.DecimalPlaces = 2;
            this.Energy_Grid_Year.Driver = this.iDriver1;
            this.Energy_Grid_Year.LastEnergyTagNameCollection = "|GridEnergy.Ener_LYear|GridEnergy.Ener_2Yago|GridEnergy.Ener_3Yago|GridEnergy" +
                ".Ener_4Yago";
            this.Energy_Grid_Year.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Grid_Year.PowerSettings")));
            this.Energy_Grid_Year.PowerTagName = "GridPara.Power";
            // 
            // Energy_Use_Day
            // 
            this.Energy_Use_Day.CurrentEnergyTagName = "UseGridEnergy.Ener_Today";
            this.Energy_Use_Day.DecimalPlaces = 2;
            this.Energy_Use_Day.Driver = this.iDriver1;
            this.Energy_Use_Day.LastEnergyTagNameCollection = "|UseGridEnergy.Ener_Yesterday|UseGridEnergy.Ener_2Dago|UseGridEnergy.Ener_3Dag" +
                "o|UseGridEnergy.Ener_4Dago|UseGridEnergy.Ener_5Dago|UseGridEnergy.Ener_6Dago";
            this.Energy_Use_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Use_Day.PowerSettings")));
            this.Energy_Use_Day.PowerTagName = "UseGridPara.Power";
            // 
            // Energy_Use_Week
            // 
            this.Energy_Use_Week.CurrentEnergyTagName = "UseGridEnergy.Ener_Week";
            this.Energy_Use_Week.DecimalPlaces = 2;
            this.Energy_Use_Week.Driver = this.iDriver1;
            this.Energy_Use_Week.LastEnergyTagNameCollection = "|UseGridEnergy.Ener_LWeek|UseGridEnergy.Ener_2Wago|UseGridEnergy.Ener_3Wago";
            this.Energy_Use_Week.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Use_Week.PowerSettings")));
            this.Energy_Use_Week.PowerTagName = "UseGridPara.Power";
            // 
            // Energy_Grid_Week
            // 
            this.Energy_Grid_Week.CurrentEnergyTagName = "GridEnergy.Ener_Week";
            this.Energy_Grid_Week.DecimalPlaces = 2;
            this.Energy_Grid_Week.Driver = this.iDriver1;
            this.Energy_Grid_Week.LastEnergyTagNameCollection = "|GridEnergy.Ener_LWeek|GridEnergy.Ener_2Wago|GridEnergy.Ener_3Wago";
            this.Energy_Grid_Week.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Grid_Week.PowerSettings")));
            this.Energy_Grid_Week.PowerTagName = "GridPara.Power";
            // 
            // Energy_Use_Month
            // 
            this.Energy_Use_Month.CurrentEnergyTagName = "UseGridEnergy.Ener_TMonth";
            this.Energy_Use_Month.DecimalPlaces = 2;
            this.Energy_Use_Month.Driver = this.iDriver1;
            this.Energy_Use_Month.LastEnergyTagNameCollection = resources.GetString("Energy_Use_Month.LastEnergyTagNameCollection");
            this.Energy_Use_Month.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Use_Month.PowerSettings")));
            this.Energy_Use_Month.PowerTagName = "UseGridPara.Power";
            // 
            // Energy_Use_Year
            // 
            this.Energy_Use_Year.CurrentEnergyTagName = "UseGridEnergy.Ener_TYear";
            this.Energy_Use_Year.DecimalPlaces = 2;
            this.Energy_Use_Year.Driver = this.iDriver1;
            this.Energy_Use_Year.LastEnergyTagNameCollection = "|UseGridEnergy.Ener_LYear|UseGridEnergy.Ener_2Yago|UseGridEnergy.Ener_3Yago|Us" +
                "eGridEnergy.Ener_4Yago";
            this.Energy_Use_Year.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Energy_Use_Year.PowerSettings")));
            this.Energy_Use_Year.PowerTagName = "UseGridPara.Power";
            // 
            // Price_Fac_Day
            // 
            this.Price_Fac_Day.CurrentPriceTagName = "FactoryMoney.Money_Today";
            this.Price_Fac_Day.DecimalPlaces = 2;
            this.Price_Fac_Day.Driver = this.iDriver1;
            this.Price_Fac_Day.LastPriceTagNameCollection = "|FactoryMoney.Money_Yesterday|FactoryMoney.Money_2Dago|FactoryMoney.Money_3Dago" +
                "|FactoryMoney.Money_4Dago|FactoryMoney.Money_5Dago|FactoryMoney.Money_6Dago";
            this.Price_Fac_Day.OffPeakHourRate = "FactoryEnergy.LowPrice";
            this.Price_Fac_Day.PeakHourRate = "FactoryEnergy.HighPrice";
            this.Price_Fac_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Fac_Day.PowerSettings")));
            this.Price_Fac_Day.PowerTagName = "FactoryPara.Power";
            this.Price_Fac_Day.StandardHourRate = "FactoryEnergy.MediumPrice";
            // 
            // Price_Fac_Week
            // 
            this.Price_Fac_Week.CurrentPriceTagName = "FactoryMoney.Money_TWeek";
            this.Price_Fac_Week.DecimalPlaces = 2;
            this.Price_Fac_Week.Driver = this.iDriver1;
            this.Price_Fac_Week.LastPriceTagNameCollection = "|FactoryMoney.Money_LWeek|FactoryMoney.Money_2Wago|FactoryMoney.Money_3Wago";
            this.Price_Fac_Week.OffPeakHourRate = "FactoryEnergy.LowPrice";
            this.Price_Fac_Week.PeakHourRate = "FactoryEnergy.HighPrice";
            this.Price_Fac_Week.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Fac_Week.PowerSettings")));
            this.Price_Fac_Week.PowerTagName = "FactoryPara.Power";
            this.Price_Fac_Week.StandardHourRate = "FactoryEnergy.MediumPrice";
            // 
            // Price_Fac_Month
            // 
            this.Price_Fac_Month.CurrentPriceTagName = "FactoryMoney.Money_TMonth";
            this.Price_Fac_Month.DecimalPlaces = 2;
            this.Price_Fac_Month.Driver = this.iDriver1;
            this.Price_Fac_Month.LastPriceTagNameCollection = null;
            this.Price_Fac_Month.OffPeakHourRate = "FactoryEnergy.LowPrice";
            this.Price_Fac_Month.PeakHourRate = "FactoryEnergy.HighPrice";
            this.Price_Fac_Month.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Fac_Month.PowerSettings")));
            this.Price_Fac_Month.PowerTagName = "FactoryPara.Power";
            this.Price_Fac_Month.StandardHourRate = "FactoryEnergy.MediumPrice";
            // 
            // Price_Fac_Year
            // 
            this.Price_Fac_Year.CurrentPriceTagName = "FactoryMoney.Money_TYear";
            this.Price_Fac_Year.DecimalPlaces = 2;
            this.Price_Fac_Year.Driver = this.iDriver1;
            this.Price_Fac_Year.LastPriceTagNameCollection = "|FactoryMoney.Money_LYear|FactoryMoney.Money_2Yago|FactoryMoney.Money_3Yago" +
                "|FactoryMoney.Money_4Yago";
            this.Price_Fac_Year.OffPeakHourRate = "FactoryEnergy.LowPrice";
            this.Price_Fac_Year.PeakHourRate = "FactoryEnergy.HighPrice";
            this.Price_Fac_Year.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Fac_Year.PowerSettings")));
            this.Price_Fac_Year.PowerTagName = "FactoryPara.Power";
            this.Price_Fac_Year.StandardHourRate = "FactoryEnergy.MediumPrice";
            // 
            // Price_Grid_day
            // 
            this.Price_Grid_day.CurrentPriceTagName = "GridMoney.Money_Today";
            this.Price_Grid_day.DecimalPlaces = 2;
            this.Price_Grid_day.Driver = this.iDriver1;
            this.Price_Grid_day.LastPriceTagNameCollection = "|GridMoney.Money_Yesterday|GridMoney.Money_2Dago|GridMoney.Money_3Dago|GridMo" +
                "ney.Money_4Dago|GridMoney.Money_5Dago|GridMoney.Money_6Dago";
            this.Price_Grid_day.OffPeakHourRate = "GridEnergy.LowPrice";
            this.Price_Grid_day.PeakHourRate = "GridEnergy.HighPrice";
            this.Price_Grid_day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Grid_day.PowerSettings")));
            this.Price_Grid_day.PowerTagName = "GridPara.Power";
            this.Price_Grid_day.StandardHourRate = "GridEnergy.MediumPrice";
            // 
            // Price_Grid_Week
            // 
            this.Price_Grid_Week.CurrentPriceTagName = "GridMoney.Money_TWeek";
            this.Price_Grid_Week.DecimalPlaces = 2;
            this.Price_Grid_Week.Driver = this.iDriver1;
            this.Price_Grid_Week.LastPriceTagNameCollection = "|GridMoney.Money_LWeek|GridMoney.Money_2Wago|GridMoney.Money_3Wago";
            this.Price_Grid_Week.OffPeakHourRate = "GridEnergy.LowPrice";
            this.Price_Grid_Week.PeakHourRate = "GridEnergy.HighPrice";
            this.Price_Grid_Week.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Grid_Week.PowerSettings")));
            this.Price_Grid_Week.PowerTagName = "GridPara.Power";
            this.Price_Grid_Week.StandardHourRate = "GridEnergy.MediumPrice";
            // 
            // Price_Grid_Month
            // 
            this.Price_Grid_Month.CurrentPriceTagName = "GridMoney.Money_TMonth";
            this.Price_Grid_Month.DecimalPlaces = 2;
            this.Price_Grid_Month.Driver = this.iDriver1;
            this.Price_Grid_Month.LastPriceTagNameCollection = "";
            this.Price_Grid_Month.OffPeakHourRate = "GridEnergy.LowPrice";
            this.Price_Grid_Month.PeakHourRate = "GridEnergy.HighPrice";
            this.Price_Grid_Month.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Grid_Month.PowerSettings")));
            this.Price_Grid_Month.PowerTagName = "GridPara.Power";
            this.Price_Grid_Month.StandardHourRate = "GridEnergy.MediumPrice";
            // 
            // Price_Grid_Year
            // 
            this.Price_Grid_Year.CurrentPriceTagName = "GridMoney.Money_TYear";
            this.Price_Grid_Year.DecimalPlaces = 2;
            this.Price_Grid_Year.Driver = this.iDriver1;
            this.Price_Grid_Year.LastPriceTagNameCollection = "|GridMoney.Money_LYear|GridMoney.Money_2Yago|GridMoney.Money_3Yago|GridMoney" +
                ".Money_4Yago";
            this.Price_Grid_Year.OffPeakHourRate = "GridEnergy.LowPrice";
            this.Price_Grid_Year.PeakHourRate = "GridEnergy.HighPrice";
            this.Price_Grid_Year.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Grid_Year.PowerSettings")));
            this.Price_Grid_Year.PowerTagName = "GridPara.Power";
            this.Price_Grid_Year.StandardHourRate = "GridEnergy.MediumPrice";
            // 
            // Price_Use_Day
            // 
            this.Price_Use_Day.CurrentPriceTagName = "UseGridMoney.Money_Today";
            this.Price_Use_Day.DecimalPlaces = 2;
            this.Price_Use_Day.Driver = this.iDriver1;
            this.Price_Use_Day.LastPriceTagNameCollection = "|UseGridMoney.Money_Yesterday|UseGridMoney.Money_2Dago|UseGridMoney.Money_3Dag" +
                "o|UseGridMoney.Money_4Dago|UseGridMoney.Money_5Dago|UseGridMoney.Money_6Dago";
            this.Price_Use_Day.OffPeakHourRate = "UseGridEnergy.LowPrice";
            this.Price_Use_Day.PeakHourRate = "UseGridEnergy.HighPrice";
            this.Price_Use_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Use_Day.PowerSettings")));
            this.Price_Use_Day.PowerTagName = "UseGridPara.Power";
            this.Price_Use_Day.StandardHourRate = "UseGridEnergy.MediumPrice";
            // 
            // Price_Use_Week
            // 
            this.Price_Use_Week.CurrentPriceTagName = "UseGridMoney.Money_TWeek";
            this.Price_Use_Week.DecimalPlaces = 2;
            this.Price_Use_Week.Driver = this.iDriver1;
            this.Price_Use_Week.LastPriceTagNameCollection = "|UseGridMoney.Money_LWeek|UseGridMoney.Money_2Wago|UseGridMoney.Money_3Wago";
            this.Price_Use_Week.OffPeakHourRate = "UseGridEnergy.LowPrice";
            this.Price_Use_Week.PeakHourRate = "UseGridEnergy.HighPrice";
            this.Price_Use_Week.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Use_Week.PowerSettings")));
            this.Price_Use_Week.PowerTagName = "UseGridPara.Power";
            this.Price_Use_Week.StandardHourRate = "UseGridEnergy.MediumPrice";
            // 
            // Price_Use_Month
            // 
            this.Price_Use_Month.CurrentPriceTagName = "UseGridMoney.Money_TMonth";
            this.Price_Use_Month.DecimalPlaces = 2;
            this.Price_Use_Month.Driver = this.iDriver1;
            this.Price_Use_Month.LastPriceTagNameCollection = null;
            this.Price_Use_Month.OffPeakHourRate = "UseGridEnergy.LowPrice";
            this.Price_Use_Month.PeakHourRate = "UseGridEnergy.HighPrice";
            this.Price_Use_Month.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Use_Month.PowerSettings")));
            this.Price_Use_Month.PowerTagName = "UseGridPara.Power";
            this.Price_Use_Month.StandardHourRate = "UseGridEnergy.MediumPrice";
            // 
            // Price_Use_Year
            // 
            this.Price_Use_Year.CurrentPriceTagName = "UseGridMoney.Money_TYear";
            this.Price_Use_Year.DecimalPlaces = 2;
            this.Price_Use_Year.Driver = this.iDriver1;
            this.Price_Use_Year.LastPriceTagNameCollection = "|UseGridMoney.Money_LYear|UseGridMoney.Money_2Yago|UseGridMoney.Money_3Yago|Us" +
                "eGridMoney.Money_4Yago";
            this.Price_Use_Year.OffPeakHourRate = "UseGridEnergy.LowPrice";
            this.Price_Use_Year.PeakHourRate = "UseGridEnergy.HighPrice";
            this.Price_Use_Year.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Price_Use_Year.PowerSettings")));
            this.Price_Use_Year.PowerTagName = "UseGridPara.Power";
            this.Price_Use_Year.StandardHourRate = "UseGridEnergy.MediumPrice";
            // 
            // Profit_Lmonth
            // 
            this.Profit_Lmonth.Collection = "|UseGridMoney.Money_LMonth&-1|FactoryMoney.Money_LMonth&1|GridMoney.Money_LMonth&" +
                "1";
            this.Profit_Lmonth.DecimalPlaces = 0;
            this.Profit_Lmonth.Driver = this.iDriver1;
            this.Profit_Lmonth.Result = "Ener_Inv_1Money.Money_LMonth";
            // 
            // Profit_2Mago
            // 
            this.Profit_2Mago.Collection = "|UseGridMoney.Money_2Mago&-1|FactoryMoney.Money_2Mago&1|GridMoney.Money_2Mago&1" +
                "";
            this.Profit_2Mago.DecimalPlaces = 0;
            this.Profit_2Mago.Driver = this.iDriver1;
            this.Profit_2Mago.Result = "Ener_Inv_1Money.Money_2Mago";
            // 
            // Profit_3Mago
            // 
            this.Profit_3Mago.Collection = "|UseGridMoney.Money_3Mago&-1|FactoryMoney.Money_3Mago&1|GridMoney.Money_3Mago&1" +
                "";
            this.Profit_3Mago.DecimalPlaces = 0;
            this.Profit_3Mago.Driver = this.iDriver1;
            this.Profit_3Mago.Result = "Ener_Inv_1Money.Money_3Mago";
            // 
            // Profit_4Mago
            // 
            this.Profit_4Mago.Collection = "|UseGridMoney.Money_4Mago&-1|FactoryMoney.Money_4Mago&1|GridMoney.Money_4Mago&1" +
                "";
            this.Profit_4Mago.DecimalPlaces = 0;
            this.Profit_4Mago.Driver = this.iDriver1;
            this.Profit_4Mago.Result = "Ener_Inv_1Money.Money_4Mago";
            // 
            // Profit_5Mago
            // 
            this.Profit_5Mago.Collection = "|FactoryMoney.Money_5Mago&1|UseGridMoney.Money_5Mago&-1|GridMoney.Money_5Mago&1" +
                "";
            this.Profit_5Mago.DecimalPlaces = 0;
            this.Profit_5Mago.Driver = this.iDriver1;
            this.Profit_5Mago.Result = "Ener_Inv_1Money.Money_5Mago";
            // 
            // Profit_6Mago
            // 
            this.Profit_6Mago.Collection = "|UseGridMoney.Money_6Mago&-1|FactoryMoney.Money_6Mago&1|GridMoney.Money_6Mago&1" +
                "";
            this.Profit_6Mago.DecimalPlaces = 0;
            this.Profit_6Mago.Driver = this.iDriver1;
            this.Profit_6Mago.Result = "Ener_Inv_1Money.Money_6Mago";
            // 
            // Profit_7Mago
            // 
            this.Profit_7Mago.Collection = "|UseGridMoney.Money_7Mago&-1|FactoryMoney.Money_7Mago&1|GridMoney.Money_7Mago&1" +
                "";
            this.Profit_7Mago.DecimalPlaces = 0;
            this.Profit_7Mago.Driver = this.iDriver1;
            this.Profit_7Mago.Result = "Ener_Inv_1Money.Money_7Mago";
            // 
            // Profit_8Mago
            // 
            this.Profit_8Mago.Collection = "|UseGridMoney.Money_8Mago&-1|FactoryMoney.Money_8Mago&1|GridMoney.Money_8Mago&1" +
                "";
            this.Profit_8Mago.DecimalPlaces = 0;
            this.Profit_8Mago.Driver = this.iDriver1;
            this.Profit_8Mago.Result = "Ener_Inv_1Money.Money_8Mago";
            // 
            // Profit_9Mago
            // 
            this.Profit_9Mago.Collection = "|UseGridMoney.Money_9Mago&-1|FactoryMoney.Money_9Mago&1|GridMoney.Money_9Mago&1" +
                "";
            this.Profit_9Mago.DecimalPlaces = 0;
            this.Profit_9Mago.Driver = this.iDriver1;
            this.Profit_9Mago.Result = "Ener_Inv_1Money.Money_9Mago";
            // 
            // Profit_10Mago
            // 
            this.Profit_10Mago.Collection = "|UseGridMoney.Money_10Mago&-1|FactoryMoney.Money_10Mago&1|GridMoney.Money_10Mag" +
                "o&1";
            this.Profit_10Mago.DecimalPlaces = 0;
            this.Profit_10Mago.Driver = this.iDriver1;
            this.Profit_10Mago.Result = "Ener_Inv_1Money.Money_10Mago";
            // 
            // Profit_11Mago
            // 
            this.Profit_11Mago.Collection = "|UseGridMoney.Money_11Mago&-1|FactoryMoney.Money_11Mago&1|GridMoney.Money_11Mag" +
                "o&1";
            this.Profit_11Mago.DecimalPlaces = 0;
            this.Profit_11Mago.Driver = this.iDriver1;
            this.Profit_11Mago.Result = "Ener_Inv_1Money.Money_11Mago";
            // 
            // Profit_Today
            // 
            this.Profit_Today.Collection = "|UseGridMoney.Money_Today&-1|FactoryMoney.Money_Today&1|GridMoney.Money_Today&" +
                "1";
            this.Profit_Today.DecimalPlaces = 0;
            this.Profit_Today.Driver = this.iDriver1;
            this.Profit_Today.Result = "Ener_Inv_1Money.Money_Today";
            // 
            // Profit_Yesterday
            // 
            this.Profit_Yesterday.Collection = "|UseGridMoney.Money_Yesterday&-1|FactoryMoney.Money_Yesterday&1|GridMoney.Money" +
                "_Yesterday&1";
            this.Profit_Yesterday.DecimalPlaces = 0;
            this.Profit_Yesterday.Driver = this.iDriver1;
            this.Profit_Yesterday.Result = "Ener_Inv_1Money.Money_Yesterday";
            // 
            // Profit_2Dago
            // 
            this.Profit_2Dago.Collection = "|UseGridMoney.Money_2Dago&-1|FactoryMoney.Money_2Dago&1|GridMoney.Money_2Dago&" +
                "1";
            this.Profit_2Dago.DecimalPlaces = 0;
            this.Profit_2Dago.Driver = this.iDriver1;
            this.Profit_2Dago.Result = "Ener_Inv_1Money.Money_2Dago";
            // 
            // Profit_3Dago
            // 
            this.Profit_3Dago.Collection = "|UseGridMoney.Money_3Dago&-1|FactoryMoney.Money_3Dago&1|GridMoney.Money_3Dago&" +
                "1";
            this.Profit_3Dago.DecimalPlaces = 0;
            this.Profit_3Dago.Driver = this.iDriver1;
            this.Profit_3Dago.Result = "Ener_Inv_1Money.Money_3Dago";
            // 
            // Profit_4Dago
            // 
            this.Profit_4Dago.Collection = "|UseGridMoney.Money_4Dago&-1|FactoryMoney.Money_4Dago&1|GridMoney.Money_4Dago&" +
                "1";
            this.Profit_4Dago.DecimalPlaces = 0;
            this.Profit_4Dago.Driver = this.iDriver1;
            this.Profit_4Dago.Result = "Ener_Inv_1Money.Money_4Dago";
            // 
            // Profit_5Dago
            // 
            this.Profit_5Dago.Collection = "|UseGridMoney.Money_5Dago&-1|FactoryMoney.Money_5Dago&1|GridMoney.Money_5Dago&" +
                "1";
            this.Profit_5Dago.DecimalPlaces = 0;
            this.Profit_5Dago.Driver = this.iDriver1;
            this.Profit_5Dago.Result = "Ener_Inv_1Money.Money_5Dago";
            // 
            // Profit_6Dago
            // 
            this.Profit_6Dago.Collection = "|UseGridMoney.Money_6Dago&-1|FactoryMoney.Money_6Dago&1|GridMoney.Money_6Dago&" +
                "1";
            this.Profit_6Dago.DecimalPlaces = 0;
            this.Profit_6Dago.Driver = this.iDriver1;
            this.Profit_6Dago.Result = "Ener_Inv_1Money.Money_6Dago";
            // 
            // Profit_TWeek
            // 
            this.Profit_TWeek.Collection = "|UseGridMoney.Money_TWeek&-1|FactoryMoney.Money_TWeek&1|GridMoney.Money_TWeek&" +
                "1";
            this.Profit_TWeek.DecimalPlaces = 0;
            this.Profit_TWeek.Driver = this.iDriver1;
            this.Profit_TWeek.Result = "Ener_Inv_1Money.Money_TWeek";
            // 
            // Profit_LWeek
            // 
            this.Profit_LWeek.Collection = "|UseGridMoney.Money_LWeek&-1|FactoryMoney.Money_LWeek&1|GridMoney.Money_LWeek&" +
                "1";
            this.Profit_LWeek.DecimalPlaces = 0;
            this.Profit_LWeek.Driver = this.iDriver1;
            this.Profit_LWeek.Result = "Ener_Inv_1Money.Money_LWeek";
            // 
            // Profit_2Wago
            // 
            this.Profit_2Wago.Collection = "|UseGridMoney.Money_2Wago&-1|FactoryMoney.Money_2Wago&1|GridMoney.Money_2Wago&" +
                "1";
            this.Profit_2Wago.DecimalPlaces = 0;
            this.Profit_2Wago.Driver = this.iDriver1;
            this.Profit_2Wago.Result = "Ener_Inv_1Money.Money_2Wago";
            // 
            // Profit_3Wago
            // 
            this.Profit_3Wago.Collection = "|UseGridMoney.Money_3Wago&-1|GridMoney.Money_3Wago&1|FactoryMoney.Money_3Wago&" +
                "1";
            this.Profit_3Wago.DecimalPlaces = 0;
            this.Profit_3Wago.Driver = this.iDriver1;
            this.Profit_3Wago.Result = "Ener_Inv_1Money.Money_3Wago";
            // 
            // Profit_TYear
            // 
            this.Profit_TYear.Collection = "|UseGridMoney.Money_TYear&-1|GridMoney.Money_TYear&1|FactoryMoney.Money_TYear&" +
                "1";
            this.Profit_TYear.DecimalPlaces = 0;
            this.Profit_TYear.Driver = this.iDriver1;
            this.Profit_TYear.Result = "Ener_Inv_1Money.Money_TYear";
            // 
            // Profit_LYear
            // 
            this.Profit_LYear.Collection = "|UseGridMoney.Money_LYear&-1|GridMoney.Money_LYear&1|FactoryMoney.Money_LYear&" +
                "1";
            this.Profit_LYear.DecimalPlaces = 0;
            this.Profit_LYear.Driver = this.iDriver1;
            this.Profit_LYear.Result = "Ener_Inv_1Money.Money_LYear";
            // 
            // Profit_2Yago
            // 
            this.Profit_2Yago.Collection = "|UseGridMoney.Money_2Yago&-1|GridMoney.Money_2Yago&1|FactoryMoney.Money_2Yago&" +
                "1";
            this.Profit_2Yago.DecimalPlaces = 0;
            this.Profit_2Yago.Driver = this.iDriver1;
            this.Profit_2Yago.Result = "Ener_Inv_1Money.Money_2Yago";
            // 
            // Profit_3Yago
            // 
            this.Profit_3Yago.Collection = "|UseGridMoney.Money_3Yago&-1|GridMoney.Money_3Yago&1|FactoryMoney.Money_3Yago&" +
                "1";
            this.Profit_3Yago.DecimalPlaces = 0;
            this.Profit_3Yago.Driver = this.iDriver1;
            this.Profit_3Yago.Result = "Ener_Inv_1Money.Money_3Yago";
            // 
            // Profit_4Yago
            // 
            this.Profit_4Yago.Collection = "|UseGridMoney.Money_4Yago&-1|GridMoney.Money_4Yago&1|FactoryMoney.Money_4Yago&" +
                "1";
            this.Profit_4Yago.DecimalPlaces = 0;
            this.Profit_4Yago.Driver = this.iDriver1;
            this.Profit_4Yago.Result = "Ener_Inv_1Money.Money_4Yago";
            // 
            // Solar_Inv1_Energy_Logger_Day
            // 
            this.Solar_Inv1_Energy_Logger_Day.DatabaseLog.DatabaseName = "solar2";
            this.Solar_Inv1_Energy_Logger_Day.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            this.Solar_Inv1_Energy_Logger_Day.DatabaseLog.ServerName = "localhost";
            this.Solar_Inv1_Energy_Logger_Day.DatabaseLog.TableName = "power_log_day";
            this.Solar_Inv1_Energy_Logger_Day.DatabaseLog.UserID = "root";
            this.Solar_Inv1_Energy_Logger_Day.DecimalPlaces = 2;
            this.Solar_Inv1_Energy_Logger_Day.Direction = QUADANIX.iEnergyTools.Power.Direction.Import;
            this.Solar_Inv1_Energy_Logger_Day.Driver = this.iDriver1;
            this.Solar_Inv1_Energy_Logger_Day.GroupName = "Solar";
            this.Solar_Inv1_Energy_Logger_Day.LogOnlyReset = true;
            this.Solar_Inv1_Energy_Logger_Day.PowerName = "Inverter 1";
            this.Solar_Inv1_Energy_Logger_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Solar_Inv1_Energy_Logger_Day.PowerSettings")));
            this.Solar_Inv1_Energy_Logger_Day.PowerTagName = "Inverter1Uno.DC_Watts";
            // 
            // Solar_Inv2_Energy_Logger_Day
            // 
            this.Solar_Inv2_Energy_Logger_Day.DatabaseLog.DatabaseName = "solar2";
            this.Solar_Inv2_Energy_Logger_Day.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            this.Solar_Inv2_Energy_Logger_Day.DatabaseLog.ServerName = "localhost";
            this.Solar_Inv2_Energy_Logger_Day.DatabaseLog.TableName = "power_log_day";
            this.Solar_Inv2_Energy_Logger_Day.DatabaseLog.UserID = "root";
            this.Solar_Inv2_Energy_Logger_Day.DecimalPlaces = 2;
            this.Solar_Inv2_Energy_Logger_Day.Direction = QUADANIX.iEnergyTools.Power.Direction.Import;
            this.Solar_Inv2_Energy_Logger_Day.Driver = this.iDriver1;
            this.Solar_Inv2_Energy_Logger_Day.GroupName = "Solar";
            this.Solar_Inv2_Energy_Logger_Day.LogOnlyReset = true;
            this.Solar_Inv2_Energy_Logger_Day.PowerName = "Inverter 2";
            this.Solar_Inv2_Energy_Logger_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Solar_Inv2_Energy_Logger_Day.PowerSettings")));
            this.Solar_Inv2_Energy_Logger_Day.PowerTagName = "Inverter2Uno.DC_Watts";
            // 
            // Grid_Energy_Logger_Day
            // 
            this.Grid_Energy_Logger_Day.DatabaseLog.DatabaseName = "solar2";
            this.Grid_Energy_Logger_Day.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            this.Grid_Energy_Logger_Day.DatabaseLog.ServerName = "localhost";
            this.Grid_Energy_Logger_Day.DatabaseLog.TableName = "power_log_day";
            this.Grid_Energy_Logger_Day.DatabaseLog.UserID = "root";
            this.Grid_Energy_Logger_Day.DecimalPlaces = 2;
            this.Grid_Energy_Logger_Day.Direction = QUADANIX.iEnergyTools.Power.Direction.Export;
            this.Grid_Energy_Logger_Day.Driver = this.iDriver1;
            this.Grid_Energy_Logger_Day.GroupName = "Grid";
            this.Grid_Energy_Logger_Day.LogOnlyReset = true;
            this.Grid_Energy_Logger_Day.PowerName = "Grid";
            this.Grid_Energy_Logger_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Grid_Energy_Logger_Day.PowerSettings")));
            this.Grid_Energy_Logger_Day.PowerTagName = "GridPara.Power";
            // 
            // UseGrid_Energy_Logger_Day
            // 
            this.UseGrid_Energy_Logger_Day.DatabaseLog.DatabaseName = "solar2";
            this.UseGrid_Energy_Logger_Day.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            this.UseGrid_Energy_Logger_Day.DatabaseLog.ServerName = "localhost";
            this.UseGrid_Energy_Logger_Day.DatabaseLog.TableName = "power_log_day";
            this.UseGrid_Energy_Logger_Day.DatabaseLog.UserID = "root";
            this.UseGrid_Energy_Logger_Day.DecimalPlaces = 2;
            this.UseGrid_Energy_Logger_Day.Direction = QUADANIX.iEnergyTools.Power.Direction.Import;
            this.UseGrid_Energy_Logger_Day.Driver = this.iDriver1;
            this.UseGrid_Energy_Logger_Day.GroupName = "Use Grid";
            this.UseGrid_Energy_Logger_Day.LogOnlyReset = true;
            this.UseGrid_Energy_Logger_Day.PowerName = "Use Grid";
            this.UseGrid_Energy_Logger_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("UseGrid_Energy_Logger_Day.PowerSettings")));
            this.UseGrid_Energy_Logger_Day.PowerTagName = "UseGridPara.Power";
            // 
            // Fac_Energy_Logger_Day
            // 
            this.Fac_Energy_Logger_Day.DatabaseLog.DatabaseName = "solar2";
            this.Fac_Energy_Logger_Day.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            this.Fac_Energy_Logger_Day.DatabaseLog.ServerName = "localhost";
            this.Fac_Energy_Logger_Day.DatabaseLog.TableName = "power_log_day";
            this.Fac_Energy_Logger_Day.DatabaseLog.UserID = "root";
            this.Fac_Energy_Logger_Day.DecimalPlaces = 2;
            this.Fac_Energy_Logger_Day.Direction = QUADANIX.iEnergyTools.Power.Direction.Export;
            this.Fac_Energy_Logger_Day.Driver = this.iDriver1;
            this.Fac_Energy_Logger_Day.GroupName = "Factory";
            this.Fac_Energy_Logger_Day.LogOnlyReset = true;
            this.Fac_Energy_Logger_Day.PowerName = "Factory";
            this.Fac_Energy_Logger_Day.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Fac_Energy_Logger_Day.PowerSettings")));
            this.Fac_Energy_Logger_Day.PowerTagName = "FactoryPara.Power";
            // 
            // Solar_Inv1_Energy_Logger_Month
            // 
            this.Solar_Inv1_Energy_Logger_Month.DatabaseLog.DatabaseName = "solar2";
            this.Solar_Inv1_Energy_Logger_Month.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            this.Solar_Inv1_Energy_Logger_Month.DatabaseLog.ServerName = "localhost";
            this.Solar_Inv1_Energy_Logger_Month.DatabaseLog.TableName = "power_log_month";
            this.Solar_Inv1_Energy_Logger_Month.DatabaseLog.UserID = "root";
            this.Solar_Inv1_Energy_Logger_Month.DecimalPlaces = 2;
            this.Solar_Inv1_Energy_Logger_Month.Direction = QUADANIX.iEnergyTools.Power.Direction.Import;
            this.Solar_Inv1_Energy_Logger_Month.Driver = this.iDriver1;
            this.Solar_Inv1_Energy_Logger_Month.GroupName = "Solar";
            this.Solar_Inv1_Energy_Logger_Month.LogOnlyReset = true;
            this.Solar_Inv1_Energy_Logger_Month.PowerName = "Inverter 1";
            this.Solar_Inv1_Energy_Logger_Month.PowerSettings = ((QUADANIX.iEnergyTools.Power.PowerSettings)(resources.GetObject("Solar_Inv1_Energy_Logger_Month.PowerSettings")));
            this.Solar_Inv1_Energy_Logger_Month.PowerTagName = "Inverter1Uno.DC_Watts";
            // 
            // Solar_Inv2_Energy_Logger_Month
            // 
            this.Solar_Inv2_Energy_Logger_Month.DatabaseLog.DatabaseName = "solar2";
            this.Solar_Inv2_Energy_Logger_Month.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            this.Solar_Inv2_Energy_Logger_Month.DatabaseLog.ServerName = "localhost";
            this.Solar_Inv2_Energy_Logger_Month.DatabaseLog.TableName = "power_log_month";
        }
    }
}
