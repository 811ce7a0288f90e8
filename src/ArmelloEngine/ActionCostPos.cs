/*
 * Plain value struct pairing a board position with an integer action cost.
 */
namespace RaldeRa.ArmelloEngine
{
	public struct ActionCostPos
	{
		public int	actionCost;
		public Pos	pos;
	}
}
