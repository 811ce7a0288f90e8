/*
 * Prerequisite for a quest action: none or an equipped card.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum QuestActionPrerequisiteType
	{
		None,
		EquippedCard
	}
}
