/*
 * Unlock condition kinds for loadout items, based on wins or completed games; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum LoadoutItemUnlockType
	{
		None,
		WinsWithClan,
		WinsWithRot,
		WinsWithPrestige,
		WinsWithSpiritStones,
		WinsWithCombat,
		GamesCompletedWithClan,
		GamesCompleted,
		UniqueHeroGamesCompleted
	}
}
