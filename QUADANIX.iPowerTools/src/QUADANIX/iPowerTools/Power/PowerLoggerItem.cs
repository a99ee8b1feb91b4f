/*
 * Pairs a driver tag with the alias that becomes the name column of logged rows.
 */
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.iPowerTools.Power
{
    public class PowerLoggerItem
    {
        public ITag PowerTag { get; set; }
        public string Alias { get; set; }
    }
}
