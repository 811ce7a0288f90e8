/*
 * Result of a quest outcome test; None is zero, before Failure and Success.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum QuestOutcomeTestResult
	{
		None,
		Failure,
		Success
	}
}
