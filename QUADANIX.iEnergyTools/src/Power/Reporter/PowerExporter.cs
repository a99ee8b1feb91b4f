/*
 * Builds a three-sheet Excel report through COM interop. Export starts a hidden Excel, opens a
 * copy of the template or a blank workbook, and fills sheet 1 with one row per device from the
 * ReportData tree of time slots, groups and devices. It then splits the group DataTable into
 * energy and price rows, giving sheets 2 and 3 a table, a sum row and two charts each, and saves a
 * copy to FilePath. The helpers act on the shared worksheet and range fields, so Export sets
 * worksheet before each sheet's calls. A finally block closes the workbook, quits Excel and
 * releases the COM objects.
 */
using Microsoft.Office.Interop.Excel;

using MySql.Data.MySqlClient;

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DataTable = System.Data.DataTable;

namespace QUADANIX.iEnergyTools.Power.Reporter
{
    public class PowerExporter
    {
        #region Fields:
        /// <summary>
        /// Set by GetDataGroup, which first resets both to null; Export reads them for the Energy
        /// Group and Price Group sheets.
        /// </summary>
        private object[,] dataEnergy;
        private object[,] dataPrice;
        /// <summary>
        /// COM objects shared by the helpers; Export's finally block releases whatever each field
        /// holds at the end.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application application;
        private Workbook workbook;
        private Worksheet worksheet;
        private Range range;
        #endregion

        #region Constructor:
        public PowerExporter() { }
        #endregion

        #region Property:
        public string FilePath { get; set; }
        public string TemplateFilePath { get; set; }
        public DateTime FromDateTime { get; set; }
        public DateTime ToDateTime { get; set; }
        public string Title { get; set; } = "POWER REPORT";
        public string Content { get; set; } = "QUADANIX Lab";
        /// <summary>
        /// Unit texts are inserted into the header labels of all three sheets.
        /// </summary>
        public string EnergyUnit { get; set; }
        public string PriceUnit { get; set; }
        #endregion

        #region Methods:
        /// <summary>
        /// Returns true only once SaveCopyAs has finished; any exception from Excel or a helper is
        /// caught and yields false, so FilePath and the inputs must be valid for a true result.
        /// </summary>
        public bool Export(ReportData reportData, DataTable dataTableGroup)
        {
            bool success;
            // Every hidden Excel process, one with no window such as an earlier export left, is
            // killed first; an Excel the user has open keeps running.
            foreach (Process process in Process.GetProcessesByName("EXCEL"))
            {
                if (process.MainWindowHandle == IntPtr.Zero) process.Kill();
            }
            success = false;
            try
            {
                application = new Microsoft.Office.Interop.Excel.Application();
                // Excel stays hidden with screen updating off, and alerts are off so prompts such
                // as the warning on merging filled cells never stop the run.
                application.Visible = false;
                application.ScreenUpdating = false;
                application.DisplayAlerts = false;

                if (File.Exists(TemplateFilePath))
                {
                    // Adding with a path creates a new workbook based on the template file, so the
                    // template itself is not modified.
                    workbook = application.Workbooks.Add(TemplateFilePath);
                }
                else
                {
                    workbook = application.Workbooks.Add();
                    // A blank workbook may hold fewer sheets than the three indexed below.
                    if (workbook.Worksheets.Count < 3) workbook.Worksheets.Add(Count: 3 - workbook.Worksheets.Count);
                }

                worksheet = (Worksheet)workbook.Worksheets[1];

                worksheet.Name = "Devices";
                // A null reportData gives no data here, but FormatWorksheetPowerReport then reads
                // it and throws, so Export returns false.
                object[,] dataArray = GetDataPowerReport(reportData);
                FillDataPowerReport(dataArray);
                FormatWorksheetPowerReport(reportData);

                // Must run before sheets 2 and 3 are filled, since they read the dataEnergy and
                // dataPrice fields it sets.
                GetDataGroup(dataTableGroup);

                worksheet = (Worksheet)workbook.Worksheets[2];
                worksheet.Name = "Energy Group";
                FillDataGroupReport(dataEnergy);
                // A missing energy array counts as zero rows, which puts the sum row at row 36.
                FormatWorksheetGroupReport(dataTableGroup, dataEnergy?.GetLength(0) ?? 0);
                // The label goes into A20 after the charts are built, inside the cells the column
                // chart covers.
                worksheet.Range["A20"].Value2 = $"ENERGY ({EnergyUnit})";

                worksheet = (Worksheet)workbook.Worksheets[3];
                worksheet.Name = "Price Group";
                FillDataGroupReport(dataPrice);
                FormatWorksheetGroupReport(dataTableGroup, dataPrice?.GetLength(0) ?? 0);
                worksheet.Range["A20"].Value2 = $"PRICE ({PriceUnit})";

                // The copy goes to FilePath while the open workbook stays unsaved; the finally
                // block then closes it discarding changes.
                workbook.SaveCopyAs(FilePath);
                success = true;
            }
            catch
            {
                success = false;
            }
            finally
            {
                workbook?.Close(false, Missing.Value, Missing.Value);
                application?.Quit();
                // Only the objects the fields hold last are released here; each release also
                // forces a garbage collection.
                ReleaseObject(range);
                ReleaseObject(worksheet);
                ReleaseObject(workbook);
                ReleaseObject(application);
            }
            return success;
        }

