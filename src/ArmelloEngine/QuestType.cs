/*
 * Quest categories; ClanQuest is zero and the default.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum QuestType
	{
		ClanQuest,
		Encounter,
		RotQuest,
		PrologueQuest
    }
}
