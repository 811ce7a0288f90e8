/*
 * Quest reward kinds, from random cards to loadout items; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum QuestRewardType
	{
		None,
		RandomCard,
		Stat,
		PalaceEntry,
		SpecificCard,
		FullHeal,
		LoadoutItem
	}
}
