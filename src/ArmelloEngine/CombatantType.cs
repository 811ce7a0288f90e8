/*
 * Marks a combatant as primary or secondary; primary is the default.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CombatantType
	{
		PrimaryCombatant,
		SecondaryCombatant
	}
}
