/*
 * The six dice face symbols, numbered zero to five in declared order.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum DiceSymbol
	{
		Rot,
		Shield,
		Moon,
		Sun,
		Sword,
		WyldTree
	}
}
