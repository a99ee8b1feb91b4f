// Stand-in for Microsoft Excel's interop (a host program; there is no Excel or COM here). A workbook
// keeps its cells in memory, and SaveCopyAs writes them as plain text, one "sheet<TAB>cell<TAB>value"
// line per cell, so an export can be read. Charts, borders and merges are kept but not drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public bool Visible { get; set; }

        public bool ScreenUpdating { get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Does nothing here; Excel's Quit ends the Excel application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>A new workbook: three sheets from a template, whether or not it exists; a blank one has one, as in Excel.</summary>
        public Workbook Add(object Template = null) => new Workbook(Template == null ? 1 : 3);
    }

    public class Workbook
    {
        internal Workbook(int sheets) => Worksheets = new Sheets(sheets);

        public Sheets Worksheets { get; }

        public void SaveCopyAs(object Filename)
        {
            var lines = Worksheets.SelectMany(sheet => sheet.Cells.OrderBy(x => x.Key.Item1).ThenBy(x => x.Key.Item2)
                .Select(cell => $"{sheet.Name}\t{Range.Address(cell.Key.Item1, cell.Key.Item2)}\t{Format(cell.Value)}"));
            File.WriteAllLines((string)Filename, lines);
        }

        /// <summary>
        /// Ignores its arguments and writes nothing, unlike Excel, which can save the workbook when
        /// SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
        }

        private static string Format(object value) => value is DateTime time
            ? time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
            : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public class Sheets : List<Worksheet>
    {
        internal Sheets(int count) => Add(Count: count);

        /// <summary>Adds Count blank sheets at the end.</summary>
        public void Add(int Count)
        {
            for (int i = 0; i < Count; i++) base.Add(new Worksheet { Name = "Sheet" + (base.Count + 1) });
        }

        /// <summary>1-based, as in Excel.</summary>
        public new Worksheet this[int index] => base[index - 1];
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Cells = new Dictionary<Tuple<int, int>, object>();
        private readonly ChartObjects chartObjects = new ChartObjects();

        public string Name { get; set; }

        /// <summary>The whole sheet; Range["A1"] or Range["A1", "B2"] picks cells from it.</summary>
        public Range Range => new Range(this, new[] { new[] { 1, 1, 1048576, 16384 } });

        /// <summary>Columns[n] is column n.</summary>
        public Range Columns => Range;

        public ChartObjects ChartObjects() => chartObjects;
    }

    public class Range
    {
        /// <summary>
        /// Every cell is taken as 48 by 15 points here, whereas Excel measures Left, Top, Width and
        /// Height from the real column widths and row heights.
        /// </summary>
        private const double CellWidth = 48, CellHeight = 15;
        private readonly Worksheet sheet;

        /// <summary>Areas as {first row, first column, last row, last column}.</summary>
        private readonly int[][] areas;

        internal Range(Worksheet sheet, int[][] areas)
        {
            this.sheet = sheet;
            this.areas = areas;
        }

        /// <summary>Cells by address ("A1", "A1:B2", "A1:B2,D1:D2"), by two corner addresses, or a column number.</summary>
        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                if (Cell1 is int column) return new Range(sheet, new[] { new[] { 1, column, 1048576, column } });
                var first = Parse((string)Cell1);
                if (Cell2 == null) return new Range(sheet, first);
                var second = Parse((string)Cell2)[0];
                return new Range(sheet, new[] { new[] { Math.Min(first[0][0], second[0]), Math.Min(first[0][1], second[1]), Math.Max(first[0][2], second[2]), Math.Max(first[0][3], second[3]) } });
            }
        }

        /// <summary>A scalar fills every cell; an object[,] fills the cells from the top-left one.</summary>
        public object Value2
        {
            set
            {
                foreach (var area in areas)
                {
                    for (int r = area[0]; r <= area[2]; r++)
                    {
                        for (int c = area[1]; c <= area[3]; c++)
                        {
                            // Cells past the array's size are cleared here, where Excel fills them
                            // with #N/A.
                            object cell = value is object[,] values
                                ? (r - area[0] < values.GetLength(0) && c - area[1] < values.GetLength(1) ? values[r - area[0], c - area[1]] : null)
                                : value;
                            if (cell == null) sheet.Cells.Remove(Tuple.Create(r, c));
                            else sheet.Cells[Tuple.Create(r, c)] = cell;
                        }
                    }
                }
            }
        }

        public object Formula
        {
            // The formula text is stored as the cell's value, not calculated as Excel does.
            set => Value2 = value;
        }

        public Borders Borders { get; } = new Borders();

        public double Left => (areas[0][1] - 1) * CellWidth;

        public double Top => (areas[0][0] - 1) * CellHeight;

        public double Width => (areas[0][3] - areas[0][1] + 1) * CellWidth;

        public double Height => (areas[0][2] - areas[0][0] + 1) * CellHeight;

        /// <summary>
        /// This and AutoFit change nothing here, unlike Excel, which merges the cells or fits the
        /// columns to their contents.
        /// </summary>
        public object Merge(object Across = null) => null;

        public object AutoFit() => null;

        internal static string Address(int row, int column)
        {
            string name = string.Empty;
            for (int n = column; n > 0; n = (n - 1) / 26) name = (char)('A' + (n - 1) % 26) + name;
            return name + row;
        }

        private static int[][] Parse(string address)
        {
            return address.Split(',').Select(area =>
            {
                var cells = area.Split(':').Select(cell =>
                {
                    var match = Regex.Match(cell.Trim().Replace("$", ""), "^([A-Za-z]+)([0-9]+)$");
                    if (!match.Success) throw new ArgumentException("Bad cell address: " + cell);
                    int column = match.Groups[1].Value.ToUpperInvariant().Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);
                    return new[] { int.Parse(match.Groups[2].Value), column };
                }).ToArray();
                var last = cells[cells.Length - 1];
                return new[] { cells[0][0], cells[0][1], last[0], last[1] };
            }).ToArray();
        }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> borders = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex index] => borders.TryGetValue(index, out var border) ? border : borders[index] = new Border();
    }

    public class Border
    {
        public object LineStyle { get; set; }
    }

    public class ChartObjects : List<ChartObject>
    {
        /// <summary>
        /// The position and size are ignored here; Excel places the chart by them.
        /// </summary>
        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            var chartObject = new ChartObject();
            Add(chartObject);
            return chartObject;
        }
    }

    public class ChartObject
    {
        public Chart Chart { get; } = new Chart();
    }

    public class Chart
    {
        private readonly Dictionary<object, Series> series = new Dictionary<object, Series>();

        public XlChartType ChartType { get; set; }

        public bool HasTitle { get; set; }

        /// <summary>
        /// Keeps nothing here; Excel draws the chart from Source.
        /// </summary>
        public void SetSourceData(Range Source, object PlotBy = null)
        {
        }

        public object SeriesCollection(object Index) => series.TryGetValue(Index, out var item) ? item : series[Index] = new Series();

        public object Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary) => new Axis();
    }

    public class Series
    {
        public XlChartType ChartType { get; set; }
    }

    public class Axis
    {
        public object Delete() => null;
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft,
        xlEdgeTop,
        xlEdgeBottom,
        xlEdgeRight,
        xlInsideVertical,
        xlInsideHorizontal
    }

    public enum XlLineStyle
    {
        xlContinuous,
        xlDouble
    }

    public enum XlChartType
    {
        xlPie,
        xlColumnStacked,
        xlLineMarkers
    }

    public enum XlAxisType
    {
        xlCategory,
        xlValue
    }

    public enum XlAxisGroup
    {
        xlPrimary
    }
}
