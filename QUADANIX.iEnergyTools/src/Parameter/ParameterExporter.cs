/*
 * Exports a DataTable to an Excel workbook through COM interop. Export starts a hidden Excel,
 * creates a workbook from TemplateFilePath and renames its first sheet. GetData copies the table's
 * cells into a 2-D array, FillData writes that array as one block from A9, and FormatWorksheet
 * adds the title, period, headers, merges and borders. The COM objects are held in fields so that
 * Export's finally block can close the workbook, quit Excel and release each object whichever step
 * threw. Every range address gets its column letters from GetExcelColumnName.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Excel = Microsoft.Office.Interop.Excel;

namespace QUADANIX.iEnergyTools.Parameter
{
    public class ParameterExporter
    {
        /// <summary>
        /// These COM objects are fields rather than locals so the finally block in Export can
        /// release them after a failure at any step; range is set only when FillData has data to
        /// write.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application application;
        private Excel.Workbook workbook;
        private Excel.Worksheet worksheet;
        private Microsoft.Office.Interop.Excel.Range range;
        /// <summary>
        /// FormatWorksheet writes this to B4, with null written as an empty string.
        /// </summary>
        public string Content { get; set; }
        public string FilePath { get; set; }
        public string TemplateFilePath { get; set; }
        /// <summary>
        /// Written to A2, which is then merged across as many columns as the table has.
        /// </summary>
        public string Title { get; set; } = "PARAMETER REPORT";
        /// <summary>
        /// FromDateTime and ToDateTime go to B5 and B6, and their seconds always print as 00.
        /// </summary>
        public DateTime FromDateTime { get; set; }
        public DateTime ToDateTime { get; set; }
        /// <summary>
        /// Every hidden process named EXCEL, one with no window such as an earlier export left,
        /// is killed first; an Excel the user has open keeps running.
        /// </summary>
        public bool Export(DataTable datatable)
        {
            foreach (Process process in Process.GetProcessesByName(@"EXCEL"))
            {
                if (process.MainWindowHandle == IntPtr.Zero) process.Kill();
            }

            // Stays false unless every step up to SaveCopyAs succeeds; the catch swallows any
            // exception, so a failed export shows only as false.
            bool result = false;

            try
            {
                application = new Microsoft.Office.Interop.Excel.Application();                
                application.Visible = false;
                application.ScreenUpdating = false;
                // With alerts off, Excel shows no prompts, such as on close or overwrite, that
                // would stall an instance nobody can see.
                application.DisplayAlerts = false;

                // Workbooks.Add with a file path builds a new workbook from that file as a
                // template, so the template file is not changed.
                workbook = application.Workbooks.Add(TemplateFilePath);
                // Worksheets in Excel interop are indexed from 1, so this is the template's first
                // sheet.
                worksheet = workbook.Worksheets[1];
                worksheet.Name = "Data";

                // A null or empty table makes GetData return null, so FillData writes no cells.
                var data = GetData(datatable);
                FillData(data);
                FormatWorksheet(datatable);

                // SaveCopyAs writes the file but leaves the open workbook unsaved, so Close below
                // is passed false to discard it without a prompt.
                workbook.SaveCopyAs(FilePath);

                result = true;
            }
            catch
            {
                result = false;
            }
            finally
            {
                // The null-conditional calls cover a failure that happens before Excel or the
                // workbook was created.
                workbook?.Close(false, Type.Missing, Type.Missing);
                application?.Quit();
                // Child objects are released before their parents, with the Application last.
                ReleaseObject(range);
                ReleaseObject(worksheet);
                ReleaseObject(workbook);
                ReleaseObject(application);
            }

            return result;
        }
        /// <summary>
        /// Builds a [rows, columns] array, the shape that Range.Value2 takes for a block write. It
        /// returns null for a null table, for zero rows or columns, and on any exception while
        /// reading.
        /// </summary>
        private object[,] GetData(DataTable dataTable)
        {
            try
            {
                if (dataTable == null)
                {
                    return null;
                }

                int rows = dataTable.Rows.Count;
                int columns = dataTable.Columns.Count;

                if (rows <= 0 || columns <= 0)
                {
                    return null;
                }

                object[,] result = new object[rows, columns];
                for (int rowIndex = 0; rowIndex < rows; rowIndex++)
                {
                    DataRow row = dataTable.Rows[rowIndex];

                    for (int columnIndex = 0; columnIndex < columns; columnIndex++)
                    {
                        result[rowIndex, columnIndex] = row[columnIndex];
                    }
                }

                return result;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Writes the array in one assignment instead of cell by cell. The target runs from A9 down
        /// to row rows + 8, so 5 rows by 3 columns give A9:C13, which matches the array exactly.
        /// </summary>
        private void FillData(object[,] data)
        {
            if (data == null)
            {
                return;
            }

            int rows = data.GetLength(0);
            int columns = data.GetLength(1);

            this.range = this.worksheet.Range[$"A9", $"{GetExcelColumnName(columns)}{rows + 8}"];

            this.range.Value2 = data;
        }
        /// <summary>
        /// Lays out the sheet: the title in row 2, the values in B4 to B6, column headers in row 8,
        /// and data from row 9, the row where FillData begins.
        /// </summary>
        private void FormatWorksheet(DataTable dataTable)
        {
            int rows = dataTable.Rows.Count;
            int columns = dataTable.Columns.Count;

            this.worksheet.Range["A2"].Value2 = Title;
            this.worksheet.Range["A2", $"{GetExcelColumnName(columns)}2"].Merge();

            this.worksheet.Range["B4"].Value2 = Content ?? "";
            this.worksheet.Range["B5"].Value2 = $"{FromDateTime:yyyy-MM-dd HH:mm:00}";
            this.worksheet.Range["B6"].Value2 = $"{ToDateTime:yyyy-MM-dd HH:mm:00}";

            for (int columnIndex = 0; columnIndex < columns; columnIndex++)
            {
                string name = dataTable.Columns[columnIndex].ColumnName;
                string columnName = GetExcelColumnName(columnIndex + 1);

                this.worksheet.Range[$"{columnName}8"].Value2 = name;
            }

            for (int rowIndex = 0; rowIndex < rows; rowIndex++)
            {
                // Merges are placed at rowIndex 0, 3, 6 and so on, each spanning three rows in
                // columns A and B. For example, rowIndex 3 merges A12:A14 and B12:B14.
                if ((rowIndex % 3) == 0)
                {
                    this.worksheet.Range[$"A{9 + rowIndex}", $"A{11 + rowIndex}"].Merge();
                    this.worksheet.Range[$"B{9 + rowIndex}", $"B{11 + rowIndex}"].Merge();
                }
            }

            // The range covers the header row and every data row. Its outer edges get double lines
            // and its inner edges thin ones.
            var borders = this.worksheet.Range["A8", $"{GetExcelColumnName(columns)}{rows + 8}"].Borders;
            borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlDouble;
            borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
        }
        /// <summary>
        /// Converts a 1-based column number to letters in base 26 with no zero digit. For 28,
        /// modulo is 1, giving "B" and dividend 1; then modulo is 0, giving "A" and dividend 0; the
        /// result is "AB". Zero or a negative number gives an empty string.
        /// </summary>
        private string GetExcelColumnName(int columnNumber)
        {
            int dividend = columnNumber;
            string columnName = String.Empty;
            while (dividend > 0)
            {
                int modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar('A' + modulo).ToString() + columnName;
                dividend = ((dividend - modulo) / 26);
            }

            return columnName;
        }
        /// <summary>
        /// Releases the runtime wrapper's COM reference and ignores any failure. It then forces a
        /// collection and waits for finalizers so that wrappers no longer referenced are cleaned up
        /// as well.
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
    }
}
