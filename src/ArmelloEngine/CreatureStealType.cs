/*
 * Whether a resource moves between creatures as a steal or a transfer.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CreatureStealType
	{
		Steal,
		Transfer
	}
}
