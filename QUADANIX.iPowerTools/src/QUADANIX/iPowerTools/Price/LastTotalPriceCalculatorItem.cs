/*
 * Holds one history tag's value and writes it back to the tag only when the two differ; with a
 * null tag, both updates only keep the value.
 */
namespace QUADANIX.iPowerTools.Price
{
	public class LastTotalPriceCalculatorItem
	{
		private readonly ITag lastPriceTag;

		public string Value { get; private set; }

		public LastTotalPriceCalculatorItem(ITag lastPriceTag)
		{
			this.lastPriceTag = lastPriceTag;
			Value = lastPriceTag?.Value;
		}

		public void Update(string value)
		{
			Value = value;
			Update();
		}

		public void Update()
		{
			if (lastPriceTag == null) return;
			if (lastPriceTag.Value == Value) return;
			lastPriceTag.ASynWrite(Value);
		}
	}
}
