/*
 * Who controls a player: local, remote, or AI; Local is zero.
 */
using RaldeRa.Common;


namespace RaldeRa.ArmelloEngine
{
	public
	enum PlayerType
	{
		Local,
		Remote,
		AI
	}
}
