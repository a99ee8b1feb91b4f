// Shared by the vendor control stand-ins in this folder: reading a tag's number and polling on a timer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QUADANIX
{
    internal static class Tags
    {
        public static double Read(iDriver driver, string name)
            => double.TryParse(driver?.GetTagByName(name)?.Value, out var value) ? value : 0;

        /// <summary>Items of a "|a&amp;b&amp;c|d&amp;e&amp;f" collection, each split at '&amp;'.</summary>
        public static List<string[]> Items(string collection)
            => (collection ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split('&')).ToList();

        /// <summary>Calls refresh every second while the control exists.</summary>
        public static void Poll(Control control, Action refresh)
        {
            var timer = new Timer { Interval = 1000 };
            timer.Tick += (sender, e) => refresh();
            control.Disposed += (sender, e) => timer.Dispose();
            timer.Start();
        }
    }
}
