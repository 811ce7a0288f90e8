/*
 * Loadout item effect kind: none, instant, or status effect.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum LoadoutItemEffectType
	{
		None,
		Instant,
		StatusEffect
	}
}
