/*
 * Player slots one to four; zero is Invalid and also the default.
 */
using RaldeRa.Common;


namespace RaldeRa.ArmelloEngine
{
	public enum PlayerId
	{
		Invalid = 0,
		Player1 = 1,
		Player2 = 2,
		Player3 = 3,
		Player4 = 4
	}
}
