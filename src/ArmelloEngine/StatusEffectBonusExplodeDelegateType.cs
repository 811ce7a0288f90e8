/*
 * Names the bonus-explode behaviour a status effect uses; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum StatusEffectBonusExplodeDelegateType
	{
		None,
		BurnedSpells
	}
}
