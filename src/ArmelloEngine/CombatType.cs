/*
 * Combat resolution kind: none, quick, or interactive.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CombatType
	{
		None,
		Quick,
		Interactive
	}
}
