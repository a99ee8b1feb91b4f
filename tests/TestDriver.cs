using System.IO;
using QUADANIX;

namespace Demo.Tests
{
    /// <summary>A driver stand-in on a temporary tag file that scans only when a test calls Scan.</summary>
    internal static class TestDriver
    {
        public static iDriver Create(params string[] tagLines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, tagLines);
            return new iDriver { ProjectFile = file, WaitingTime = 0 };
        }

        public static string Value(this iDriver driver, string tagName) => driver.GetTagByName(tagName).Value;

        public static void Set(this iDriver driver, string tagName, string value) => driver.GetTagByName(tagName).Write(value);
    }
}
