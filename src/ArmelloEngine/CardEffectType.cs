/*
 * Card effect kinds, grouped by the inline comments into instant, status-effect, specific
 * status-effect, loadout and debug entries; values are implicit, so inserting a member renumbers
 * every entry after it.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardEffectType
	{
		/// <summary>
		/// None is zero, so an unset CardEffectType field reads as no effect.
		/// </summary>
		None,

		//	Instant
		CardPlayerStatus,
		ForcedRetreat,
		ForcedTeleport,
		GrantTemporaryCard,
		Instant,
		LoseCards,
		LoseEquippedFollowers,
		LoseEquippedItems,
		PalacePeril,
		RefillHealth,
		StealCards,
		StealEquippedFollowers,
		StealEquippedItems,
		StealStat,
		StealStatFromAllPlayers,

		//	StatusEffect
		CurePoison,
		StatusEffect,

		//	Specific StatusEffect
		Bounty,
		BurningPrayers,
		CallOfTheWorm,
		Crooks,
		Crystallise,
		CubsBlood,
		CursedLands,
		Emissary,
		Expendables,
		FalseOrders,
		InciteRevolt,
		LightningStrike,
		MaliceRising,
		MerryThieves,
		Moonbite,
		PickPockets,
		PlagueBearers,
		Rangers,
		Raybeam,
		Reprieve,
		ShimmerShield,
		SlanderousToads,
		SpiritStrike,
		Stripped,
		Teleport,
		VileOfficial,

		//	Loadout
		Alchemist,
		
		// DEBUG
		DEBUGSpawnKingsGuard
	}
}
