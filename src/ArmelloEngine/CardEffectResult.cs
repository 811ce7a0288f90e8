/*
 * Outcome of a card effect on its target, with explicit values zero to three.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardEffectResult
	{
		None = 0,
		TargetDied = 1,
		TargetForceEndTurn = 2,
		TargetMovedOffTile = 3
	}
}
