/*
 * Patrol kinds: world, palace, or a prologue act one route.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum PatrolType
	{
		World,
		Palace,
		PrologueAct1KillPlayer
	}
}
