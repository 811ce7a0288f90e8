/*
 * Combat stages in declared order from Start to Result; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CombatState
	{
		None,
		Start,
		BattlePrep,
		CombatVisualization,
		CardBurning,
		DiceRolling,
		Resolution,
		Result
	}
}
