/*
 * Builds the program's ctlLayoutControl, takes its private iDriver by reflection, and scans twice,
 * half an hour apart, within the current hour. This gives the form's loggers, calculators and
 * charts values to show. Each test then reads tags from the driver, or pumps the message loop
 * until a named control shows the expected value, failing after ten seconds. xUnit creates a new
 * instance for each test, so every test gets a fresh form, disposed through IDisposable.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Demo.Layout;
using QUADANIX;
using QUADANIX.iEnergyTools.Core.Database;
using QUADANIX.iLEANTools.Chart;
using Xunit;

namespace Demo.Tests.Program
{
    /// <summary>The program's window, built as Program builds it, on the tags.txt it ships with.</summary>
    public sealed class LayoutTests : IDisposable
    {
        private readonly ctlLayoutControl form = new ctlLayoutControl();
        private readonly iDriver driver;
        /// <summary>
        /// The start of the current hour; the scans at one and 31 minutes past stay inside it.
        /// </summary>
        private readonly DateTime hour = DateTime.Now.Date.AddHours(DateTime.Now.Hour);

        public LayoutTests()
        {
            // The form's driver is a private field, reached by reflection under its designer name.
            driver = (iDriver)typeof(ctlLayoutControl).GetField("iDriver1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            driver.WaitingTime = 0; // the test scans
            form.Show();
            driver.Start(); // as the first idle of the message loop does
            // Two scans half an hour apart give the calculators one 30-minute interval to
            // integrate.
            driver.Scan(hour.AddMinutes(1));
            driver.Scan(hour.AddMinutes(31));
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Runs DoEvents until done holds or ten seconds pass, then asserts done, so a timeout
        /// fails the test.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < until) Application.DoEvents();
            Assert.True(done());
        }

        private T Find<T>(string name) => form.Controls.Find(name, true).OfType<T>().Single();

        /// <summary>
        /// Gives the first series' value at the given axis label, formatted N2 to compare with the
        /// tags' text, or null when the chart has no series or no such point.
        /// </summary>
        private static string Bar(iChart chart, string label) => chart.Series.Count == 0 ? null
            : chart.Series[0].Points.Where(p => p.AxisLabel == label).Select(p => p.YValues[0].ToString("N2")).FirstOrDefault();

        [Fact]
        public void WindowShowsItsPagesAndHistoryChartsShowTheDriversValues()
        {
            Assert.Equal(new[] { "Dashboard", "Energy History", "Money History", "Trends" }, Find<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(x => x.Text));
            var chart = Find<iChart>("iChart33");
            // The 'Current' bar must reach today's energy tag.
            Pump(() => Bar(chart, "Current") == driver.GetTagByName("Ener_Inv_1Energy.Ener_Today").Value);
        }

        [Fact]
        public void EachWeekChartShowsTheWeeksOfItsOwnMeter()
        {
            // Each tuple holds a chart name, its meter and a last-week value distinct from the
            // others.
            var charts = new[] { ("iChart4", "FactoryEnergy", "7"), ("iChart5", "GridEnergy", "5"), ("iChart9", "UseGridEnergy", "3") };
            foreach (var (_, meter, lastWeek) in charts)
            {
                driver.GetTagByName(meter + ".Ener_LWeek").Write(lastWeek);
            }

            // Bar '1' of each chart must show its own meter's value and not another's.
            Pump(() => charts.All(x => Bar(Find<iChart>(x.Item1), "1") == double.Parse(x.Item3).ToString("N2")));
        }

        [Fact]
        public void AtTheNewYearEachMetersYearBecomesItsLastYear()
        {
            foreach (var field in typeof(ctlLayoutControl).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                // Every private field whose type has a DatabaseLog of DatabaseSettings gets a
                // wrong password; the ?. skips fields without one.
                if (field.FieldType.GetProperty("DatabaseLog")?.GetValue(field.GetValue(form)) is DatabaseSettings log)
                {
                    log.Password = "not-this"; // the loggers write nothing of this test
                }
            }

            var meters = new[] { "Ener_Inv_1Energy", "FactoryEnergy", "GridEnergy", "UseGridEnergy" };
            // One minute into the next year, the first scan past the year boundary.
            driver.Scan(new DateTime(hour.Year + 1, 1, 1, 0, 1, 0));

            // the 30 minutes of 80000, 55000, 25000 and 8000 W
            Assert.Equal(new[] { 40.0, 27.5, 12.5, 4.0 }.Select(x => x.ToString("N2")), meters.Select(x => driver.GetTagByName(x + ".Ener_LYear").Value));
        }

        [Fact]
        public void EnergyCalculatorOfTheFormIntegratesTheTotalDcPower()
        {
            // iAdder2 sums the inverters to 80000 W; Energy_DC_Hour integrates it for 30 minutes
            Assert.Equal("80000", driver.GetTagByName("Ener_Inv_1Energy.Total_DC_Power").Value);
            // 80000 W for half an hour gives 40.
            Assert.Equal(40.0.ToString("N2"), driver.GetTagByName("Ener_Inv_1Energy.Ener_THour").Value);
        }

        [Fact]
        public void EachPageHasAControlShowingItsTagsCurrentValue()
        {
            driver.Scan(hour.AddMinutes(41)); // the rounder's tag comes before the profit adder's in the scan
            var profit = Find<iChart>("iChart26");
            var trend = Find<Control>("iRealtimeTrend1");
            Pump(() => Find<Label>("iLabel1").Text == "80000 W" && trend.Text == 42000.ToString("N0")
                && Bar(profit, "Current") == double.Parse(driver.GetTagByName("Ener_Inv_1Energy.Profit_Round").Value).ToString("N2"));
            // The rounded profit must have moved off 0.
            Assert.NotEqual("0", driver.GetTagByName("Ener_Inv_1Energy.Profit_Round").Value);
        }
    }
}
