/*
 * Peril challenge kind: none, quick, or interactive.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum PerilChallengeType
	{
		None,
		Quick,
		Interactive
	}
}
