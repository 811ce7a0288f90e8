/*
 * Outcome of a peril challenge; Win is zero and the default.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum PerilChallengeResult
	{
		Win,
		Lose,
		MovedOffTile,
		Death,
		ForceEndTurn
	}
}
