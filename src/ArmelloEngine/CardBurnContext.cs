/*
 * Where a card is burned: nowhere, in battle, or against perils.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardBurnContext
	{
		None,
		Battle,
		Perils
	}
}
