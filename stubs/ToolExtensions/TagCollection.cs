// Stand-in for QUADANIX.ToolExtensions.TagCollection (outside code, not available here):
// the tag seen through a driver, and the designer's tag picker (an attribute target only).
using System.Drawing.Design;

namespace QUADANIX.ToolExtensions.TagCollection
{
    public interface ITag
    {
        string Name { get; }

        /// <summary>The tag's value as text.</summary>
        string Value { get; }

        /// <summary>"Good" while the value is valid.</summary>
        string Status { get; }

        void Write(string value);
    }

    public class SmartTagEditor : UITypeEditor
    {
    }
}
