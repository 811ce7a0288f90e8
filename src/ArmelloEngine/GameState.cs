/*
 * Top-level game lifecycle stages from pre-game to end, in declared order.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum GameState
	{
		PreGame,
		SetupComplete,
		Play,
		End
	}
}
