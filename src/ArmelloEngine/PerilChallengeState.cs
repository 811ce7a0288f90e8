/*
 * Peril challenge stages in declared order from Start to Result; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum PerilChallengeState
	{
		None,
		Start,
		BuildDiceRollConfig,
		CardBurning,
		DiceRolling,
		Resolution,
		Result
	}
}