        #region Power Report:
        /// <summary>
        /// Flattens time slot, group and device into one 8-column row per device: start, end, group
        /// name, group energy, group price, device name, device energy, device price. Time and
        /// group values repeat on every device row and are merged later. The array size comes from
        /// reportData.Count, which must equal the number of devices; if it is smaller the index
        /// overflows and the catch returns null. Null input or a Count of zero or less also returns
        /// null.
        /// </summary>
        private object[,] GetDataPowerReport(ReportData reportData)
        {
            try
            {
                if (reportData == null)
                {
                    return null;
                }

                int count = reportData.Count;
                if (count <= 0)
                {
                    return null;
                }

                int index = 0;
                object[,] dataArray = new object[count, 8];

                foreach (TimeData timeData in reportData.TimeDataCollection)
                {
                    string startTime = timeData.StartTime;
                    string endTime = timeData.EndTime;

                    foreach (GroupData groupData in timeData.GroupDataCollection)
                    {
                        string groupName = groupData.GroupName;
                        double totalEnergy = groupData.TotalEnergy;
                        double totalPrice = groupData.TotalPrice;

                        foreach (DeviceData deviceData in groupData.PowerDataCollection)
                        {
                            string deviceName = deviceData.DeviceName;
                            double energy = deviceData.Energy;
                            double price = deviceData.Price;

                            // Example: two time slots, each with one group of three devices, need
                            // Count 6 and fill rows 0 to 5.
                            dataArray[index, 0] = startTime;
                            dataArray[index, 1] = endTime;
                            dataArray[index, 2] = groupName;
                            dataArray[index, 3] = totalEnergy;
                            dataArray[index, 4] = totalPrice;
                            dataArray[index, 5] = deviceName;
                            dataArray[index, 6] = energy;
                            dataArray[index, 7] = price;
                            index++;
                        }
                    }
                }
                return dataArray;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Row 8 holds the column headers, so data starts at A9; six rows fill A9:H14 in a single
        /// Value2 write of the whole array.
        /// </summary>
        private void FillDataPowerReport(object[,] data)
        {
            if (data == null)
            {
                return;
            }
            int numberRow = data.GetLength(0);
            range = worksheet.Range[$"A9", $"H{numberRow + 8}"];
            range.Value2 = data;
        }

        private void FormatWorksheetPowerReport(ReportData reportData)
        {
            worksheet.Range["A2"].Value2 = Title;
            worksheet.Range["D8"].Value2 = $"Group Energy ({EnergyUnit})";
            worksheet.Range["E8"].Value2 = $"Group Price ({PriceUnit})";
            worksheet.Range["G8"].Value2 = $"Power Energy ({EnergyUnit})";
            worksheet.Range["H8"].Value2 = $"Power Price ({PriceUnit})";

            //Header:
            worksheet.Range["B4"].Value2 = Content ?? "";
            // The minutes are kept and the seconds always print as 00.
            worksheet.Range["B5"].Value2 = $"{FromDateTime:yyyy-MM-dd HH:mm:00}";
            worksheet.Range["B6"].Value2 = $"{ToDateTime:yyyy-MM-dd HH:mm:00}";

            worksheet.Range["D5"].Value2 = $"{reportData.TotalEnergy} ({EnergyUnit})";
            worksheet.Range["D6"].Value2 = $"{reportData.TotalPrice} {PriceUnit}";

            // lastRowGroup starts on header row 8 and rises by one per device, so each group spans
            // firstRowGroup to lastRowGroup and each time slot spans firstRowTime to lastRowGroup.
            // Example: a slot with groups of 2 and 3 devices merges C9:C10 and C11:C13, then
            // A9:A13 and B9:B13, and the next slot starts at row 14.
            int lastRowGroup = 8;
            int firstRowTime = 9;
            int firstRowGroup = 9;

            foreach (TimeData timeData in reportData.TimeDataCollection)
            {
                foreach (GroupData groupData in timeData.GroupDataCollection)
                {
                    foreach (DeviceData deviceData in groupData.PowerDataCollection)
                    {
                        lastRowGroup++;
                    }

                    // A group with no devices has no rows, so it merges nothing.
                    if (lastRowGroup >= firstRowGroup)
                    {
                        // Merging keeps only the top-left value, which is the same as the repeated
                        // values below it, so the group name and totals show once per group.
                        worksheet.Range[$"C{firstRowGroup}", $"C{lastRowGroup}"].Merge();
                        worksheet.Range[$"D{firstRowGroup}", $"D{lastRowGroup}"].Merge();
                        worksheet.Range[$"E{firstRowGroup}", $"E{lastRowGroup}"].Merge();
                    }
                    firstRowGroup = lastRowGroup + 1;
                }

                //Time:
                if (lastRowGroup >= firstRowTime)
                {
                    worksheet.Range[$"A{firstRowTime}", $"A{lastRowGroup}"].Merge();
                    worksheet.Range[$"B{firstRowTime}", $"B{lastRowGroup}"].Merge();
                }
                firstRowTime = lastRowGroup + 1;
            }

            // Borders run from header row 8 to the last data row computed from Count, matching the
            // range FillDataPowerReport wrote.
            int numberRow = reportData.Count;

            //Borders:
            Borders borders = worksheet.Range["A8", $"H{numberRow + 8}"].Borders;
            borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
        }
        #endregion

        #region Group Report:
        private object[,] GetDataGroupReport(DataTable dataTable)
        {
            try
            {
                if (dataTable == null)
                {
                    return null;
                }

                int rowCount = dataTable.Rows.Count;
                int columnCount = dataTable.Columns.Count;
                if (rowCount <= 0 || columnCount <= 0)
                {
                    return null;
                }

                object[,] dataArray = new object[rowCount, columnCount];
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    DataRow dataRow = dataTable.Rows[rowIndex];
                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                        dataArray[rowIndex, columnIndex] = dataRow[columnIndex];
                    }
                }
                return dataArray;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Row 35 holds headers, so data starts at A36 and spans as many columns as the array; 4
        /// rows by 6 columns fill A36:F39.
        /// </summary>
        private void FillDataGroupReport(object[,] data)
        {
            if (data == null)
            {
                return;
            }
            int numberRow = data.GetLength(0);
            int numberColumn = data.GetLength(1);
            range = worksheet.Range["A36", $"{GetExcelColumnName(numberColumn)}{numberRow + 35}"];
            range.Value2 = data;
        }

        /// <summary>
        /// Columns from D onward get a header in row 35, a sum formula in row 36 + countRow and an
        /// auto-fitted width; the first three columns are merged under the "Sum" label instead.
        /// Example: with countRow 4, column D gets =sum(D36:D39) in D40. A null table leaves the
        /// sheet without headers, sums or charts.
        /// </summary>
        private void FormatWorksheetGroupReport(DataTable dataTable, int countRow)
        {
            if (dataTable == null)
            {
                return;
            }
            int numberColumn = dataTable.Columns.Count;
            for (int columnIndex = 0; columnIndex < numberColumn; columnIndex++)
            {
                string columnName = dataTable.Columns[columnIndex].ColumnName;
                string excelColumnName = GetExcelColumnName(columnIndex + 1);
                if (columnIndex > 2)
                {
                    worksheet.Range[$"{excelColumnName}35"].Value2 = columnName;

                    worksheet.Range[$"{excelColumnName}{36 + countRow}"].Formula = $"=sum({excelColumnName}36:{excelColumnName}{35 + countRow})";

                    worksheet.Columns[columnIndex + 1].AutoFit();
                }
            }
            worksheet.Range[$"A{36 + countRow}"].Value2 = "Sum";
            worksheet.Range[$"A{36 + countRow}", $"C{36 + countRow}"].Merge();

            // The pie sits over A2:G16 and reads a union of two areas, the header row and the sum
            // row from column E to the last column; with 6 columns and countRow 4 that is
            // E35:F35,E40:F40.
            Range chartRangeA = worksheet.Range["A2", "G16"];
            Range chartRangeB = worksheet.Range[$"E35:{GetExcelColumnName(numberColumn)}35," +
                $"E{36 + countRow}:{GetExcelColumnName(numberColumn)}{36 + countRow}"];

            Microsoft.Office.Interop.Excel.Chart chartA = (Microsoft.Office.Interop.Excel.Chart)((ChartObject)
                worksheet.ChartObjects().Add(chartRangeA.Left, chartRangeA.Top, chartRangeA.Width, chartRangeA.Height)).Chart;

            chartA.SetSourceData(chartRangeB);
            chartA.ChartType = XlChartType.xlPie;
            chartA.HasTitle = false;

            // The column chart sits over A17:G31 and reads the whole table from the header row A35
            // down to the last data row.
            Range chartRangeC = worksheet.Range["A17", "G31"];
            Range chartRangeD = worksheet.Range["A35",
                $"{GetExcelColumnName(numberColumn)}{countRow + 35}"];

            Microsoft.Office.Interop.Excel.Chart chartB = (Microsoft.Office.Interop.Excel.Chart)((ChartObject)
                worksheet.ChartObjects().Add(chartRangeC.Left, chartRangeC.Top, chartRangeC.Width, chartRangeC.Height)).Chart;

            chartB.SetSourceData(chartRangeD);
            chartB.ChartType = XlChartType.xlColumnStacked;
            ((Series)chartB.SeriesCollection(1)).ChartType = XlChartType.xlLineMarkers;

            for (int columnIndex = 0; columnIndex < numberColumn - 4; columnIndex++)
            {
                ((Series)chartB.SeriesCollection(columnIndex + 2)).ChartType = XlChartType.xlColumnStacked;
            }
            ((Axis)chartB.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary)).Delete();
            chartB.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);

