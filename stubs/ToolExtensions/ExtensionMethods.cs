// Stand-in for QUADANIX.ToolExtensions.ExtensionMethods (outside code, not available here).
using System;
using System.Globalization;
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.ToolExtensions.ExtensionMethods
{
    public static class ToolExtensionMethods
    {
        /// <summary>Runs the action, with the scan time, each time the tag's task scans.</summary>
        public static void SetActionWithTaskActed(this ITag tag, Action<DateTime> action)
        {
            (tag as DriverTag)?.AddTaskAction(action);
        }

        public static bool GetDateTime(this string text, out DateTime dateTime, string format)
        {
            return DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime);
        }
    }
}
