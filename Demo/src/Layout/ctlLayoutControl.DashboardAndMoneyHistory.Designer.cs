namespace Demo.Layout
{
    public partial class ctlLayoutControl
    {
        /// <summary>
        /// The dashboard page, the tab control and the live trends page.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.label26.Dock = System.Windows.Forms.DockStyle.Top;
            this.label26.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(621, 45);
            this.label26.TabIndex = 0;
            this.label26.Text = "Total Energy Sold To Factory";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.panel14);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel13);
            this.tabPage1.Controls.Add(this.panel8);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.panel9);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1302, 649);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dashboard";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.panel14.Controls.Add(this.label16);
            this.panel14.Location = new System.Drawing.Point(3, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1296, 44);
            this.panel14.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(1296, 44);
            this.label16.TabIndex = 0;
            this.label16.Text = "  SOLAR PLANT ENERGY MONITORING";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.panel1.Controls.Add(this.iLabel1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(3, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(318, 100);
            this.panel1.TabIndex = 1;
            // 
            // iLabel1
            // 
            this.iLabel1.Driver = this.iDriver1;
            this.iLabel1.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iLabel1.ForeColor = System.Drawing.Color.White;
            this.iLabel1.Location = new System.Drawing.Point(96, 45);
            this.iLabel1.Name = "iLabel1";
            this.iLabel1.Size = new System.Drawing.Size(215, 40);
            this.iLabel1.TabIndex = 1;
            this.iLabel1.TagName = "Ener_Inv_1Energy.Total_DC_Power";
            this.iLabel1.Text = "0";
            this.iLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.iLabel1.Unit = "W";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(96, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total DC Power";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(10, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 70);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.panel4.Controls.Add(this.iLabel5);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Location = new System.Drawing.Point(329, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(318, 100);
            this.panel4.TabIndex = 2;
            // 
            // iLabel5
            // 
            this.iLabel5.Driver = this.iDriver1;
            this.iLabel5.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iLabel5.ForeColor = System.Drawing.Color.White;
            this.iLabel5.Location = new System.Drawing.Point(96, 45);
            this.iLabel5.Name = "iLabel5";
            this.iLabel5.Size = new System.Drawing.Size(215, 40);
            this.iLabel5.TabIndex = 1;
            this.iLabel5.TagName = "Ener_Inv_1Energy.Profit_Round";
            this.iLabel5.Text = "0";
            this.iLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.iLabel5.Unit = "VND";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(96, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(215, 25);
            this.label8.TabIndex = 0;
            this.label8.Text = "Profit This Month";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Location = new System.Drawing.Point(10, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(70, 70);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.panel2.Controls.Add(this.iLabel2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Location = new System.Drawing.Point(655, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(318, 100);
            this.panel2.TabIndex = 3;
            // 
            // iLabel2
            // 
            this.iLabel2.Driver = this.iDriver1;
            this.iLabel2.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iLabel2.ForeColor = System.Drawing.Color.White;
            this.iLabel2.Location = new System.Drawing.Point(96, 45);
            this.iLabel2.Name = "iLabel2";
            this.iLabel2.Size = new System.Drawing.Size(215, 40);
            this.iLabel2.TabIndex = 1;
            this.iLabel2.TagName = "Ener_Inv_1Energy.Ener_THour";
            this.iLabel2.Text = "0";
            this.iLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.iLabel2.Unit = "kWh";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(96, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(215, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "Energy This Hour";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Location = new System.Drawing.Point(10, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(70, 70);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.panel3.Controls.Add(this.iLabel4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Location = new System.Drawing.Point(981, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(318, 100);
            this.panel3.TabIndex = 4;
            // 
            // iLabel4
            // 
            this.iLabel4.Driver = this.iDriver1;
            this.iLabel4.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iLabel4.ForeColor = System.Drawing.Color.White;
            this.iLabel4.Location = new System.Drawing.Point(96, 45);
            this.iLabel4.Name = "iLabel4";
            this.iLabel4.Size = new System.Drawing.Size(215, 40);
            this.iLabel4.TabIndex = 1;
            this.iLabel4.TagName = "Ener_Inv_1Energy.Ener_Today";
            this.iLabel4.Text = "0";
            this.iLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.iLabel4.Unit = "kWh";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(96, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(215, 25);
            this.label5.TabIndex = 0;
            this.label5.Text = "Energy Today";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Location = new System.Drawing.Point(10, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(70, 70);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.label7);
            this.panel13.Controls.Add(this.iChart29);
            this.panel13.Location = new System.Drawing.Point(3, 158);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(430, 242);
            this.panel13.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(426, 40);
            this.label7.TabIndex = 0;
            this.label7.Text = "Generated Energy By Hour";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // iChart29
            // 
            this.iChart29.AreaSettings.Enable3DStyle = false;
            this.iChart29.AreaSettings.EnableGridX = false;
            this.iChart29.AreaSettings.EnableGridY = true;
            this.iChart29.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart29.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart29.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart29.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart29.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart29.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart29.AxisXSettings.Title = "Hours ago";
            this.iChart29.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart29.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart29.AxisYSettings.Title = "KWh";
            this.iChart29.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Title = "Hours ago";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea1.AxisY.Title = "KWh";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.iChart29.ChartAreas.Add(chartArea1);
            this.iChart29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart29.Collection = "|Ener_Inv_1Energy.Ener_3Hago&3&Blue&Blue&1|Ener_Inv_1Energy.Ener_2Hago&2&Blue&Bl" +
                "ue&1|Ener_Inv_1Energy.Ener_LHour&1&Blue&Blue&1|Ener_Inv_1Energy.Ener_THour&Curre" +
                "nt&Orange&Orange&1";
            this.iChart29.Driver = this.iDriver1;
            this.iChart29.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart29.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart29.LabelSettings.BorderWidth = 1;
            this.iChart29.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart29.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart29.LabelSettings.IsValueShown = true;
            this.iChart29.LabelSettings.Label = "";
            this.iChart29.Location = new System.Drawing.Point(3, 43);
            this.iChart29.Name = "iChart29";
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series1.IsValueShownAsLabel = true;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.LabelBorderColor = System.Drawing.Color.Green;
            series1.LabelForeColor = System.Drawing.Color.Green;
            series1.LabelFormat = "{0.00} ";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.iChart29.Series.Add(series1);
            this.iChart29.Size = new System.Drawing.Size(420, 192);
            this.iChart29.TabIndex = 1;
            this.iChart29.Text = "iChart29";
            title1.BackColor = System.Drawing.Color.White;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.ForeColor = System.Drawing.Color.Green;
            title1.Name = "Title1";
            this.iChart29.Titles.Add(title1);
            this.iChart29.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart29.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart29.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart29.TitleSettings.Text = "";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.iChart28);
            this.panel8.Controls.Add(this.label12);
            this.panel8.Controls.Add(this.iChart1);
            this.panel8.Location = new System.Drawing.Point(439, 158);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(860, 242);
            this.panel8.TabIndex = 6;
            // 
            // iChart28
            // 
            this.iChart28.AreaSettings.Enable3DStyle = false;
            this.iChart28.AreaSettings.EnableGridX = false;
            this.iChart28.AreaSettings.EnableGridY = true;
            this.iChart28.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart28.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart28.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart28.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart28.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart28.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart28.AxisXSettings.Title = "Inverters";
            this.iChart28.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart28.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart28.AxisYSettings.Title = "W";
            this.iChart28.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.Title = "Inverters";
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea2.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea2.AxisY.Title = "W";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea2.BackColor = System.Drawing.Color.White;
            chartArea2.BackSecondaryColor = System.Drawing.Color.White;
            chartArea2.Name = "ChartArea1";
            this.iChart28.ChartAreas.Add(chartArea2);
            this.iChart28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart28.Collection = "|Inverter1Uno.DC_Watts&Inverter 1&SteelBlue&SteelBlue&1|Inverter2Uno.DC_Watts&In" +
                "verter 2&SteelBlue&SteelBlue&1|Ener_Inv_1Energy.Total_DC_Power&Total&Orange&Oran" +
                "ge&1";
            this.iChart28.Driver = this.iDriver1;
            this.iChart28.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart28.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart28.LabelSettings.BorderWidth = 1;
            this.iChart28.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart28.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart28.LabelSettings.IsValueShown = true;
            this.iChart28.LabelSettings.Label = "";
            this.iChart28.Location = new System.Drawing.Point(3, 43);
            this.iChart28.Name = "iChart28";
            series2.ChartArea = "ChartArea1";
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = System.Drawing.Color.White;
            series2.LabelBorderColor = System.Drawing.Color.Green;
            series2.LabelForeColor = System.Drawing.Color.Green;
            series2.LabelFormat = "{0} ";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.iChart28.Series.Add(series2);
            this.iChart28.Size = new System.Drawing.Size(420, 192);
            this.iChart28.TabIndex = 1;
            this.iChart28.Text = "iChart28";
            title2.BackColor = System.Drawing.Color.White;
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title2.ForeColor = System.Drawing.Color.Green;
            title2.Name = "Title1";
            this.iChart28.Titles.Add(title2);
            this.iChart28.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart28.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart28.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart28.TitleSettings.Text = "";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(856, 40);
            this.label12.TabIndex = 0;
            this.label12.Text = "Live Power";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // iChart1
            // 
            this.iChart1.AreaSettings.Enable3DStyle = false;
            this.iChart1.AreaSettings.EnableGridX = false;
            this.iChart1.AreaSettings.EnableGridY = true;
            this.iChart1.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart1.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart1.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart1.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart1.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart1.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart1.AxisXSettings.Title = "Meters";
            this.iChart1.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart1.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart1.AxisYSettings.Title = "W";
            this.iChart1.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.Title = "Meters";
            chartArea3.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea3.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea3.AxisY.Title = "W";
            chartArea3.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea3.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea3.BackColor = System.Drawing.Color.White;
            chartArea3.BackSecondaryColor = System.Drawing.Color.White;
            chartArea3.Name = "ChartArea1";
            this.iChart1.ChartAreas.Add(chartArea3);
            this.iChart1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart1.Collection = "|GridPara.Power&Grid&SeaGreen&SeaGreen&1|FactoryPara.Power&Factory&SeaGreen&SeaG" +
                "reen&1|UseGridPara.Power&Use Grid&IndianRed&IndianRed&1";
            this.iChart1.Driver = this.iDriver1;
            this.iChart1.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart1.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart1.LabelSettings.BorderWidth = 1;
            this.iChart1.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart1.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart1.LabelSettings.IsValueShown = true;
            this.iChart1.LabelSettings.Label = "";
            this.iChart1.Location = new System.Drawing.Point(430, 43);
            this.iChart1.Name = "iChart1";
            series3.ChartArea = "ChartArea1";
            series3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series3.IsValueShownAsLabel = true;
            series3.LabelBackColor = System.Drawing.Color.White;
            series3.LabelBorderColor = System.Drawing.Color.Green;
            series3.LabelForeColor = System.Drawing.Color.Green;
            series3.LabelFormat = "{0} ";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.iChart1.Series.Add(series3);
            this.iChart1.Size = new System.Drawing.Size(420, 192);
            this.iChart1.TabIndex = 2;
            this.iChart1.Text = "iChart1";
            title3.BackColor = System.Drawing.Color.White;
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title3.ForeColor = System.Drawing.Color.Green;
            title3.Name = "Title1";
            this.iChart1.Titles.Add(title3);
            this.iChart1.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart1.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart1.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart1.TitleSettings.Text = "";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.iChart2);
            this.panel5.Location = new System.Drawing.Point(3, 404);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(430, 242);
            this.panel5.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(426, 40);
            this.label10.TabIndex = 0;
            this.label10.Text = "Energy Today";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // iChart2
            // 
            this.iChart2.AreaSettings.Enable3DStyle = false;
            this.iChart2.AreaSettings.EnableGridX = false;
            this.iChart2.AreaSettings.EnableGridY = true;
            this.iChart2.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart2.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart2.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart2.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart2.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart2.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart2.AxisXSettings.Title = "Today";
            this.iChart2.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart2.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart2.AxisYSettings.Title = "KWh";
            this.iChart2.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea4.AxisX.MajorGrid.Enabled = false;
            chartArea4.AxisX.Title = "Today";
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea4.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea4.AxisY.Title = "KWh";
            chartArea4.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea4.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea4.BackColor = System.Drawing.Color.White;
            chartArea4.BackSecondaryColor = System.Drawing.Color.White;
            chartArea4.Name = "ChartArea1";
            this.iChart2.ChartAreas.Add(chartArea4);
            this.iChart2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart2.Collection = "|Ener_Inv_1Energy.Ener_Today&Generated&Orange&Orange&1|FactoryEnergy.Ener_Today&" +
                "Factory&SeaGreen&SeaGreen&1|GridEnergy.Ener_Today&Grid&SeaGreen&SeaGreen&1|UseGr" +
                "idEnergy.Ener_Today&Use Grid&IndianRed&IndianRed&1";
            this.iChart2.Driver = this.iDriver1;
            this.iChart2.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart2.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart2.LabelSettings.BorderWidth = 1;
            this.iChart2.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart2.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart2.LabelSettings.IsValueShown = true;
            this.iChart2.LabelSettings.Label = "";
            this.iChart2.Location = new System.Drawing.Point(3, 43);
            this.iChart2.Name = "iChart2";
            series4.ChartArea = "ChartArea1";
            series4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series4.IsValueShownAsLabel = true;
            series4.LabelBackColor = System.Drawing.Color.White;
            series4.LabelBorderColor = System.Drawing.Color.Green;
            series4.LabelForeColor = System.Drawing.Color.Green;
            series4.LabelFormat = "{0.00} ";
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.iChart2.Series.Add(series4);
            this.iChart2.Size = new System.Drawing.Size(420, 192);
            this.iChart2.TabIndex = 1;
            this.iChart2.Text = "iChart2";
            title4.BackColor = System.Drawing.Color.White;
            title4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title4.ForeColor = System.Drawing.Color.Green;
            title4.Name = "Title1";
            this.iChart2.Titles.Add(title4);
            this.iChart2.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart2.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart2.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart2.TitleSettings.Text = "";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.iPieChart1);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Location = new System.Drawing.Point(439, 404);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(420, 242);
            this.panel7.TabIndex = 8;
            // 
            // iPieChart1
            // 
            this.iPieChart1.Collection = "|FactoryPara.Power&Factory&SeaGreen|GridPara.Power&Grid&SteelBlue|UseGridPara.Power&Use Grid&IndianRed";
            this.iPieChart1.Driver = this.iDriver1;
            this.iPieChart1.Location = new System.Drawing.Point(3, 43);
            this.iPieChart1.Name = "iPieChart1";
            this.iPieChart1.Size = new System.Drawing.Size(410, 192);
            this.iPieChart1.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(416, 40);
            this.label18.TabIndex = 0;
            this.label18.Text = "Power Share";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.label19);
            this.panel9.Location = new System.Drawing.Point(865, 404);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(434, 242);
            this.panel9.TabIndex = 9;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.iGauge1802);
            this.panel11.Controls.Add(this.label21);
            this.panel11.Location = new System.Drawing.Point(146, 43);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(138, 192);
            this.panel11.TabIndex = 2;
            // 
            // iGauge1802
            // 
            this.iGauge1802.Driver = this.iDriver1;
            this.iGauge1802.Location = new System.Drawing.Point(0, 30);
            this.iGauge1802.Maximum = 100000D;
            this.iGauge1802.Name = "iGauge1802";
            this.iGauge1802.Size = new System.Drawing.Size(138, 150);
            this.iGauge1802.TabIndex = 1;
            this.iGauge1802.TagName = "Inverter2Uno.DC_Watts";
            this.iGauge1802.Unit = "W";
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(138, 25);
            this.label21.TabIndex = 0;
            this.label21.Text = "Inverter 2";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.iGauge1803);
            this.panel12.Controls.Add(this.label22);
            this.panel12.Location = new System.Drawing.Point(289, 43);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(138, 192);
            this.panel12.TabIndex = 3;
            // 
            // iGauge1803
            // 
            this.iGauge1803.Driver = this.iDriver1;
            this.iGauge1803.Location = new System.Drawing.Point(0, 30);
            this.iGauge1803.Maximum = 200000D;
            this.iGauge1803.Name = "iGauge1803";
            this.iGauge1803.Size = new System.Drawing.Size(138, 150);
            this.iGauge1803.TabIndex = 1;
            this.iGauge1803.TagName = "Ener_Inv_1Energy.Total_DC_Power";
            this.iGauge1803.Unit = "W";
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(138, 25);
            this.label22.TabIndex = 0;
            this.label22.Text = "Total DC";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.iGauge1801);
            this.panel10.Controls.Add(this.label20);
            this.panel10.Location = new System.Drawing.Point(3, 43);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(138, 192);
            this.panel10.TabIndex = 1;
            // 
            // iGauge1801
            // 
            this.iGauge1801.Driver = this.iDriver1;
            this.iGauge1801.Location = new System.Drawing.Point(0, 30);
            this.iGauge1801.Maximum = 100000D;
            this.iGauge1801.Name = "iGauge1801";
            this.iGauge1801.Size = new System.Drawing.Size(138, 150);
            this.iGauge1801.TabIndex = 1;
            this.iGauge1801.TagName = "Inverter1Uno.DC_Watts";
            this.iGauge1801.Unit = "W";
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(138, 25);
            this.label20.TabIndex = 0;
            this.label20.Text = "Inverter 1";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(163)))), ((int)(((byte)(69)))));
            this.label19.Dock = System.Windows.Forms.DockStyle.Top;
            this.label19.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(430, 40);
            this.label19.TabIndex = 0;
            this.label19.Text = "Inverters";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage35);
            this.tabControl1.Location = new System.Drawing.Point(4, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1310, 675);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage35
            // 
            this.tabPage35.BackColor = System.Drawing.Color.White;
            this.tabPage35.Controls.Add(this.groupBox2);
            this.tabPage35.Controls.Add(this.groupBox1);
            this.tabPage35.Location = new System.Drawing.Point(4, 22);
            this.tabPage35.Name = "tabPage35";
            this.tabPage35.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage35.Size = new System.Drawing.Size(1302, 649);
            this.tabPage35.TabIndex = 3;
            this.tabPage35.Text = "Trends";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.iRealtimeTrend6);
            this.groupBox2.Controls.Add(this.iRealtimeTrend5);
            this.groupBox2.Controls.Add(this.iRealtimeTrend4);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(654, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(645, 640);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Meters";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 17);
            this.label17.TabIndex = 0;
            this.label17.Text = "Grid (W)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 230);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 17);
            this.label23.TabIndex = 2;
            this.label23.Text = "Factory (W)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 435);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 17);
            this.label24.TabIndex = 4;
            this.label24.Text = "Use Grid (W)";
            // 
            // iRealtimeTrend4
            // 
            this.iRealtimeTrend4.BackColor = System.Drawing.Color.White;
            this.iRealtimeTrend4.Driver = this.iDriver1;
            this.iRealtimeTrend4.LineColor = System.Drawing.Color.SteelBlue;
            this.iRealtimeTrend4.Location = new System.Drawing.Point(12, 47);
            this.iRealtimeTrend4.Name = "iRealtimeTrend4";
            this.iRealtimeTrend4.Size = new System.Drawing.Size(620, 175);
            this.iRealtimeTrend4.TabIndex = 1;
            this.iRealtimeTrend4.TagName = "GridPara.Power";
            // 
            // iRealtimeTrend5
            // 
            this.iRealtimeTrend5.BackColor = System.Drawing.Color.White;
            this.iRealtimeTrend5.Driver = this.iDriver1;
            this.iRealtimeTrend5.LineColor = System.Drawing.Color.SeaGreen;
            this.iRealtimeTrend5.Location = new System.Drawing.Point(12, 252);
            this.iRealtimeTrend5.Name = "iRealtimeTrend5";
            this.iRealtimeTrend5.Size = new System.Drawing.Size(620, 175);
            this.iRealtimeTrend5.TabIndex = 3;
            this.iRealtimeTrend5.TagName = "FactoryPara.Power";
            // 
            // iRealtimeTrend6
            // 
            this.iRealtimeTrend6.BackColor = System.Drawing.Color.White;
            this.iRealtimeTrend6.Driver = this.iDriver1;
            this.iRealtimeTrend6.LineColor = System.Drawing.Color.IndianRed;
            this.iRealtimeTrend6.Location = new System.Drawing.Point(12, 457);
            this.iRealtimeTrend6.Name = "iRealtimeTrend6";
            this.iRealtimeTrend6.Size = new System.Drawing.Size(620, 175);
            this.iRealtimeTrend6.TabIndex = 5;
            this.iRealtimeTrend6.TagName = "UseGridPara.Power";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.iRealtimeTrend3);
            this.groupBox1.Controls.Add(this.iRealtimeTrend2);
            this.groupBox1.Controls.Add(this.iRealtimeTrend1);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(645, 640);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Solar";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Inverter 1 (W)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 230);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "Inverter 2 (W)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 435);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 17);
            this.label15.TabIndex = 4;
            this.label15.Text = "Total DC Power (W)";
            // 
            // iRealtimeTrend1
            // 
            this.iRealtimeTrend1.BackColor = System.Drawing.Color.White;
            this.iRealtimeTrend1.Driver = this.iDriver1;
            this.iRealtimeTrend1.LineColor = System.Drawing.Color.RoyalBlue;
            this.iRealtimeTrend1.Location = new System.Drawing.Point(12, 47);
            this.iRealtimeTrend1.Name = "iRealtimeTrend1";
            this.iRealtimeTrend1.Size = new System.Drawing.Size(620, 175);
            this.iRealtimeTrend1.TabIndex = 1;
            this.iRealtimeTrend1.TagName = "Inverter1Uno.DC_Watts";
            // 
            // iRealtimeTrend2
            // 
            this.iRealtimeTrend2.BackColor = System.Drawing.Color.White;
            this.iRealtimeTrend2.Driver = this.iDriver1;
            this.iRealtimeTrend2.LineColor = System.Drawing.Color.RoyalBlue;
            this.iRealtimeTrend2.Location = new System.Drawing.Point(12, 252);
            this.iRealtimeTrend2.Name = "iRealtimeTrend2";
            this.iRealtimeTrend2.Size = new System.Drawing.Size(620, 175);
            this.iRealtimeTrend2.TabIndex = 3;
            this.iRealtimeTrend2.TagName = "Inverter2Uno.DC_Watts";
            // 
            // iRealtimeTrend3
            // 
            this.iRealtimeTrend3.BackColor = System.Drawing.Color.White;
            this.iRealtimeTrend3.Driver = this.iDriver1;
            this.iRealtimeTrend3.LineColor = System.Drawing.Color.Orange;
            this.iRealtimeTrend3.Location = new System.Drawing.Point(12, 457);
            this.iRealtimeTrend3.Name = "iRealtimeTrend3";
            this.iRealtimeTrend3.Size = new System.Drawing.Size(620, 175);
            this.iRealtimeTrend3.TabIndex = 5;
            this.iRealtimeTrend3.TagName = "Ener_Inv_1Energy.Total_DC_Power";
        }

        /// <summary>
        /// The money history page: sold to the grid, profit and purchased from the grid.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title8 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title9 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea10 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title10 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea11 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title11 = new System.Windows.Forms.DataVisualization.Charting.Title();
            // 
            // tabPage14
            // 
            this.tabPage14.BackColor = System.Drawing.Color.White;
            this.tabPage14.Controls.Add(this.panel20);
            this.tabPage14.Controls.Add(this.panel23);
            this.tabPage14.Controls.Add(this.panel22);
            this.tabPage14.Controls.Add(this.panel21);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(1302, 649);
            this.tabPage14.TabIndex = 2;
            this.tabPage14.Text = "Money History";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel20.Controls.Add(this.tabControl6);
            this.panel20.Controls.Add(this.label3);
            this.panel20.Location = new System.Drawing.Point(658, 6);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(625, 315);
            this.panel20.TabIndex = 7;
            // 
            // tabControl6
            // 
            this.tabControl6.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl6.Controls.Add(this.tabPage32);
            this.tabControl6.Controls.Add(this.tabPage15);
            this.tabControl6.Controls.Add(this.tabPage16);
            this.tabControl6.Controls.Add(this.tabPage17);
            this.tabControl6.Location = new System.Drawing.Point(1, 49);
            this.tabControl6.Multiline = true;
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(622, 259);
            this.tabControl6.TabIndex = 1;
            // 
            // tabPage32
            // 
            this.tabPage32.Controls.Add(this.iChart35);
            this.tabPage32.Location = new System.Drawing.Point(24, 4);
            this.tabPage32.Name = "tabPage32";
            this.tabPage32.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage32.Size = new System.Drawing.Size(594, 251);
            this.tabPage32.TabIndex = 3;
            this.tabPage32.Text = "Day";
            this.tabPage32.UseVisualStyleBackColor = true;
            // 
            // iChart35
            // 
            this.iChart35.AreaSettings.Enable3DStyle = false;
            this.iChart35.AreaSettings.EnableGridX = false;
            this.iChart35.AreaSettings.EnableGridY = true;
            this.iChart35.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart35.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart35.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart35.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart35.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart35.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart35.AxisXSettings.Title = "Days ago";
            this.iChart35.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart35.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart35.AxisYSettings.Title = "Million VND";
            this.iChart35.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Title = "Days ago";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea1.AxisY.Title = "Million VND";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.iChart35.ChartAreas.Add(chartArea1);
            this.iChart35.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart35.Collection = "|GridMoney.Money_6Dago&6&Blue&Blue&1|GridMoney.Money_5Dago&5&Blue&Blue&1|GridMon" +
                "ey.Money_4Dago&4&Blue&Blue&1|GridMoney.Money_3Dago&3&Blue&Blue&1|GridMoney.Money" +
                "_2Dago&2&Blue&Blue&1|GridMoney.Money_Yesterday&1&Blue&Blue&1|GridMoney.Money_Tod" +
                "ay&Current&Orange&Orange&1";
            this.iChart35.Driver = this.iDriver1;
            this.iChart35.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart35.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart35.LabelSettings.BorderWidth = 1;
            this.iChart35.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart35.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart35.LabelSettings.IsValueShown = true;
            this.iChart35.LabelSettings.Label = "";
            this.iChart35.Location = new System.Drawing.Point(3, 3);
            this.iChart35.Name = "iChart35";
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series1.IsValueShownAsLabel = true;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.LabelBorderColor = System.Drawing.Color.Green;
            series1.LabelForeColor = System.Drawing.Color.Green;
            series1.LabelFormat = "{0.00} ";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.iChart35.Series.Add(series1);
            this.iChart35.Size = new System.Drawing.Size(588, 245);
            this.iChart35.TabIndex = 8;
            this.iChart35.Text = "iChart35";
            title1.BackColor = System.Drawing.Color.White;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.ForeColor = System.Drawing.Color.Green;
            title1.Name = "Title1";
            this.iChart35.Titles.Add(title1);
            this.iChart35.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart35.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart35.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart35.TitleSettings.Text = "";
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.iChart16);
            this.tabPage15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage15.Location = new System.Drawing.Point(24, 4);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(594, 251);
            this.tabPage15.TabIndex = 0;
            this.tabPage15.Text = "Week";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // iChart16
            // 
            this.iChart16.AreaSettings.Enable3DStyle = false;
            this.iChart16.AreaSettings.EnableGridX = false;
            this.iChart16.AreaSettings.EnableGridY = true;
            this.iChart16.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart16.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart16.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart16.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart16.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart16.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart16.AxisXSettings.Title = "Weeks ago";
            this.iChart16.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart16.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart16.AxisYSettings.Title = "Million VND";
            this.iChart16.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.Title = "Weeks ago";
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea2.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea2.AxisY.Title = "Million VND";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea2.BackColor = System.Drawing.Color.White;
            chartArea2.BackSecondaryColor = System.Drawing.Color.White;
            chartArea2.Name = "ChartArea1";
            this.iChart16.ChartAreas.Add(chartArea2);
            this.iChart16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart16.Collection = "|GridMoney.Money_3Wago&3&Blue&Blue&1|GridMoney.Money_2Wago&2&Blue&Blue&1|GridMon" +
                "ey.Money_LWeek&1&Blue&Blue&1|GridMoney.Money_TWeek&Current&Orange&Orange&1";
            this.iChart16.Driver = this.iDriver1;
            this.iChart16.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart16.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart16.LabelSettings.BorderWidth = 1;
            this.iChart16.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart16.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart16.LabelSettings.IsValueShown = true;
            this.iChart16.LabelSettings.Label = "";
            this.iChart16.Location = new System.Drawing.Point(3, 3);
            this.iChart16.Name = "iChart16";
            series2.ChartArea = "ChartArea1";
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = System.Drawing.Color.White;
            series2.LabelBorderColor = System.Drawing.Color.Green;
            series2.LabelForeColor = System.Drawing.Color.Green;
            series2.LabelFormat = "{0.00} ";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.iChart16.Series.Add(series2);
            this.iChart16.Size = new System.Drawing.Size(588, 245);
            this.iChart16.TabIndex = 8;
            this.iChart16.Text = "iChart16";
            title2.BackColor = System.Drawing.Color.White;
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title2.ForeColor = System.Drawing.Color.Green;
            title2.Name = "Title1";
            this.iChart16.Titles.Add(title2);
            this.iChart16.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart16.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart16.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart16.TitleSettings.Text = "";
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.iChart17);
            this.tabPage16.Location = new System.Drawing.Point(24, 4);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(594, 251);
            this.tabPage16.TabIndex = 1;
            this.tabPage16.Text = "Month";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // iChart17
            // 
            this.iChart17.AreaSettings.Enable3DStyle = false;
            this.iChart17.AreaSettings.EnableGridX = false;
            this.iChart17.AreaSettings.EnableGridY = true;
            this.iChart17.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart17.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart17.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart17.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart17.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart17.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart17.AxisXSettings.Title = "Months ago";
            this.iChart17.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart17.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart17.AxisYSettings.Title = "Million VND";
            this.iChart17.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.Title = "Months ago";
            chartArea3.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea3.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea3.AxisY.Title = "Million VND";
            chartArea3.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea3.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea3.BackColor = System.Drawing.Color.White;
            chartArea3.BackSecondaryColor = System.Drawing.Color.White;
            chartArea3.Name = "ChartArea1";
            this.iChart17.ChartAreas.Add(chartArea3);
            this.iChart17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart17.Collection = "|GridMoney.Money_11Mago&11&Blue&Blue&1|GridMoney.Money_10Mago&10&Blue&Blue&1|Gri" +
                "dMoney.Money_9Mago&9&Blue&Blue&1|GridMoney.Money_8Mago&8&Blue&Blue&1|GridMoney.M" +
                "oney_7Mago&7&Blue&Blue&1|GridMoney.Money_6Mago&6&Blue&Blue&1|GridMoney.Money_5Ma" +
                "go&5&Blue&Blue&1|GridMoney.Money_4Mago&4&Blue&Blue&1|GridMoney.Money_3Mago&3&Blu" +
                "e&Blue&1|GridMoney.Money_2Mago&2&Blue&Blue&1|GridMoney.Money_LMonth&1&Blue&Blue&" +
                "1|GridMoney.Money_TMonth&Current&Orange&Orange&1";
            this.iChart17.Driver = this.iDriver1;
            this.iChart17.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart17.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart17.LabelSettings.BorderWidth = 1;
            this.iChart17.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart17.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart17.LabelSettings.IsValueShown = true;
            this.iChart17.LabelSettings.Label = "";
            this.iChart17.Location = new System.Drawing.Point(3, 3);
            this.iChart17.Name = "iChart17";
            series3.ChartArea = "ChartArea1";
            series3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series3.IsValueShownAsLabel = true;
            series3.LabelBackColor = System.Drawing.Color.White;
            series3.LabelBorderColor = System.Drawing.Color.Green;
            series3.LabelForeColor = System.Drawing.Color.Green;
            series3.LabelFormat = "{0.00} ";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.iChart17.Series.Add(series3);
            this.iChart17.Size = new System.Drawing.Size(588, 245);
            this.iChart17.TabIndex = 8;
            this.iChart17.Text = "iChart17";
            title3.BackColor = System.Drawing.Color.White;
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title3.ForeColor = System.Drawing.Color.Green;
            title3.Name = "Title1";
            this.iChart17.Titles.Add(title3);
            this.iChart17.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart17.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart17.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart17.TitleSettings.Text = "";
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.iChart18);
            this.tabPage17.Location = new System.Drawing.Point(24, 4);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(594, 251);
            this.tabPage17.TabIndex = 2;
            this.tabPage17.Text = "Year";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // iChart18
            // 
            this.iChart18.AreaSettings.Enable3DStyle = false;
            this.iChart18.AreaSettings.EnableGridX = false;
            this.iChart18.AreaSettings.EnableGridY = true;
            this.iChart18.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart18.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart18.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart18.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart18.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart18.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart18.AxisXSettings.Title = "Years ago";
            this.iChart18.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart18.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart18.AxisYSettings.Title = "Million VND";
            this.iChart18.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea4.AxisX.MajorGrid.Enabled = false;
            chartArea4.AxisX.Title = "Years ago";
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea4.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea4.AxisY.Title = "Million VND";
            chartArea4.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea4.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea4.BackColor = System.Drawing.Color.White;
            chartArea4.BackSecondaryColor = System.Drawing.Color.White;
            chartArea4.Name = "ChartArea1";
            this.iChart18.ChartAreas.Add(chartArea4);
            this.iChart18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart18.Collection = "|GridMoney.Money_4Yago&4&Blue&Blue&1|GridMoney.Money_3Yago&3&Blue&Blue&1|GridMon" +
                "ey.Money_2Yago&2&Blue&Blue&1|GridMoney.Money_LYear&1&Blue&Blue&1|GridMoney.Money" +
                "_TYear&Current&Orange&Orange&1";
            this.iChart18.Driver = this.iDriver1;
            this.iChart18.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart18.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart18.LabelSettings.BorderWidth = 1;
            this.iChart18.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart18.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart18.LabelSettings.IsValueShown = true;
            this.iChart18.LabelSettings.Label = "";
            this.iChart18.Location = new System.Drawing.Point(3, 3);
            this.iChart18.Name = "iChart18";
            series4.ChartArea = "ChartArea1";
            series4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series4.IsValueShownAsLabel = true;
            series4.LabelBackColor = System.Drawing.Color.White;
            series4.LabelBorderColor = System.Drawing.Color.Green;
            series4.LabelForeColor = System.Drawing.Color.Green;
            series4.LabelFormat = "{0.00} ";
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.iChart18.Series.Add(series4);
            this.iChart18.Size = new System.Drawing.Size(588, 245);
            this.iChart18.TabIndex = 8;
            this.iChart18.Text = "iChart18";
            title4.BackColor = System.Drawing.Color.White;
            title4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title4.ForeColor = System.Drawing.Color.Green;
            title4.Name = "Title1";
            this.iChart18.Titles.Add(title4);
            this.iChart18.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart18.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart18.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart18.TitleSettings.Text = "";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(63)))), ((int)(((byte)(68)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(621, 45);
            this.label3.TabIndex = 0;
            this.label3.Text = "Total Sold To Grid";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.White;
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel23.Controls.Add(this.tabControl9);
            this.panel23.Controls.Add(this.label6);
            this.panel23.Location = new System.Drawing.Point(27, 331);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(625, 315);
            this.panel23.TabIndex = 7;
            // 
            // tabControl9
            // 
            this.tabControl9.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl9.Controls.Add(this.tabPage34);
            this.tabControl9.Controls.Add(this.tabPage24);
            this.tabControl9.Controls.Add(this.tabPage25);
            this.tabControl9.Controls.Add(this.tabPage26);
            this.tabControl9.Location = new System.Drawing.Point(1, 49);
            this.tabControl9.Multiline = true;
            this.tabControl9.Name = "tabControl9";
            this.tabControl9.SelectedIndex = 0;
            this.tabControl9.Size = new System.Drawing.Size(622, 259);
            this.tabControl9.TabIndex = 1;
            // 
            // tabPage34
            // 
            this.tabPage34.Controls.Add(this.iChart37);
            this.tabPage34.Location = new System.Drawing.Point(24, 4);
            this.tabPage34.Name = "tabPage34";
            this.tabPage34.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage34.Size = new System.Drawing.Size(594, 251);
            this.tabPage34.TabIndex = 3;
            this.tabPage34.Text = "Day";
            this.tabPage34.UseVisualStyleBackColor = true;
            // 
            // iChart37
            // 
            this.iChart37.AreaSettings.Enable3DStyle = false;
            this.iChart37.AreaSettings.EnableGridX = false;
            this.iChart37.AreaSettings.EnableGridY = true;
            this.iChart37.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart37.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart37.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart37.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart37.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart37.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart37.AxisXSettings.Title = "Days ago";
            this.iChart37.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart37.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart37.AxisYSettings.Title = "Million VND";
            this.iChart37.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea5.AxisX.MajorGrid.Enabled = false;
            chartArea5.AxisX.Title = "Days ago";
            chartArea5.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea5.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea5.AxisY.Title = "Million VND";
            chartArea5.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea5.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea5.BackColor = System.Drawing.Color.White;
            chartArea5.BackSecondaryColor = System.Drawing.Color.White;
            chartArea5.Name = "ChartArea1";
            this.iChart37.ChartAreas.Add(chartArea5);
            this.iChart37.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart37.Collection = "|Ener_Inv_1Money.Money_6Dago&6&Blue&Blue&1|Ener_Inv_1Money.Money_5Dago&5&Blue&Bl" +
                "ue&1|Ener_Inv_1Money.Money_4Dago&4&Blue&Blue&1|Ener_Inv_1Money.Money_3Dago&3&Blu" +
                "e&Blue&1|Ener_Inv_1Money.Money_2Dago&2&Blue&Blue&1|Ener_Inv_1Money.Money_Yesterd" +
                "ay&1&Blue&Blue&1|Ener_Inv_1Money.Money_Today&Current&Orange&Orange&1";
            this.iChart37.Driver = this.iDriver1;
            this.iChart37.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart37.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart37.LabelSettings.BorderWidth = 1;
            this.iChart37.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart37.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart37.LabelSettings.IsValueShown = true;
            this.iChart37.LabelSettings.Label = "";
            this.iChart37.Location = new System.Drawing.Point(3, 3);
            this.iChart37.Name = "iChart37";
            series5.ChartArea = "ChartArea1";
            series5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series5.IsValueShownAsLabel = true;
            series5.LabelBackColor = System.Drawing.Color.White;
            series5.LabelBorderColor = System.Drawing.Color.Green;
            series5.LabelForeColor = System.Drawing.Color.Green;
            series5.LabelFormat = "{0.00} ";
            series5.Legend = "Legend1";
            series5.Name = "Series1";
            this.iChart37.Series.Add(series5);
            this.iChart37.Size = new System.Drawing.Size(588, 245);
            this.iChart37.TabIndex = 8;
            this.iChart37.Text = "iChart37";
            title5.BackColor = System.Drawing.Color.White;
            title5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title5.ForeColor = System.Drawing.Color.Green;
            title5.Name = "Title1";
            this.iChart37.Titles.Add(title5);
            this.iChart37.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart37.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart37.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart37.TitleSettings.Text = "";
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.iChart25);
            this.tabPage24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage24.Location = new System.Drawing.Point(24, 4);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage24.Size = new System.Drawing.Size(594, 251);
            this.tabPage24.TabIndex = 0;
            this.tabPage24.Text = "Week";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // iChart25
            // 
            this.iChart25.AreaSettings.Enable3DStyle = false;
            this.iChart25.AreaSettings.EnableGridX = false;
            this.iChart25.AreaSettings.EnableGridY = true;
            this.iChart25.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart25.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart25.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart25.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart25.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart25.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart25.AxisXSettings.Title = "Weeks ago";
            this.iChart25.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart25.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart25.AxisYSettings.Title = "Million VND";
            this.iChart25.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea6.AxisX.MajorGrid.Enabled = false;
            chartArea6.AxisX.Title = "Weeks ago";
            chartArea6.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea6.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea6.AxisY.Title = "Million VND";
            chartArea6.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea6.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea6.BackColor = System.Drawing.Color.White;
            chartArea6.BackSecondaryColor = System.Drawing.Color.White;
            chartArea6.Name = "ChartArea1";
            this.iChart25.ChartAreas.Add(chartArea6);
            this.iChart25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart25.Collection = "|Ener_Inv_1Money.Money_3Wago&3&Blue&Blue&1|Ener_Inv_1Money.Money_2Wago&2&Blue&Bl" +
                "ue&1|Ener_Inv_1Money.Money_LWeek&1&Blue&Blue&1|Ener_Inv_1Money.Money_TWeek&Curre" +
                "nt&Orange&Orange&1";
            this.iChart25.Driver = this.iDriver1;
            this.iChart25.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart25.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart25.LabelSettings.BorderWidth = 1;
            this.iChart25.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart25.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart25.LabelSettings.IsValueShown = true;
            this.iChart25.LabelSettings.Label = "";
            this.iChart25.Location = new System.Drawing.Point(3, 3);
            this.iChart25.Name = "iChart25";
            series6.ChartArea = "ChartArea1";
            series6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series6.IsValueShownAsLabel = true;
            series6.LabelBackColor = System.Drawing.Color.White;
            series6.LabelBorderColor = System.Drawing.Color.Green;
            series6.LabelForeColor = System.Drawing.Color.Green;
            series6.LabelFormat = "{0.00} ";
            series6.Legend = "Legend1";
            series6.Name = "Series1";
            this.iChart25.Series.Add(series6);
            this.iChart25.Size = new System.Drawing.Size(588, 245);
            this.iChart25.TabIndex = 8;
            this.iChart25.Text = "iChart25";
            title6.BackColor = System.Drawing.Color.White;
            title6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title6.ForeColor = System.Drawing.Color.Green;
            title6.Name = "Title1";
            this.iChart25.Titles.Add(title6);
            this.iChart25.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart25.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart25.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart25.TitleSettings.Text = "";
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.iChart26);
            this.tabPage25.Location = new System.Drawing.Point(24, 4);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage25.Size = new System.Drawing.Size(594, 251);
            this.tabPage25.TabIndex = 1;
            this.tabPage25.Text = "Month";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // iChart26
            // 
            this.iChart26.AreaSettings.Enable3DStyle = false;
            this.iChart26.AreaSettings.EnableGridX = false;
            this.iChart26.AreaSettings.EnableGridY = true;
            this.iChart26.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart26.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart26.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart26.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart26.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart26.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart26.AxisXSettings.Title = "Months ago";
            this.iChart26.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart26.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart26.AxisYSettings.Title = "Million VND";
            this.iChart26.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea7.AxisX.MajorGrid.Enabled = false;
            chartArea7.AxisX.Title = "Months ago";
            chartArea7.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea7.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea7.AxisY.Title = "Million VND";
            chartArea7.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea7.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea7.BackColor = System.Drawing.Color.White;
            chartArea7.BackSecondaryColor = System.Drawing.Color.White;
            chartArea7.Name = "ChartArea1";
            this.iChart26.ChartAreas.Add(chartArea7);
            this.iChart26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart26.Collection = "|Ener_Inv_1Money.Money_11Mago&11&Blue&Blue&1|Ener_Inv_1Money.Money_10Mago&10&Blu" +
                "e&Blue&1|Ener_Inv_1Money.Money_9Mago&9&Blue&Blue&1|Ener_Inv_1Money.Money_8Mago&8" +
                "&Blue&Blue&1|Ener_Inv_1Money.Money_7Mago&7&Blue&Blue&1|Ener_Inv_1Money.Money_6Ma" +
                "go&6&Blue&Blue&1|Ener_Inv_1Money.Money_5Mago&5&Blue&Blue&1|Ener_Inv_1Money.Money" +
                "_4Mago&4&Blue&Blue&1|Ener_Inv_1Money.Money_3Mago&3&Blue&Blue&1|Ener_Inv_1Money.M" +
                "oney_2Mago&2&Blue&Blue&1|Ener_Inv_1Money.Money_LMonth&1&Blue&Blue&1|Ener_Inv_1En" +
                "ergy.Profit_Round&Current&Orange&Orange&1";
            this.iChart26.Driver = this.iDriver1;
            this.iChart26.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart26.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart26.LabelSettings.BorderWidth = 1;
            this.iChart26.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart26.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart26.LabelSettings.IsValueShown = true;
            this.iChart26.LabelSettings.Label = "";
            this.iChart26.Location = new System.Drawing.Point(3, 3);
            this.iChart26.Name = "iChart26";
            series7.ChartArea = "ChartArea1";
            series7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series7.IsValueShownAsLabel = true;
            series7.LabelBackColor = System.Drawing.Color.White;
            series7.LabelBorderColor = System.Drawing.Color.Green;
            series7.LabelForeColor = System.Drawing.Color.Green;
            series7.LabelFormat = "{0.00} ";
            series7.Legend = "Legend1";
            series7.Name = "Series1";
            this.iChart26.Series.Add(series7);
            this.iChart26.Size = new System.Drawing.Size(588, 245);
            this.iChart26.TabIndex = 8;
            this.iChart26.Text = "iChart26";
            title7.BackColor = System.Drawing.Color.White;
            title7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title7.ForeColor = System.Drawing.Color.Green;
            title7.Name = "Title1";
            this.iChart26.Titles.Add(title7);
            this.iChart26.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart26.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart26.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart26.TitleSettings.Text = "";
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.iChart27);
            this.tabPage26.Location = new System.Drawing.Point(24, 4);
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage26.Size = new System.Drawing.Size(594, 251);
            this.tabPage26.TabIndex = 2;
            this.tabPage26.Text = "Year";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // iChart27
            // 
            this.iChart27.AreaSettings.Enable3DStyle = false;
            this.iChart27.AreaSettings.EnableGridX = false;
            this.iChart27.AreaSettings.EnableGridY = true;
            this.iChart27.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart27.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart27.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart27.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart27.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart27.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart27.AxisXSettings.Title = "Years ago";
            this.iChart27.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart27.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart27.AxisYSettings.Title = "Million VND";
            this.iChart27.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea8.AxisX.MajorGrid.Enabled = false;
            chartArea8.AxisX.Title = "Years ago";
            chartArea8.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea8.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea8.AxisY.Title = "Million VND";
            chartArea8.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea8.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea8.BackColor = System.Drawing.Color.White;
            chartArea8.BackSecondaryColor = System.Drawing.Color.White;
            chartArea8.Name = "ChartArea1";
            this.iChart27.ChartAreas.Add(chartArea8);
            this.iChart27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart27.Collection = "|Ener_Inv_1Money.Money_4Yago&4&Blue&Blue&1|Ener_Inv_1Money.Money_3Yago&3&Blue&Bl" +
                "ue&1|Ener_Inv_1Money.Money_2Yago&2&Blue&Blue&1|Ener_Inv_1Money.Money_LYear&1&Blu" +
                "e&Blue&1|Ener_Inv_1Money.Money_TYear&Current&Orange&Orange&1";
            this.iChart27.Driver = this.iDriver1;
            this.iChart27.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart27.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart27.LabelSettings.BorderWidth = 1;
            this.iChart27.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart27.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart27.LabelSettings.IsValueShown = true;
            this.iChart27.LabelSettings.Label = "";
            this.iChart27.Location = new System.Drawing.Point(3, 3);
            this.iChart27.Name = "iChart27";
            series8.ChartArea = "ChartArea1";
            series8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series8.IsValueShownAsLabel = true;
            series8.LabelBackColor = System.Drawing.Color.White;
            series8.LabelBorderColor = System.Drawing.Color.Green;
            series8.LabelForeColor = System.Drawing.Color.Green;
            series8.LabelFormat = "{0.00} ";
            series8.Legend = "Legend1";
            series8.Name = "Series1";
            this.iChart27.Series.Add(series8);
            this.iChart27.Size = new System.Drawing.Size(588, 245);
            this.iChart27.TabIndex = 8;
            this.iChart27.Text = "iChart27";
            title8.BackColor = System.Drawing.Color.White;
            title8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title8.ForeColor = System.Drawing.Color.Green;
            title8.Name = "Title1";
            this.iChart27.Titles.Add(title8);
            this.iChart27.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart27.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart27.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart27.TitleSettings.Text = "";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(63)))), ((int)(((byte)(68)))));
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(621, 45);
            this.label6.TabIndex = 0;
            this.label6.Text = "Total Profit";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.White;
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel22.Controls.Add(this.tabControl8);
            this.panel22.Controls.Add(this.label14);
            this.panel22.Location = new System.Drawing.Point(659, 331);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(625, 315);
            this.panel22.TabIndex = 7;
            // 
            // tabControl8
            // 
            this.tabControl8.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl8.Controls.Add(this.tabPage33);
            this.tabControl8.Controls.Add(this.tabPage21);
            this.tabControl8.Controls.Add(this.tabPage22);
            this.tabControl8.Controls.Add(this.tabPage23);
            this.tabControl8.Location = new System.Drawing.Point(1, 49);
            this.tabControl8.Multiline = true;
            this.tabControl8.Name = "tabControl8";
            this.tabControl8.SelectedIndex = 0;
            this.tabControl8.Size = new System.Drawing.Size(622, 259);
            this.tabControl8.TabIndex = 1;
            // 
            // tabPage33
            // 
            this.tabPage33.Controls.Add(this.iChart36);
            this.tabPage33.Location = new System.Drawing.Point(24, 4);
            this.tabPage33.Name = "tabPage33";
            this.tabPage33.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage33.Size = new System.Drawing.Size(594, 251);
            this.tabPage33.TabIndex = 3;
            this.tabPage33.Text = "Day";
            this.tabPage33.UseVisualStyleBackColor = true;
            // 
            // iChart36
            // 
            this.iChart36.AreaSettings.Enable3DStyle = false;
            this.iChart36.AreaSettings.EnableGridX = false;
            this.iChart36.AreaSettings.EnableGridY = true;
            this.iChart36.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart36.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart36.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart36.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart36.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart36.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart36.AxisXSettings.Title = "Days ago";
            this.iChart36.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart36.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart36.AxisYSettings.Title = "Million VND";
            this.iChart36.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea9.AxisX.MajorGrid.Enabled = false;
            chartArea9.AxisX.Title = "Days ago";
            chartArea9.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea9.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea9.AxisY.Title = "Million VND";
            chartArea9.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea9.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea9.BackColor = System.Drawing.Color.White;
            chartArea9.BackSecondaryColor = System.Drawing.Color.White;
            chartArea9.Name = "ChartArea1";
            this.iChart36.ChartAreas.Add(chartArea9);
            this.iChart36.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart36.Collection = "|UseGridMoney.Money_6Dago&6&Blue&Blue&1|UseGridMoney.Money_5Dago&5&Blue&Blue&1|U" +
                "seGridMoney.Money_4Dago&4&Blue&Blue&1|UseGridMoney.Money_3Dago&3&Blue&Blue&1|Use" +
                "GridMoney.Money_2Dago&2&Blue&Blue&1|UseGridMoney.Money_Yesterday&1&Blue&Blue&1|U" +
                "seGridMoney.Money_Today&Current&Orange&Orange&1";
            this.iChart36.Driver = this.iDriver1;
            this.iChart36.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart36.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart36.LabelSettings.BorderWidth = 1;
            this.iChart36.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart36.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart36.LabelSettings.IsValueShown = true;
            this.iChart36.LabelSettings.Label = "";
            this.iChart36.Location = new System.Drawing.Point(3, 3);
            this.iChart36.Name = "iChart36";
            series9.ChartArea = "ChartArea1";
            series9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series9.IsValueShownAsLabel = true;
            series9.LabelBackColor = System.Drawing.Color.White;
            series9.LabelBorderColor = System.Drawing.Color.Green;
            series9.LabelForeColor = System.Drawing.Color.Green;
            series9.LabelFormat = "{0.00} ";
            series9.Legend = "Legend1";
            series9.Name = "Series1";
            this.iChart36.Series.Add(series9);
            this.iChart36.Size = new System.Drawing.Size(588, 245);
            this.iChart36.TabIndex = 8;
            this.iChart36.Text = "iChart36";
            title9.BackColor = System.Drawing.Color.White;
            title9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title9.ForeColor = System.Drawing.Color.Green;
            title9.Name = "Title1";
            this.iChart36.Titles.Add(title9);
            this.iChart36.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart36.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart36.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart36.TitleSettings.Text = "";
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.iChart22);
            this.tabPage21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage21.Location = new System.Drawing.Point(24, 4);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage21.Size = new System.Drawing.Size(594, 251);
            this.tabPage21.TabIndex = 0;
            this.tabPage21.Text = "Week";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // iChart22
            // 
            this.iChart22.AreaSettings.Enable3DStyle = false;
            this.iChart22.AreaSettings.EnableGridX = false;
            this.iChart22.AreaSettings.EnableGridY = true;
            this.iChart22.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart22.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart22.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart22.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart22.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart22.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart22.AxisXSettings.Title = "Weeks ago";
            this.iChart22.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart22.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart22.AxisYSettings.Title = "Million VND";
            this.iChart22.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea10.AxisX.MajorGrid.Enabled = false;
            chartArea10.AxisX.Title = "Weeks ago";
            chartArea10.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea10.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea10.AxisY.Title = "Million VND";
            chartArea10.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea10.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea10.BackColor = System.Drawing.Color.White;
            chartArea10.BackSecondaryColor = System.Drawing.Color.White;
            chartArea10.Name = "ChartArea1";
            this.iChart22.ChartAreas.Add(chartArea10);
            this.iChart22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart22.Collection = "|UseGridMoney.Money_3Wago&3&Blue&Blue&1|UseGridMoney.Money_2Wago&2&Blue&Blue&1|U" +
                "seGridMoney.Money_LWeek&1&Blue&Blue&1|UseGridMoney.Money_TWeek&Current&Orange&Or" +
                "ange&1";
            this.iChart22.Driver = this.iDriver1;
            this.iChart22.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart22.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart22.LabelSettings.BorderWidth = 1;
            this.iChart22.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart22.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart22.LabelSettings.IsValueShown = true;
            this.iChart22.LabelSettings.Label = "";
            this.iChart22.Location = new System.Drawing.Point(3, 3);
            this.iChart22.Name = "iChart22";
            series10.ChartArea = "ChartArea1";
            series10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series10.IsValueShownAsLabel = true;
            series10.LabelBackColor = System.Drawing.Color.White;
            series10.LabelBorderColor = System.Drawing.Color.Green;
            series10.LabelForeColor = System.Drawing.Color.Green;
            series10.LabelFormat = "{0.00} ";
            series10.Legend = "Legend1";
            series10.Name = "Series1";
            this.iChart22.Series.Add(series10);
            this.iChart22.Size = new System.Drawing.Size(588, 245);
            this.iChart22.TabIndex = 8;
            this.iChart22.Text = "iChart22";
            title10.BackColor = System.Drawing.Color.White;
            title10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title10.ForeColor = System.Drawing.Color.Green;
            title10.Name = "Title1";
            this.iChart22.Titles.Add(title10);
            this.iChart22.TitleSettings.BackColor = System.Drawing.Color.White;
            this.iChart22.TitleSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iChart22.TitleSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart22.TitleSettings.Text = "";
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.iChart23);
            this.tabPage22.Location = new System.Drawing.Point(24, 4);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(594, 251);
            this.tabPage22.TabIndex = 1;
            this.tabPage22.Text = "Month";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // iChart23
            // 
            this.iChart23.AreaSettings.Enable3DStyle = false;
            this.iChart23.AreaSettings.EnableGridX = false;
            this.iChart23.AreaSettings.EnableGridY = true;
            this.iChart23.AreaSettings.GradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            this.iChart23.AreaSettings.HatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.None;
            this.iChart23.AreaSettings.PrimaryColor = System.Drawing.Color.White;
            this.iChart23.AreaSettings.SecondaryColor = System.Drawing.Color.White;
            this.iChart23.AxisXSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart23.AxisXSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart23.AxisXSettings.Title = "Months ago";
            this.iChart23.AxisYSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.iChart23.AxisYSettings.ForeColor = System.Drawing.Color.Red;
            this.iChart23.AxisYSettings.Title = "Million VND";
            this.iChart23.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartArea11.AxisX.MajorGrid.Enabled = false;
            chartArea11.AxisX.Title = "Months ago";
            chartArea11.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea11.AxisX.TitleForeColor = System.Drawing.Color.Red;
            chartArea11.AxisY.Title = "Million VND";
            chartArea11.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chartArea11.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea11.BackColor = System.Drawing.Color.White;
            chartArea11.BackSecondaryColor = System.Drawing.Color.White;
            chartArea11.Name = "ChartArea1";
            this.iChart23.ChartAreas.Add(chartArea11);
            this.iChart23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.iChart23.Collection = "|UseGridMoney.Money_11Mago&11&Blue&Blue&1|UseGridMoney.Money_10Mago&10&Blue&Blue" +
                "&1|UseGridMoney.Money_9Mago&9&Blue&Blue&1|UseGridMoney.Money_8Mago&8&Blue&Blue&1" +
                "|UseGridMoney.Money_7Mago&7&Blue&Blue&1|UseGridMoney.Money_6Mago&6&Blue&Blue&1|U" +
                "seGridMoney.Money_5Mago&5&Blue&Blue&1|UseGridMoney.Money_4Mago&4&Blue&Blue&1|Use" +
                "GridMoney.Money_3Mago&3&Blue&Blue&1|UseGridMoney.Money_2Mago&2&Blue&Blue&1|UseGr" +
                "idMoney.Money_LMonth&1&Blue&Blue&1|UseGridMoney.Money_TMonth&Current&Orange&Oran" +
                "ge&1";
            this.iChart23.Driver = this.iDriver1;
            this.iChart23.LabelSettings.BackColor = System.Drawing.Color.White;
            this.iChart23.LabelSettings.BorderColor = System.Drawing.Color.Green;
            this.iChart23.LabelSettings.BorderWidth = 1;
            this.iChart23.LabelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.iChart23.LabelSettings.ForeColor = System.Drawing.Color.Green;
            this.iChart23.LabelSettings.IsValueShown = true;
            this.iChart23.LabelSettings.Label = "";
            this.iChart23.Location = new System.Drawing.Point(3, 3);
            this.iChart23.Name = "iChart23";
            series11.ChartArea = "ChartArea1";
            series11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            series11.IsValueShownAsLabel = true;
            series11.LabelBackColor = System.Drawing.Color.White;
            series11.LabelBorderColor = System.Drawing.Color.Green;
            series11.LabelForeColor = System.Drawing.Color.Green;
            series11.LabelFormat = "{0.00} ";
            series11.Legend = "Legend1";
            series11.Name = "Series1";
            this.iChart23.Series.Add(series11);
            this.iChart23.Size = new System.Drawing.Size(588, 245);
            this.iChart23.TabIndex = 8;
            this.iChart23.Text = "iChart23";
            title11.BackColor = System.Drawing.Color.White;
            title11.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title11.ForeColor = System.Drawing.Color.Green;
            title11.Name = "Title1";
            this.iChart23.Titles.Add(title11);
            this.iChart23.TitleSettings.BackColor = System.Drawing.Color.White;
        }
    }
}
