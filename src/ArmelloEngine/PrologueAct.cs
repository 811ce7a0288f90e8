/*
 * Prologue acts zero to three; Count is four, None -1.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum PrologueAct
	{
		None = -1,
		Act1 = 0,
		Act2 = 1,
		Act3 = 2,
		Act4 = 3,
		Count = 4
	}
}
