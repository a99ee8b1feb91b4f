// Stand-in for QUADANIX.iLEANTools.Chart.iChart (a vendor control, not available here): a chart with
// one bar per item of Collection ("|Tag&Label&FillColor&BorderColor&N|..."), whose values it reads
// from its driver's tags every second. It keeps the settings groups the designer sets.
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace QUADANIX.iLEANTools.Chart
{
    public class iChart : System.Windows.Forms.DataVisualization.Charting.Chart
    {
        public iChart()
        {
            Tags.Poll(this, RefreshValues);
        }

        public iDriver Driver { get; set; }

        public string Collection { get; set; }

        public SeriesChartType ChartType { get; set; }

        public AreaSettings AreaSettings { get; } = new AreaSettings();

        public AxisSettings AxisXSettings { get; } = new AxisSettings();

        public AxisSettings AxisYSettings { get; } = new AxisSettings();

        public LabelSettings LabelSettings { get; } = new LabelSettings();

        public TitleSettings TitleSettings { get; } = new TitleSettings();

        private void RefreshValues()
        {
            if (Driver == null) return;
            var series = Series[0];
            series.ChartType = ChartType;
            series.Points.Clear();
            foreach (var item in Tags.Items(Collection))
            {
                int index = series.Points.AddXY(item.ElementAtOrDefault(1) ?? item[0], Tags.Read(Driver, item[0]));
                series.Points[index].Color = Color.FromName(item.ElementAtOrDefault(2) ?? "Blue");
            }

            Invalidate();
        }
    }

    public class AreaSettings
    {
        public bool Enable3DStyle { get; set; }

        public bool EnableGridX { get; set; }

        public bool EnableGridY { get; set; }

        public GradientStyle GradientStyle { get; set; }

        public ChartHatchStyle HatchStyle { get; set; }

        public Color PrimaryColor { get; set; }

        public Color SecondaryColor { get; set; }
    }

    public class AxisSettings
    {
        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public string Title { get; set; }
    }

    public class LabelSettings
    {
        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public int BorderWidth { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public bool IsValueShown { get; set; }

        public string Label { get; set; }
    }

    public class TitleSettings
    {
        public Color BackColor { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public string Text { get; set; }
    }
}
