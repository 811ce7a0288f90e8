/*
 * Match modes; SingleplayerMatch is zero and thus the default value.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum GameMode
	{
		SingleplayerMatch,
		Prologue,
		Multiplayer,
		CustomSingleplayer,
		CustomMultiplayer
	}
}
