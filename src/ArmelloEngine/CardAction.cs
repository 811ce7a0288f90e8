/*
 * Card play kinds with explicit values zero to four; None means no action.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardAction
	{
		None = 0,
		Instant = 1,
		Follower = 2,
		Equip = 3,
		Peril = 4
	}
}
