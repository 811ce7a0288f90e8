/*
 * Names the combat-stat changing behaviour of a status effect; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum StatusEffectChangeCombatStatDelegateType
	{
		None,
		UseSpiritAgainstCorruptedCreatures
	}
}
