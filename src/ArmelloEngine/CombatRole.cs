/*
 * The two sides of a fight; Attacker is zero and the default.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CombatRole
	{
		Attacker,
		Defender
	}
}
