// Stand-ins for the vendor display controls the dashboard places (not available here): small working
// replacements that show their driver's tag values, read every second. It also holds the stand-in of
// the web publishing server iWebPort, a plain one that opens nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QUADANIX.iWinTools.Data
{
    /// <summary>Shows the value of the tag TagName, followed by Unit.</summary>
    public class iLabel : Label
    {
        public iLabel()
        {
            Tags.Poll(this, () => { if (Driver != null) Text = $"{Driver.GetTagByName(TagName)?.Value} {Unit}".Trim(); });
        }

        public iDriver Driver { get; set; }

        public string TagName { get; set; }

        public string Unit { get; set; }
    }
}

namespace QUADANIX.iWinTools.Trend
{
    /// <summary>Draws the values of the tag TagName over the last minutes as a line; Text is the latest.</summary>
    public class iRealtimeTrend : Control
    {
        private readonly List<double> values = new List<double>();

        public iRealtimeTrend()
        {
            DoubleBuffered = true;
            Tags.Poll(this, () =>
            {
                if (Driver == null) return;
                values.Add(Tags.Read(Driver, TagName));
                if (values.Count > 300) values.RemoveAt(0);
                Text = values.Last().ToString("N0");
                Invalidate();
            });
        }

        public iDriver Driver { get; set; }

        public string TagName { get; set; }

        public Color LineColor { get; set; } = Color.RoyalBlue;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var plot = new Rectangle(60, 8, Width - 70, Height - 20);
            e.Graphics.DrawRectangle(Pens.LightGray, plot);
            if (values.Count == 0 || plot.Width <= 0 || plot.Height <= 0) return;
            double max = Math.Max(1, values.Max()) * 1.1;
            TextRenderer.DrawText(e.Graphics, max.ToString("N0"), Font, new Point(2, plot.Top), ForeColor);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(2, plot.Top + plot.Height / 2), LineColor);
            var points = values.Select((v, i) => new PointF(plot.Right - (values.Count - 1 - i) * (float)plot.Width / 299, plot.Bottom - (float)(v / max * plot.Height))).ToArray();
            using (var pen = new Pen(LineColor, 2))
            {
                if (points.Length > 1) e.Graphics.DrawLines(pen, points);
            }
        }
    }
}

namespace QUADANIX.iGaugeTool
{
    /// <summary>A half dial showing the value of the tag TagName between 0 and Maximum.</summary>
    public class iGauge180 : Control
    {
        private double value;

        public iGauge180(IContainer container)
        {
            container.Add(this);
            DoubleBuffered = true;
            Tags.Poll(this, () => { if (Driver != null) { value = Tags.Read(Driver, TagName); Invalidate(); } });
        }

        public iDriver Driver { get; set; }

        public string TagName { get; set; }

        public double Maximum { get; set; } = 100;

        public string Unit { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = Math.Min(Width - 10, (Height - 30) * 2);
            if (size <= 0) return;
            var dial = new Rectangle((Width - size) / 2, 5, size, size);
            float sweep = (float)(Math.Max(0, Math.Min(value, Maximum)) / Maximum * 180);
            using (var back = new Pen(Color.Gainsboro, size / 8))
            using (var front = new Pen(Color.SeaGreen, size / 8))
            {
                e.Graphics.DrawArc(back, Rectangle.Inflate(dial, -size / 16, -size / 16), 180, 180);
                e.Graphics.DrawArc(front, Rectangle.Inflate(dial, -size / 16, -size / 16), 180, sweep);
            }

            TextRenderer.DrawText(e.Graphics, $"{value:N0} {Unit}", Font, new Rectangle(0, dial.Top + size / 2 - 5, Width, 22), ForeColor, TextFormatFlags.HorizontalCenter);
        }
    }

    /// <summary>Slices of the tags of Collection ("|Tag&amp;Label&amp;Color|..."), sized by their values.</summary>
    public class iPieChart : Control
    {
        public iPieChart()
        {
            DoubleBuffered = true;
            Tags.Poll(this, Invalidate);
        }

        public iDriver Driver { get; set; }

        public string Collection { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var items = Tags.Items(Collection).Select(x => new { Label = x.ElementAtOrDefault(1) ?? x[0], Color = Color.FromName(x.ElementAtOrDefault(2) ?? "Gray"), Value = Math.Max(0, Tags.Read(Driver, x[0])) }).ToList();
            double total = items.Sum(x => x.Value);
            int size = Math.Min(Width / 2, Height) - 10;
            if (total <= 0 || size <= 0) return;
            float start = -90;
            for (int i = 0; i < items.Count; i++)
            {
                float sweep = (float)(items[i].Value / total * 360);
                using (var brush = new SolidBrush(items[i].Color))
                {
                    e.Graphics.FillPie(brush, 5, 5, size, size, start, sweep);
                    e.Graphics.FillRectangle(brush, size + 20, 10 + i * 22, 12, 12);
                }

                TextRenderer.DrawText(e.Graphics, $"{items[i].Label}: {items[i].Value / total:P0}", Font, new Point(size + 36, 8 + i * 22), ForeColor);
                start += sweep;
            }
        }
    }
}

namespace QUADANIX.iWinTools
{
    /// <summary>Stand-in for the web publishing server: it keeps its settings and opens nothing.</summary>
    public class iWebPort : Component
    {
        public iDriver Driver { get; set; }

        public bool OnCloud { get; set; }

        public int RestartIISAfter { get; set; }

        public string ServerIP { get; set; }

        public string WebPort { get; set; }
    }
}
