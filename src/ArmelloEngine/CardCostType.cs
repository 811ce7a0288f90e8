/*
 * Card cost kinds: none, a plain cost, a gain, or consume-all.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardCostType
	{
		None,
		Cost,
		Gain,
		ConsumeAll
	}
}
