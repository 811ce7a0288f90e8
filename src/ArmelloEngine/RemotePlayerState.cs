/*
 * What a remote player is doing: off turn, drawing, choosing rumour, or on turn.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum RemotePlayerState
	{
		OffTurn,
		DrawingCards,
		ChoosingRumour,
		OnTurn
	}
}