            // Row 34 is merged across the table width as a title row, and the double outer border
            // encloses rows 34 to the sum row.
            worksheet.Range["A34", $"{GetExcelColumnName(numberColumn)}34"].Merge();
            Borders borders = worksheet.Range["A34", $"{GetExcelColumnName(numberColumn)}{countRow + 36}"].Borders;
            borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
        }
        /// <summary>
        /// Copies each table row into the energy list when any of its cells reads "Energy" and into
        /// the price list when any reads "Price". The list holds the same rowData array that later
        /// columns keep filling, so each stored row ends up complete. The lists then become 2D
        /// arrays for a single Value2 write; with no matching rows the arrays have zero rows.
        /// Exceptions are caught and leave the fields as far as they got.
        /// </summary>
        private void GetDataGroup(DataTable dataTable)
        {
            try
            {
                dataEnergy = null;
                dataPrice = null;
                if (dataTable == null)
                {
                    return;
                }

                int rowCount = dataTable.Rows.Count;
                int columnCount = dataTable.Columns.Count;
                if (rowCount <= 0 || columnCount <= 0)
                {
                    return;
                }
                List<object[]> dataEnergyList = new List<object[]>();
                List<object[]> dataPriceList = new List<object[]>();
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    object[] rowData = new object[columnCount];
                    DataRow dataRow = dataTable.Rows[rowIndex];
                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                        rowData[columnIndex] = dataRow[columnIndex];

                        if (dataRow[columnIndex].ToString() == "Energy")
                        {
                            dataEnergyList.Add(rowData);
                        }
                        else if (dataRow[columnIndex].ToString() == "Price")
                        {
                            dataPriceList.Add(rowData);
                        }
                    }
                }

