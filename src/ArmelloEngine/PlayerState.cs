/*
 * Where a player is: none, in lobby, or in game.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum PlayerState
	{
		None,
		InLobby,
		InGame
	}
}
