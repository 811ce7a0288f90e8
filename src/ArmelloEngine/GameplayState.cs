/*
 * Gameplay loop states covering phase changes, rounds and turns; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum GameplayState
	{
		None,
		ChangePhaseBeginning,
		ChangePhaseCompleting,
		StartingNewPhase,
		StartingRound,
		TakingTurn,
		EndingTurn,
		ActivatingTurnTaker
	}
}
