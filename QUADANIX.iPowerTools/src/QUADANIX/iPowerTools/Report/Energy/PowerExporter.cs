/*
 * Writes an energy report into a new workbook made from an Excel template through COM automation,
 * and saves it to FilePath. Export runs the steps in a fixed order: it builds rows from the
 * EnergyPoint sequence, repeats template row 40 once per row, fills columns A to D from row 40,
 * writes the per-level totals to C35:D37, and formats the two time columns. The Excel objects live
 * in fields so the finally block can close, quit and release them even after a failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using QUADANIX.iPowerTools.Common;
using QUADANIX.iPowerTools.Common.Element;

namespace QUADANIX.iPowerTools.Report.Energy
{
    public class PowerExporter
    {
        private IEnumerable<EnergyPoint> energyPointCollection;
        private IEnumerable<DataTimeLevel> dataTimeLevelCollection;
        private Excel.Application application;
        private Excel.Workbook workbook;
        private Excel.Worksheet worksheet;
        private Excel.Range range;

        public string FilePath { get; set; }
        public string TemplateFilePath { get; set; }
        public DateTime FromDateTime { get; set; }
        public DateTime ToDateTime { get; set; }
        public string PowerName { get; set; }
        public Frequency Frequency { get; set; }
        public string EnergyHeader { get; set; }
        public string PriceHeader { get; set; }

        /// <summary>
        /// Returns false when the energy points, FilePath or TemplateFilePath is missing, or when
        /// any Excel step throws. The process cleanup runs before that check, so it happens on
        /// every call. A null dataTimeLevelCollection passes the check and ends as false once the
        /// pie-chart step reads it.
        /// </summary>
        public bool Export(IEnumerable<EnergyPoint> energyPointCollection, IEnumerable<DataTimeLevel> dataTimeLevelCollection)
        {
            // Every hidden Excel process, one with no window such as an earlier export left, is
            // killed; an Excel the user has open keeps running.
            foreach (var process in Process.GetProcessesByName("EXCEL"))
            {
                if (process.MainWindowHandle == IntPtr.Zero) process.Kill();
            }

            if (energyPointCollection == null || string.IsNullOrEmpty(FilePath) || string.IsNullOrEmpty(TemplateFilePath))
                return false;

            this.energyPointCollection = energyPointCollection;
            this.dataTimeLevelCollection = dataTimeLevelCollection;

            bool isSuccess = false;

            try
            {
                // Hidden, with alerts off, so no dialog waits for input in an instance nobody
                // sees, such as a prompt when saving over an existing file.
                application = new Excel.Application {Visible = false, ScreenUpdating = false, DisplayAlerts = false};

                // Adding a workbook from the template path creates a new copy, so the template
                // file itself is left unchanged.
                workbook = application.Workbooks.Add(TemplateFilePath);
                worksheet = workbook.Worksheets[1];
                worksheet.Name = "Table";

                object[,] data = GetDataTable();
                int count = data?.GetLength(0) ?? 0;
                InsertRowDataTable(count);
                FillDataTable(data);
                FillDataPieChart();

                FormatWorksheetData(count);

                workbook.SaveAs(FilePath);
                isSuccess = true;
            }
            catch
            {
                isSuccess = false;
            }
            finally
            {
                workbook?.Close(false, Type.Missing, Type.Missing);
                application?.Quit();
                ReleaseObject(range);
                ReleaseObject(worksheet);
                ReleaseObject(workbook);
                ReleaseObject(application);
            }

            return isSuccess;
        }

        /// <summary>
        /// Rows 40 to countRow + 39 hold the data, so 10 rows format A40:A49 and B40:B49, the start
        /// and end times.
        /// </summary>
        private void FormatWorksheetData(int countRow)
        {
            worksheet.Range[$"A40:A{countRow + 39}"].NumberFormat = "dd-MM-yyyy HH:mm:ss";
            worksheet.Range[$"B40:B{countRow + 39}"].NumberFormat = "dd-MM-yyyy HH:mm:ss";
        }

        /// <summary>
        /// Builds the array that FillDataTable writes: one row per EnergyPoint in enumeration
        /// order, with start, end, energy and price in the first four columns. An empty sequence or
        /// any exception gives null, which leaves no data rows but still lets Export save.
        /// </summary>
        private object[,] GetDataTable()
        {
            try
            {
                int columns = 5;
                int rows = energyPointCollection.Count();

                if (rows <= 0 || columns <= 0)
                    return null;

                object[,] objectArray = new object[rows, columns];

                for (int j = 0; j < rows; j++)
                {
                    for (int i = 0; i < columns; i++)
                        objectArray[j, i] = null;
                }

                int r = 0;
                foreach (EnergyPoint energyPoint in energyPointCollection)
                {
                    var c = 0;
                    objectArray[r, c++] = energyPoint.StartTime;
                    objectArray[r, c++] = energyPoint.EndTime;
                    objectArray[r, c++] = energyPoint.Energy;
                    objectArray[r, c++] = energyPoint.Price;
                    r++;
                }

                return objectArray;
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"{DateTime.Now} = {ex.Message}");
                return null;
            }
        }

        private void InsertRowDataTable(int count)
        {
            // Row 40 is already there, so count - 1 rows are inserted; e.g. count 10 inserts rows
            // 41 to 49, and one row or none inserts nothing.
            if (count < 2) return;
            Excel.Range Line = worksheet.Range["A40"].EntireRow;
            Excel.Range Rows = worksheet.Range["A41", $"A{39 + count}"].EntireRow;
            // Copying row 40 before inserting makes the new rows repeat its content and
            // formatting, while everything below it moves down by count - 1 rows.
            Rows.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Line.Copy());
        }

        private void FillDataTable(object[,] data)
        {
            if (data == null)
                return;

            int count = data.GetLength(0);
            // A single Value2 assignment writes the whole array in one call, so 3 rows go to
            // A40:D42. The range is kept in a field so that Export releases it.
            range = worksheet.Range["A40", $"D{count + 39}"];
            range.Value2 = data;
        }

        /// <summary>
        /// Rows 35 to 37 take the Low, Medium and High totals, with energy in C and price in D. The
        /// first entry of each level is used whatever its name, and a missing level writes 0.
        /// </summary>
        private void FillDataPieChart()
        {
            DataTimeLevel lowEnergy = dataTimeLevelCollection.FirstOrDefault(x => x.TimeLevel == TimeLevel.Low);
            worksheet.Range["C35"].Value2 = lowEnergy?.Energy ?? 0;
            worksheet.Range["D35"].Value2 = lowEnergy?.Price ?? 0;

            DataTimeLevel mediumEnergy = dataTimeLevelCollection.FirstOrDefault(x => x.TimeLevel == TimeLevel.Medium);
            worksheet.Range["C36"].Value2 = mediumEnergy?.Energy ?? 0;
            worksheet.Range["D36"].Value2 = mediumEnergy?.Price ?? 0;

            DataTimeLevel highEnergy = dataTimeLevelCollection.FirstOrDefault(x => x.TimeLevel == TimeLevel.High);
            worksheet.Range["C37"].Value2 = highEnergy?.Energy ?? 0;
            worksheet.Range["D37"].Value2 = highEnergy?.Price ?? 0;
        }

        /// <summary>
        /// Drops the runtime's reference to a COM object, then forces a collection and waits for
        /// finalizers so Excel can exit once every reference is gone. A null object only triggers
        /// the collection, and any release error is swallowed.
        /// </summary>
        private void ReleaseObject(object obj)
        {
            try
            {
                if (obj != null)
                    Marshal.ReleaseComObject(obj);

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
    }
}
