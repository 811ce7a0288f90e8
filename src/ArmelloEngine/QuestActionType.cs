/*
 * Quest action kinds; Count trails them and equals three.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum QuestActionType
	{
		Test,
		Default,
		Unlockable,
		Count
	}
}
