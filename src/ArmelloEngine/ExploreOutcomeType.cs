/*
 * Explore outcomes with tiered gold and magic; None is -1, so Nothing is zero and the default.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum ExploreOutcomeType
	{
		None = -1,

		Nothing,
		Bane,
		GoldSmall,
		GoldMedium,
		GoldLarge,
		MagicSmall,
		MagicMedium,
		MagicLarge,
		Treasure,
		Follower,
		SpiritStone,
		Portal
	}
}