                dataEnergy = new object[dataEnergyList.Count, columnCount];
                for (int rowIndex = 0; rowIndex < dataEnergyList.Count; rowIndex++)
                {
                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                        dataEnergy[rowIndex, columnIndex] = dataEnergyList[rowIndex][columnIndex];
                    }
                }
                dataPrice = new object[dataPriceList.Count, columnCount];
                for (int rowIndex = 0; rowIndex < dataPriceList.Count; rowIndex++)
                {
                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                        dataPrice[rowIndex, columnIndex] = dataPriceList[rowIndex][columnIndex];
                    }
                }
            }
            catch { }
        }
        #endregion

        #region Others:
        /// <summary>
        /// Converts a 1-based column number to letters in base 26 with no zero digit. Example: 28
        /// gives (27 % 26) = 1, "B", then (28 - 1) / 26 = 1 gives "A", so "AB"; 26 gives "Z". Zero
        /// or a negative number returns an empty string.
        /// </summary>
        private string GetExcelColumnName(int columnNumber)
        {
            int dividend = columnNumber;
            string columnName = String.Empty;
            while (dividend > 0)
            {
                int modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar(65 + modulo).ToString() + columnName;
                dividend = (dividend - modulo) / 26;
            }
            return columnName;
        }

        /// <summary>
        /// ReleaseComObject drops the runtime wrapper's reference, and the forced collection plus
        /// waiting for finalizers clears any wrappers still pending, so the hidden Excel process
        /// can end. Errors from the release are ignored.
        /// </summary>
        private void ReleaseObject(object obj)
        {
            try
            {
                if (obj != null)
                {
                    Marshal.ReleaseComObject(obj);
                }
                obj = null;
            }
            catch
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        private void RunMacro(object oApp, object[] oRunArgs)
        {
            oApp.GetType().InvokeMember("Run",
            BindingFlags.Default | BindingFlags.InvokeMethod, null, oApp, oRunArgs);
        }
        #endregion
        #endregion
    }
}
