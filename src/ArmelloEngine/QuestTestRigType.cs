/*
 * Rig setting for quest tests: none, succeed, or fail.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum QuestTestRigType
	{
		None,
		Succeed,
		Fail
	}
}
