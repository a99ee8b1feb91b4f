// Stand-in for QUADANIX.ToolExtensions.Converter (outside code, not available here).
using System.ComponentModel;

namespace QUADANIX.ToolExtensions.Converter
{
    /// <summary>Shows a settings object as an expandable entry of the property grid.</summary>
    public class ClassConverter<T> : ExpandableObjectConverter
    {
    }
}
