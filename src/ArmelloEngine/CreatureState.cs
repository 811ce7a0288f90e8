/*
 * Current activity of a creature; Idle is zero and therefore the default.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CreatureState
	{
		Idle,
		TakingDamage,
		Move,
		Combat,
		Dying,
		Teleport,
		Spawning,
		BeingAffectedByCard,
		CollectingSpiritStone
	}
}
