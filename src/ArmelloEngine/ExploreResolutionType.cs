/*
 * Coarse explore result kinds: nothing, bane, resource, card, spirit stone, portal.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum ExploreResolutionType
	{
		Nothing,
		Bane,
		Resource,
		Card,
		SpiritStone,
		Portal
	}
}
