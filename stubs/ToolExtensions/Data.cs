// Stand-in for QUADANIX.ToolExtensions.Data (outside code, not available here).
using QUADANIX.ToolExtensions.TagCollection;

namespace QUADANIX.ToolExtensions.Data
{
    /// <summary>Keeps a value for a tag (which may be null) and writes it to the tag.</summary>
    public class DataWrapper
    {
        private readonly ITag tag;

        public DataWrapper(ITag tag)
        {
            this.tag = tag;
            Value = tag?.Value;
        }

        public string Value { get; private set; }

        public void Update(string value)
        {
            Value = value;
            Update();
        }

        public void Update()
        {
            tag?.Write(Value);
        }
    }

    /// <summary>A constant written between quotation marks, or the name of a tag whose live value is read.</summary>
    public class DataTool
    {
        private readonly iDriver driver;
        private readonly string text;

        public DataTool(iDriver driver, string text)
        {
            this.driver = driver;
            this.text = text?.Trim() ?? string.Empty;
        }

        public string Value
        {
            get
            {
                if (text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\""))
                {
                    return text.Substring(1, text.Length - 2);
                }

                return driver?.GetTagByName(text)?.Value;
            }
        }
    }
}
