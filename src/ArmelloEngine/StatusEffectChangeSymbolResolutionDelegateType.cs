/*
 * Names the symbol-resolution changing behaviour of a status effect; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum StatusEffectChangeSymbolResolutionDelegateType
	{
		None,
		RoyalShield,
		BurnedSwordsPierce,
		BurnedSunsAlwaysHit,
		BurnedMoonsAlwaysHit,
		KingsArmour
	}
}
