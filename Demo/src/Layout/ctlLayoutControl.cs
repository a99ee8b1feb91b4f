/*
 * Sets up a borderless WinForms dashboard form by configuring its energy and price logger
 * components and its web port, loading each logger's PowerSettings from form resources, then
 * ending batched layout and chart initialization.
 */
using QUADANIX.iEnergyTools.Power;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Demo.Layout
{
    public partial class ctlLayoutControl : Form
    {
        public ctlLayoutControl()
        {
            // The designer-generated setup has to run before any control on the form is used.
            InitializeComponent();
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        private void iChart8_Click(object sender, EventArgs e)
        {
        }

        #region Other Methods

        /// <summary>
        /// PowerSettings load from form resources keyed by logger name; renaming a logger means
        /// renaming its resource key.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlLayoutControl));

            #region Solar_Inv2_Energy_Logger_Month
            Solar_Inv2_Energy_Logger_Month.DatabaseLog.UserID = "root";
            Solar_Inv2_Energy_Logger_Month.DecimalPlaces = 2;
            Solar_Inv2_Energy_Logger_Month.Direction = Direction.Import;
            Solar_Inv2_Energy_Logger_Month.Driver = iDriver1;
            Solar_Inv2_Energy_Logger_Month.GroupName = "Solar";
            Solar_Inv2_Energy_Logger_Month.LogOnlyReset = true;
            Solar_Inv2_Energy_Logger_Month.PowerName = "Inverter 2";
            Solar_Inv2_Energy_Logger_Month.PowerSettings = (PowerSettings)resources.GetObject("Solar_Inv2_Energy_Logger_Month.PowerSettings");
            Solar_Inv2_Energy_Logger_Month.PowerTagName = "Inverter2Uno.DC_Watts";
            #endregion

            #region Grid_Energy_Logger_Month

            Grid_Energy_Logger_Month.DatabaseLog.DatabaseName = "solar2";
            Grid_Energy_Logger_Month.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Grid_Energy_Logger_Month.DatabaseLog.ServerName = "localhost";
            Grid_Energy_Logger_Month.DatabaseLog.TableName = "power_log_month";
            Grid_Energy_Logger_Month.DatabaseLog.UserID = "root";
            Grid_Energy_Logger_Month.DecimalPlaces = 2;
            Grid_Energy_Logger_Month.Direction = Direction.Export;
            Grid_Energy_Logger_Month.Driver = iDriver1;
            Grid_Energy_Logger_Month.GroupName = "Grid";
            Grid_Energy_Logger_Month.LogOnlyReset = true;
            Grid_Energy_Logger_Month.PowerName = "Grid";
            Grid_Energy_Logger_Month.PowerSettings = (PowerSettings)resources.GetObject("Grid_Energy_Logger_Month.PowerSettings");
            Grid_Energy_Logger_Month.PowerTagName = "GridPara.Power";

            #endregion

            #region UseGrid_Energy_Logger_Month

            UseGrid_Energy_Logger_Month.DatabaseLog.DatabaseName = "solar2";
            UseGrid_Energy_Logger_Month.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            UseGrid_Energy_Logger_Month.DatabaseLog.ServerName = "localhost";
            UseGrid_Energy_Logger_Month.DatabaseLog.TableName = "power_log_month";
            UseGrid_Energy_Logger_Month.DatabaseLog.UserID = "root";
            UseGrid_Energy_Logger_Month.DecimalPlaces = 2;
            UseGrid_Energy_Logger_Month.Direction = Direction.Import;
            UseGrid_Energy_Logger_Month.Driver = iDriver1;
            UseGrid_Energy_Logger_Month.GroupName = "Use Grid";
            UseGrid_Energy_Logger_Month.LogOnlyReset = true;
            UseGrid_Energy_Logger_Month.PowerName = "Use Grid";
            UseGrid_Energy_Logger_Month.PowerSettings =
                (PowerSettings)resources.GetObject("UseGrid_Energy_Logger_Month.PowerSettings");
            UseGrid_Energy_Logger_Month.PowerTagName = "UseGridPara.Power";


            #endregion

            #region Fac_Energy_Logger_Month

            Fac_Energy_Logger_Month.DatabaseLog.DatabaseName = "solar2";
            Fac_Energy_Logger_Month.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Fac_Energy_Logger_Month.DatabaseLog.ServerName = "localhost";
            Fac_Energy_Logger_Month.DatabaseLog.TableName = "power_log_month";
            Fac_Energy_Logger_Month.DatabaseLog.UserID = "root";
            Fac_Energy_Logger_Month.DecimalPlaces = 2;
            Fac_Energy_Logger_Month.Direction = Direction.Export;
            Fac_Energy_Logger_Month.Driver = iDriver1;
            Fac_Energy_Logger_Month.GroupName = "Factory";
            Fac_Energy_Logger_Month.LogOnlyReset = true;
            Fac_Energy_Logger_Month.PowerName = "Factory";
            Fac_Energy_Logger_Month.PowerSettings = (PowerSettings)resources.GetObject("Fac_Energy_Logger_Month.PowerSettings");
            Fac_Energy_Logger_Month.PowerTagName = "FactoryPara.Power";
            #endregion

            #region UseGrid_Price_Logger_Day
            UseGrid_Price_Logger_Day.DatabaseLog.DatabaseName = "solar2";
            UseGrid_Price_Logger_Day.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            UseGrid_Price_Logger_Day.DatabaseLog.ServerName = "localhost";
            UseGrid_Price_Logger_Day.DatabaseLog.TableName = "power_log_day";
            UseGrid_Price_Logger_Day.DatabaseLog.UserID = "root";
            UseGrid_Price_Logger_Day.DecimalPlaces = 2;
            UseGrid_Price_Logger_Day.Direction = Direction.Import;
            UseGrid_Price_Logger_Day.Driver = iDriver1;
            UseGrid_Price_Logger_Day.GroupName = "Use Grid";
            UseGrid_Price_Logger_Day.LogOnlyReset = true;
            UseGrid_Price_Logger_Day.OffPeakHourRate = "UseGridEnergy.LowPrice";
            UseGrid_Price_Logger_Day.PeakHourRate = "UseGridEnergy.HighPrice";
            UseGrid_Price_Logger_Day.PowerName = "Use Grid";
            UseGrid_Price_Logger_Day.PowerSettings =
                (PowerSettings)resources.GetObject("UseGrid_Price_Logger_Day.PowerSettings");
            UseGrid_Price_Logger_Day.PowerTagName = "UseGridPara.Power";
            UseGrid_Price_Logger_Day.StandardHourRate = "UseGridEnergy.MediumPrice";
            #endregion

            #region Grid_Price_Logger_Day
            Grid_Price_Logger_Day.DatabaseLog.DatabaseName = "solar2";
            Grid_Price_Logger_Day.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Grid_Price_Logger_Day.DatabaseLog.ServerName = "localhost";
            Grid_Price_Logger_Day.DatabaseLog.TableName = "power_log_day";
            Grid_Price_Logger_Day.DatabaseLog.UserID = "root";
            Grid_Price_Logger_Day.DecimalPlaces = 2;
            Grid_Price_Logger_Day.Direction = Direction.Export;
            Grid_Price_Logger_Day.Driver = iDriver1;
            Grid_Price_Logger_Day.GroupName = "Grid";
            Grid_Price_Logger_Day.LogOnlyReset = true;
            Grid_Price_Logger_Day.OffPeakHourRate = "GridEnergy.LowPrice";
            Grid_Price_Logger_Day.PeakHourRate = "GridEnergy.HighPrice";
            Grid_Price_Logger_Day.PowerName = "Grid";
            Grid_Price_Logger_Day.PowerSettings = (PowerSettings)resources.GetObject("Grid_Price_Logger_Day.PowerSettings");
            Grid_Price_Logger_Day.PowerTagName = "GridPara.Power";
            Grid_Price_Logger_Day.StandardHourRate = "GridEnergy.MediumPrice";
            #endregion

            #region Fac_Price_Logger_Day
            Fac_Price_Logger_Day.DatabaseLog.DatabaseName = "solar2";
            Fac_Price_Logger_Day.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Fac_Price_Logger_Day.DatabaseLog.ServerName = "localhost";
            Fac_Price_Logger_Day.DatabaseLog.TableName = "power_log_day";
            Fac_Price_Logger_Day.DatabaseLog.UserID = "root";
            Fac_Price_Logger_Day.DecimalPlaces = 2;
            Fac_Price_Logger_Day.Direction = Direction.Export;
            Fac_Price_Logger_Day.Driver = iDriver1;
            Fac_Price_Logger_Day.GroupName = "Factory";
            Fac_Price_Logger_Day.LogOnlyReset = true;
            Fac_Price_Logger_Day.OffPeakHourRate = "FactoryEnergy.LowPrice";
            Fac_Price_Logger_Day.PeakHourRate = "FactoryEnergy.HighPrice";
            Fac_Price_Logger_Day.PowerName = "Factory";
            Fac_Price_Logger_Day.PowerSettings = (PowerSettings)resources.GetObject("Fac_Price_Logger_Day.PowerSettings");
            Fac_Price_Logger_Day.PowerTagName = "FactoryPara.Power";
            Fac_Price_Logger_Day.StandardHourRate = "FactoryEnergy.MediumPrice";
            #endregion

            #region UseGrid_Price_Logger_Month
            UseGrid_Price_Logger_Month.DatabaseLog.DatabaseName = "solar2";
            UseGrid_Price_Logger_Month.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            UseGrid_Price_Logger_Month.DatabaseLog.ServerName = "localhost";
            UseGrid_Price_Logger_Month.DatabaseLog.TableName = "power_log_month";
            UseGrid_Price_Logger_Month.DatabaseLog.UserID = "root";
            UseGrid_Price_Logger_Month.DecimalPlaces = 2;
            UseGrid_Price_Logger_Month.Direction = Direction.Import;
            UseGrid_Price_Logger_Month.Driver = iDriver1;
            UseGrid_Price_Logger_Month.GroupName = "Use Grid";
            UseGrid_Price_Logger_Month.LogOnlyReset = true;
            UseGrid_Price_Logger_Month.OffPeakHourRate = "UseGridEnergy.LowPrice";
            UseGrid_Price_Logger_Month.PeakHourRate = "UseGridEnergy.HighPrice";
            UseGrid_Price_Logger_Month.PowerName = "Use Grid";
            UseGrid_Price_Logger_Month.PowerSettings =
                (PowerSettings)resources.GetObject("UseGrid_Price_Logger_Month.PowerSettings");
            UseGrid_Price_Logger_Month.PowerTagName = "UseGridPara.Power";
            UseGrid_Price_Logger_Month.StandardHourRate = "UseGridEnergy.MediumPrice";
            #endregion

            #region Grid_Price_Logger_Month
            Grid_Price_Logger_Month.DatabaseLog.DatabaseName = "solar2";
            Grid_Price_Logger_Month.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Grid_Price_Logger_Month.DatabaseLog.ServerName = "localhost";
            Grid_Price_Logger_Month.DatabaseLog.TableName = "power_log_month";
            Grid_Price_Logger_Month.DatabaseLog.UserID = "root";
            Grid_Price_Logger_Month.DecimalPlaces = 2;
            Grid_Price_Logger_Month.Direction = Direction.Export;
            Grid_Price_Logger_Month.Driver = iDriver1;
            Grid_Price_Logger_Month.GroupName = "Grid";
            Grid_Price_Logger_Month.LogOnlyReset = true;
            Grid_Price_Logger_Month.OffPeakHourRate = "GridEnergy.LowPrice";
            Grid_Price_Logger_Month.PeakHourRate = "GridEnergy.HighPrice";
            Grid_Price_Logger_Month.PowerName = "Grid";
            Grid_Price_Logger_Month.PowerSettings = (PowerSettings)resources.GetObject("Grid_Price_Logger_Month.PowerSettings");
            Grid_Price_Logger_Month.PowerTagName = "GridPara.Power";
            Grid_Price_Logger_Month.StandardHourRate = "GridEnergy.MediumPrice";
            #endregion

            #region Fac_Price_Logger_Month
            Fac_Price_Logger_Month.DatabaseLog.DatabaseName = "solar2";
            Fac_Price_Logger_Month.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Fac_Price_Logger_Month.DatabaseLog.ServerName = "localhost";
            Fac_Price_Logger_Month.DatabaseLog.TableName = "power_log_month";
            Fac_Price_Logger_Month.DatabaseLog.UserID = "root";
            Fac_Price_Logger_Month.DecimalPlaces = 2;
            Fac_Price_Logger_Month.Direction = Direction.Export;
            Fac_Price_Logger_Month.Driver = iDriver1;
            Fac_Price_Logger_Month.GroupName = "Factory";
            Fac_Price_Logger_Month.LogOnlyReset = true;
            Fac_Price_Logger_Month.OffPeakHourRate = "FactoryEnergy.LowPrice";
            Fac_Price_Logger_Month.PeakHourRate = "FactoryEnergy.HighPrice";
            Fac_Price_Logger_Month.PowerName = "Factory";
            Fac_Price_Logger_Month.PowerSettings = (PowerSettings)resources.GetObject("Fac_Price_Logger_Month.PowerSettings");
            Fac_Price_Logger_Month.PowerTagName = "FactoryPara.Power";
            Fac_Price_Logger_Month.StandardHourRate = "FactoryEnergy.MediumPrice";
            #endregion

            #region Solar_Inv1_Energy_Logger_Hour
            Solar_Inv1_Energy_Logger_Hour.DatabaseLog.DatabaseName = "solar2";
            Solar_Inv1_Energy_Logger_Hour.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Solar_Inv1_Energy_Logger_Hour.DatabaseLog.ServerName = "localhost";
            Solar_Inv1_Energy_Logger_Hour.DatabaseLog.TableName = "power_log_hour";
            Solar_Inv1_Energy_Logger_Hour.DatabaseLog.UserID = "root";
            Solar_Inv1_Energy_Logger_Hour.DecimalPlaces = 2;
            Solar_Inv1_Energy_Logger_Hour.Direction = Direction.Import;
            Solar_Inv1_Energy_Logger_Hour.Driver = iDriver1;
            Solar_Inv1_Energy_Logger_Hour.GroupName = "Solar";
            Solar_Inv1_Energy_Logger_Hour.LogOnlyReset = true;
            Solar_Inv1_Energy_Logger_Hour.PowerName = "Inverter 1";
            Solar_Inv1_Energy_Logger_Hour.PowerSettings = (PowerSettings)resources.GetObject("Solar_Inv1_Energy_Logger_Hour.PowerSettings");
            Solar_Inv1_Energy_Logger_Hour.PowerTagName = "Inverter1Uno.DC_Watts";
            #endregion

            #region Solar_Inv2_Energy_Logger_Hour
            Solar_Inv2_Energy_Logger_Hour.DatabaseLog.DatabaseName = "solar2";
            Solar_Inv2_Energy_Logger_Hour.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Solar_Inv2_Energy_Logger_Hour.DatabaseLog.ServerName = "localhost";
            Solar_Inv2_Energy_Logger_Hour.DatabaseLog.TableName = "power_log_hour";
            Solar_Inv2_Energy_Logger_Hour.DatabaseLog.UserID = "root";
            Solar_Inv2_Energy_Logger_Hour.DecimalPlaces = 2;
            Solar_Inv2_Energy_Logger_Hour.Direction = Direction.Import;
            Solar_Inv2_Energy_Logger_Hour.Driver = iDriver1;
            Solar_Inv2_Energy_Logger_Hour.GroupName = "Solar";
            Solar_Inv2_Energy_Logger_Hour.LogOnlyReset = true;
            Solar_Inv2_Energy_Logger_Hour.PowerName = "Inverter 2";
            Solar_Inv2_Energy_Logger_Hour.PowerSettings = (PowerSettings)resources.GetObject("Solar_Inv2_Energy_Logger_Hour.PowerSettings");
            Solar_Inv2_Energy_Logger_Hour.PowerTagName = "Inverter2Uno.DC_Watts";

            #endregion

            #region Grid_Energy_Logger_Hour

            Grid_Energy_Logger_Hour.DatabaseLog.DatabaseName = "solar2";
            Grid_Energy_Logger_Hour.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Grid_Energy_Logger_Hour.DatabaseLog.ServerName = "localhost";
            Grid_Energy_Logger_Hour.DatabaseLog.TableName = "power_log_hour";
            Grid_Energy_Logger_Hour.DatabaseLog.UserID = "root";
            Grid_Energy_Logger_Hour.DecimalPlaces = 2;
            Grid_Energy_Logger_Hour.Direction = Direction.Export;
            Grid_Energy_Logger_Hour.Driver = iDriver1;
            Grid_Energy_Logger_Hour.GroupName = "Grid";
            Grid_Energy_Logger_Hour.LogOnlyReset = true;
            Grid_Energy_Logger_Hour.PowerName = "Grid";
            Grid_Energy_Logger_Hour.PowerSettings = (PowerSettings)resources.GetObject("Grid_Energy_Logger_Hour.PowerSettings");
            Grid_Energy_Logger_Hour.PowerTagName = "GridPara.Power";

            #endregion

            #region UseGrid_Energy_Logger_Hour

            UseGrid_Energy_Logger_Hour.DatabaseLog.DatabaseName = "solar2";
            UseGrid_Energy_Logger_Hour.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            UseGrid_Energy_Logger_Hour.DatabaseLog.ServerName = "localhost";
            UseGrid_Energy_Logger_Hour.DatabaseLog.TableName = "power_log_hour";
            UseGrid_Energy_Logger_Hour.DatabaseLog.UserID = "root";
            UseGrid_Energy_Logger_Hour.DecimalPlaces = 2;
            UseGrid_Energy_Logger_Hour.Direction = Direction.Import;
            UseGrid_Energy_Logger_Hour.Driver = iDriver1;
            UseGrid_Energy_Logger_Hour.GroupName = "Use Grid";
            UseGrid_Energy_Logger_Hour.LogOnlyReset = true;
            UseGrid_Energy_Logger_Hour.PowerName = "Use Grid";
            UseGrid_Energy_Logger_Hour.PowerSettings = (PowerSettings)resources.GetObject("UseGrid_Energy_Logger_Hour.PowerSettings");
            UseGrid_Energy_Logger_Hour.PowerTagName = "UseGridPara.Power";


            #endregion

            #region Fac_Energy_Logger_Hour

            Fac_Energy_Logger_Hour.DatabaseLog.DatabaseName = "solar2";
            Fac_Energy_Logger_Hour.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Fac_Energy_Logger_Hour.DatabaseLog.ServerName = "localhost";
            Fac_Energy_Logger_Hour.DatabaseLog.TableName = "power_log_hour";
            Fac_Energy_Logger_Hour.DatabaseLog.UserID = "root";
            Fac_Energy_Logger_Hour.DecimalPlaces = 2;
            Fac_Energy_Logger_Hour.Direction = Direction.Export;
            Fac_Energy_Logger_Hour.Driver = iDriver1;
            Fac_Energy_Logger_Hour.GroupName = "Factory";
            Fac_Energy_Logger_Hour.LogOnlyReset = true;
            Fac_Energy_Logger_Hour.PowerName = "Factory";
            Fac_Energy_Logger_Hour.PowerSettings = (PowerSettings)resources.GetObject("Fac_Energy_Logger_Hour.PowerSettings");
            Fac_Energy_Logger_Hour.PowerTagName = "FactoryPara.Power";

            #endregion

            #region Fac_Price_Logger_Hour
            Fac_Price_Logger_Hour.DatabaseLog.DatabaseName = "solar2";
            Fac_Price_Logger_Hour.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Fac_Price_Logger_Hour.DatabaseLog.ServerName = "localhost";
            Fac_Price_Logger_Hour.DatabaseLog.TableName = "power_log_hour";
            Fac_Price_Logger_Hour.DatabaseLog.UserID = "root";
            Fac_Price_Logger_Hour.DecimalPlaces = 2;
            Fac_Price_Logger_Hour.Direction = Direction.Export;
            Fac_Price_Logger_Hour.Driver = iDriver1;
            Fac_Price_Logger_Hour.GroupName = "Factory";
            Fac_Price_Logger_Hour.LogOnlyReset = true;
            Fac_Price_Logger_Hour.OffPeakHourRate = "FactoryEnergy.LowPrice";
            Fac_Price_Logger_Hour.PeakHourRate = "FactoryEnergy.HighPrice";
            Fac_Price_Logger_Hour.PowerName = "Factory";
            Fac_Price_Logger_Hour.PowerSettings = (PowerSettings)resources.GetObject("Fac_Price_Logger_Hour.PowerSettings");
            Fac_Price_Logger_Hour.PowerTagName = "FactoryPara.Power";
            Fac_Price_Logger_Hour.StandardHourRate = "FactoryEnergy.MediumPrice";
            #endregion

            #region UseGrid_Price_Logger_Hour
            UseGrid_Price_Logger_Hour.DatabaseLog.DatabaseName = "solar2";
            UseGrid_Price_Logger_Hour.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            UseGrid_Price_Logger_Hour.DatabaseLog.ServerName = "localhost";
            UseGrid_Price_Logger_Hour.DatabaseLog.TableName = "power_log_hour";
            UseGrid_Price_Logger_Hour.DatabaseLog.UserID = "root";
            UseGrid_Price_Logger_Hour.DecimalPlaces = 2;
            UseGrid_Price_Logger_Hour.Direction = Direction.Import;
            UseGrid_Price_Logger_Hour.Driver = iDriver1;
            UseGrid_Price_Logger_Hour.GroupName = "Use Grid";
            UseGrid_Price_Logger_Hour.LogOnlyReset = true;
            UseGrid_Price_Logger_Hour.OffPeakHourRate = "UseGridEnergy.LowPrice";
            UseGrid_Price_Logger_Hour.PeakHourRate = "UseGridEnergy.HighPrice";
            UseGrid_Price_Logger_Hour.PowerName = "Use Grid";
            UseGrid_Price_Logger_Hour.PowerSettings =
                (PowerSettings)resources.GetObject("UseGrid_Price_Logger_Hour.PowerSettings");
            UseGrid_Price_Logger_Hour.PowerTagName = "UseGridPara.Power";
            UseGrid_Price_Logger_Hour.StandardHourRate = "UseGridEnergy.MediumPrice";
            #endregion

            #region Grid_Price_Logger_Hour
            Grid_Price_Logger_Hour.DatabaseLog.DatabaseName = "solar2";
            Grid_Price_Logger_Hour.DatabaseLog.Password = "YOUR_DB_PASSWORD";
            Grid_Price_Logger_Hour.DatabaseLog.ServerName = "localhost";
            Grid_Price_Logger_Hour.DatabaseLog.TableName = "power_log_hour";
            Grid_Price_Logger_Hour.DatabaseLog.UserID = "root";
            Grid_Price_Logger_Hour.DecimalPlaces = 2;
            Grid_Price_Logger_Hour.Direction = Direction.Export;
            Grid_Price_Logger_Hour.Driver = iDriver1;
            Grid_Price_Logger_Hour.GroupName = "Grid";
            Grid_Price_Logger_Hour.LogOnlyReset = true;
            Grid_Price_Logger_Hour.OffPeakHourRate = "GridEnergy.LowPrice";
            Grid_Price_Logger_Hour.PeakHourRate = "GridEnergy.HighPrice";
            Grid_Price_Logger_Hour.PowerName = "Grid";
            Grid_Price_Logger_Hour.PowerSettings = (PowerSettings)resources.GetObject("Grid_Price_Logger_Hour.PowerSettings");
            Grid_Price_Logger_Hour.PowerTagName = "GridPara.Power";
            Grid_Price_Logger_Hour.StandardHourRate = "GridEnergy.MediumPrice";
            #endregion

            #region iWebPort

            iWebPort1.Driver = iDriver1;
            iWebPort1.OnCloud = false;
            iWebPort1.RestartIISAfter = 120;
            iWebPort1.ServerIP = "192.168.1.164";
            iWebPort1.WebPort = "8010";

            #endregion

            //
            // ctlLayoutControl
            //

            AutoScaleDimensions = new SizeF(7f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1319, 687);
            Controls.Add(tabControl1);
            Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            FormBorderStyle = FormBorderStyle.None;
            Name = "ctlLayoutControl";
            panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart3)).EndInit();
            tabPage2.ResumeLayout(false);
            panel19.ResumeLayout(false);
            tabControl5.ResumeLayout(false);
            tabPage29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart32)).EndInit();
            tabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart9)).EndInit();
            Month.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart14)).EndInit();
            tabPage13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart15)).EndInit();
            panel17.ResumeLayout(false);
            tabControl3.ResumeLayout(false);
            tabPage28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart31)).EndInit();
            tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart5)).EndInit();
            tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart10)).EndInit();
            tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart11)).EndInit();
            panel18.ResumeLayout(false);
            tabControl4.ResumeLayout(false);
            tabPage30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart33)).EndInit();
            tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart6)).EndInit();
            tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart12)).EndInit();
            tabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart13)).EndInit();
            panel16.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart30)).EndInit();
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart4)).EndInit();
            tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart8)).EndInit();
            tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart7)).EndInit();
            tabPage1.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart29)).EndInit();
            panel9.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iChart1)).EndInit();
            panel7.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart2)).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage35.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPage14.ResumeLayout(false);
            panel20.ResumeLayout(false);
            tabControl6.ResumeLayout(false);
            tabPage32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart35)).EndInit();
            tabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart16)).EndInit();
            tabPage16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart17)).EndInit();
            tabPage17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart18)).EndInit();
            panel23.ResumeLayout(false);
            tabControl9.ResumeLayout(false);
            tabPage34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart37)).EndInit();
            tabPage24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart25)).EndInit();
            tabPage25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart26)).EndInit();
            tabPage26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart27)).EndInit();
            panel22.ResumeLayout(false);
            tabControl8.ResumeLayout(false);
            tabPage33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart36)).EndInit();
            tabPage21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart22)).EndInit();
            tabPage22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart23)).EndInit();
            tabPage23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart24)).EndInit();
            panel21.ResumeLayout(false);
            tabControl7.ResumeLayout(false);
            tabPage31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart34)).EndInit();
            tabPage18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart19)).EndInit();
            tabPage19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart20)).EndInit();
            tabPage20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iChart21)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
