/*
 * Accolade categories, each a statistic-based award condition such as most kills, most gold
 * earned, or zero deaths.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum AccoladeType
	{
		/// <summary>
		/// None is zero, so an unset AccoladeType field reads as no accolade.
		/// </summary>
		None,
		MostHeroesKilledInCombat,
		MostBanesKilledInCombat,
		AllQuestsCompleted,
		EquippedThreeOrMoreFollowers,
		EquippedThreeOrMoreTreasures,
		MostKingsGuardsKilledInCombat,
		MostSpellKills,
		MostTrickeryKills,
		MostSpellPerilsPlayed,
		MostTrickeryPerilsPlayed,
		MostGoldEarned,
		MoreThan4SettlementsHeldAtAnyPoint,
		MostSettlementsCaptured,
		MostTilesWalkedAcross,
		MostWoundsHealed,
		MostRotGained,
		MostRotGainedFromSpells,
		MostRotGivenToOthers,
		MostAPSpentInStealth,
		MostDeaths,
		NoHeroKills,
		ZeroDeaths,
		LeastGoldSpent,
		CooperativeCardsPlayedMoreThanTwice,
		NoSpellsCast,
		NoTrickeryCardsPlayed,
		Squire
	}
}
