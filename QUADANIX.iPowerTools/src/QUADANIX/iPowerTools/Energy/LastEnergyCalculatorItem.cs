/*
 * Holds a last-energy value mirrored to an optional tag. The value starts as the tag's current
 * text and is written back asynchronously only when it differs from the tag. A null tag turns
 * writes into no-ops.
 */
namespace QUADANIX.iPowerTools.Energy
{
    public class LastEnergyCalculatorItem
    {
        private readonly ITag lastEnergyTag;

        public string Value { get; private set; }

        public LastEnergyCalculatorItem(ITag lastEnergyTag)
        {
            this.lastEnergyTag = lastEnergyTag;
            Value = lastEnergyTag?.Value;
        }

        public void Update(string value)
        {
            Value = value;
            Update();
        }

        public void Update()
        {
            if (lastEnergyTag == null) return;
            if (lastEnergyTag.Value == Value) return;
            lastEnergyTag.ASynWrite(Value);
        }
    }
}
