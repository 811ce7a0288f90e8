namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// A secondary validator to be weighted against required and beneficial modifiers found on cards
	/// </summary>
	public enum AICardEffectValidator
	{
		//No validation
		None,

		//Card can only be played if at least one other card is equipped
		ItemsEquipped,

		//Card can only be played if at least one other card is in hand
		CardsInHand,

		//Card needs magic
		HasMagic,

		//Card should only be played when the AI is hurt
		IsWounded,

		//Card needs rot
		HasRot,

		//Card needs settlements to work
		OwnsSettlements,

		//Card needs gold to work
		HasGold,

		//Card needs follower to work
		HasFollowers,

		//Card needs prestige
		HasPrestige,

		//Card needs spirit stones
		HasSpiritStones,

		//Card needs to be used by the hero with the highest prestige currently
		IsPrestigeLeader,

		//Card needs the hero to be corrupted
		IsCorrupted,

		//Card must not be used by corrupted hero
		NotCorrupted,

		//Card needs the hero to have the lowest prestige
		LeastPrestige,

		//Card needs the hero to have a bane bounty
		HasBounty,

		//Card needs the hero to not have a bounty
		NoBounty,

		//Card needs hostile settlements
		HostileSettlement,

		//Card needs hostile or neutral settlements
		HostileOrNeutralSettlement,

		//Card needs the hero to have high health
		HighHealth,

		//Card needs to be used away from threats
		NearbyThreat,

		//Card must be used with settlements with a low spirit stone cost
		Teleport
	}
}
