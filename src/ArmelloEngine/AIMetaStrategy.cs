/*
 * Four AI strategies; Count trails them and equals four, for sizing or looping.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum AIMetaStrategy
	{
		Prestige,
		Rot,
		Spirit,
		Assassin,
		Count
	}
}
