/*
 * Picks the nearest or furthest destination for a forced teleport.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum ForcedTeleportTargetType
	{
		Nearest,
		Furthest
	}
}
