/*
 * Loadout item categories, from amulets and signets to quest rewards.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum LoadoutItemType
	{
		Amulet,
		Signet,
		HeroPower,
		DayNightBonus,
		TrickeryDiscount,
		QuestReward
	}
}
