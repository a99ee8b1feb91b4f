// Stand-in for System.Windows.Forms.DataVisualization.Charting (a renderer): Mono's assembly throws
// NotImplementedException on ChartAreas.Add and fails on Points.AddXY. It keeps the members the code
// sets and draws each series plainly (columns, stacked columns or lines, with value labels), so a
// look at the screen shows the values.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();

        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();

        /// <summary>
        /// Titles are kept but OnPaint never draws them, whereas the library draws each title
        /// around the chart.
        /// </summary>
        public NamedCollection<Title> Titles { get; } = new NamedCollection<Title>();

        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();

        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var plot = new Rectangle(50, 10, Width - 60, Height - 40);
            // A legend appears only with two or more series, as a plain row of swatches; the
            // library shows an entry even for a single series and places the legend by its Docking
            // and Alignment, which are ignored here.
            if (Legends.Count > 0 && Series.Count > 1)
            {
                int x = plot.Left;
                foreach (var series in Series)
                {
                    using (var brush = new SolidBrush(ColorOf(series, null)))
                        g.FillRectangle(brush, x, plot.Top + 4, 10, 10);
                    TextRenderer.DrawText(g, series.Name, Font, new Point(x + 12, plot.Top + 2), ForeColor);
                    x += 20 + TextRenderer.MeasureText(series.Name, Font).Width;
                }

                plot = Rectangle.FromLTRB(plot.Left, plot.Top + 20, plot.Right, plot.Bottom);
            }

            // Only the first chart area is used and every series is drawn into it whatever its
            // ChartArea says, whereas the library draws each series in the area it names.
            var area = ChartAreas.FirstOrDefault();
            if (area != null)
            {
                TextRenderer.DrawText(g, area.AxisX.Title, area.AxisX.TitleFont ?? Font, new Rectangle(0, Height - 22, Width, 22), area.AxisX.TitleForeColor, TextFormatFlags.HorizontalCenter);
                TextRenderer.DrawText(g, area.AxisY.Title, area.AxisY.TitleFont ?? Font, new Point(2, plot.Top), area.AxisY.TitleForeColor);
                plot = Rectangle.FromLTRB(plot.Left, plot.Top + 20, plot.Right, plot.Bottom);
            }

            int count = Series.Count == 0 ? 0 : Series.Max(x => x.Points.Count);
            if (count == 0 || plot.Width <= 0 || plot.Height <= 0) return;

            double max = 0, min = 0;
            for (int i = 0; i < count; i++)
            {
                double up = 0, down = 0;
                foreach (var series in Series.Where(x => i < x.Points.Count))
                {
                    double y = series.Points[i].YValues[0];
                    if (series.ChartType == SeriesChartType.StackedColumn) { if (y >= 0) up += y; else down += y; }
                    else { up = Math.Max(up, y); down = Math.Min(down, y); }
                }

                max = Math.Max(max, up);
                min = Math.Min(min, down);
            }

            if (max - min <= 0) max = 1;
            Func<double, int> yOf = v => plot.Bottom - (int)((v - min) / (max - min) * plot.Height);
            // Apart from this zero line no axis line, grid or tick label is drawn, so
            // Axis.Enabled, MajorGrid and LabelStyle have no effect here, unlike in the library.
            g.DrawLine(Pens.Gray, plot.Left, yOf(0), plot.Right, yOf(0));
            float slot = (float)plot.Width / count;
            var columns = Series.Where(x => x.ChartType != SeriesChartType.Line && x.ChartType != SeriesChartType.StackedColumn).ToList();

            for (int i = 0; i < count; i++)
            {
                float left = plot.Left + i * slot;
                double up = 0, down = 0;
                foreach (var series in Series.Where(x => i < x.Points.Count && x.ChartType != SeriesChartType.Line))
                {
                    var point = series.Points[i];
                    double y = point.YValues[0];
                    float width = slot * 0.6f, x = left + slot * 0.2f;
                    double from = 0;
                    if (series.ChartType == SeriesChartType.StackedColumn) { from = y >= 0 ? up : down; if (y >= 0) up += y; else down += y; }
                    else { width /= columns.Count; x += width * columns.IndexOf(series); }

                    int top = Math.Min(yOf(from), yOf(from + y)), bottom = Math.Max(yOf(from), yOf(from + y));
                    using (var brush = new SolidBrush(ColorOf(series, point)))
                        g.FillRectangle(brush, x, top, width, Math.Max(1, bottom - top));
                    if (series.IsValueShownAsLabel)
                        TextRenderer.DrawText(g, LabelOf(series, y), series.Font ?? Font, new Point((int)x, top - 15), series.LabelForeColor);
                }

                string label = Series.Select(x => i < x.Points.Count ? x.Points[i].AxisLabel : null).FirstOrDefault(x => !string.IsNullOrEmpty(x));
                if (label != null)
                    TextRenderer.DrawText(g, label, Font, new Rectangle((int)left, plot.Bottom + 2, (int)slot, 16), ForeColor, TextFormatFlags.HorizontalCenter);
            }

            foreach (var series in Series.Where(x => x.ChartType == SeriesChartType.Line))
            {
                var points = series.Points.Select((p, i) => new PointF(plot.Left + (i + 0.5f) * slot, yOf(p.YValues[0]))).ToArray();
                using (var pen = new Pen(ColorOf(series, null), Math.Max(1, series.BorderWidth)))
                {
                    if (points.Length > 1) g.DrawLines(pen, points);
                    // Every point of a line series gets a 6 px dot here, whereas the library draws
                    // markers only when MarkerStyle is set, and its default is None.
                    foreach (var p in points) g.FillEllipse(pen.Brush, p.X - 3, p.Y - 3, 6, 6);
                }
            }
        }

        private Color ColorOf(Series series, DataPoint point)
        {
            if (point != null && !point.Color.IsEmpty) return point.Color;
            if (!series.Color.IsEmpty) return series.Color;
            Color[] palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Crimson, Color.SlateBlue, Color.Goldenrod };
            return palette[Math.Max(0, Series.IndexOf(series)) % palette.Length];
        }

        private static string LabelOf(Series series, double y)
        {
            string format = string.IsNullOrEmpty(series.LabelFormat) ? "{0}" : series.LabelFormat;
            return format.Contains("{") ? string.Format(CultureInfo.CurrentCulture, format.Replace("{0.00}", "{0:0.00}"), y) : y.ToString(format);
        }
    }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        /// <summary>
        /// A missing name throws InvalidOperationException here, whereas the library throws
        /// ArgumentException.
        /// </summary>
        public T this[string name] => this.First(x => x.Name == name);
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();

        public Color BackColor { get; set; }

        public Color BackSecondaryColor { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }

        /// <summary>
        /// Does nothing here, unlike the library, which recomputes the axis scales; OnPaint in this
        /// stub rescales from the data on every paint anyway.
        /// </summary>
        public void RecalculateAxesScale()
        {
        }
    }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; }

        public string Title { get; set; }

        public Font TitleFont { get; set; }

        public Color TitleForeColor { get; set; } = Color.Black;

        public bool IsLabelAutoFit { get; set; }

        public LabelStyle LabelStyle { get; } = new LabelStyle();

        public Grid MajorGrid { get; } = new Grid();
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;

        public DateTimeIntervalType IntervalType { get; set; }

        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;

        public string ChartArea { get; set; }

        public string Legend { get; set; }

        public Font Font { get; set; }

        public Color Color { get; set; }

        public int BorderWidth { get; set; } = 1;

        public bool IsValueShownAsLabel { get; set; }

        public Color LabelBackColor { get; set; }

        public Color LabelBorderColor { get; set; }

        public Color LabelForeColor { get; set; } = Color.Black;

        public string LabelFormat { get; set; }

        public ChartValueType XValueType { get; set; }

        public ChartValueType YValueType { get; set; }

        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            var point = new DataPoint { YValues = yValue.Select(Convert.ToDouble).ToArray() };
            if (xValue is string label) point.AxisLabel = label;
            Add(point);
            return Count - 1;
        }
    }

    public class DataPoint
    {
        public double[] YValues { get; set; } = { 0 };

        public string AxisLabel { get; set; }

        public Color Color { get; set; }

        /// <summary>
        /// Kept but never shown here, whereas the library shows a point's tooltip when the mouse
        /// hovers over it.
        /// </summary>
        public string ToolTip { get; set; }

        public Color MarkerColor { get; set; }

        public int MarkerSize { get; set; }

        public MarkerStyle MarkerStyle { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public Font Font { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Legend : ChartNamedElement
    {
        public StringAlignment Alignment { get; set; }

        public StringAlignment TitleAlignment { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public Docking Docking { get; set; }
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; }
    }

    /// <summary>
    /// These enums hold only a few of the library's members, so other chart types, dash styles,
    /// docking sides or marker styles cannot be set against this stub.
    /// </summary>
    public enum SeriesChartType { Column, StackedColumn, Line }

    public enum ChartValueType { Auto, Double, DateTime }

    public enum AxisEnabled { Auto, False }

    public enum DateTimeIntervalType { Auto }

    public enum ChartDashStyle { NotSet, Dash, Solid }

    public enum Docking { Top }

    public enum MarkerStyle { None, Circle }

    public enum GradientStyle { None }

    public enum ChartHatchStyle { None }
}
