/*
 * Cause attached to a creature resource change, covering card effects, income, kill rewards,
 * spending, movement and refills; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CreatureResourceChangeSource
	{
		None,
		CardEffect,
		KingsDec,
		Bounty,
		LoadoutItem,
		Quest,
		Dungeon,
		Spent,
		DawnIncome,
		DuskReset,
		KillingHero,
		KillingBane,
		KillingKingsGuard,
		StoneCircle,
		Death,
		Movement,
		ActionPointRefill,
		RescueSettlement,
		AttackingKing
    }
}
