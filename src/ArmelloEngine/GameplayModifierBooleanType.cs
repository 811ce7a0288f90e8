/*
 * Boolean gameplay modifiers; Count equals one, the number of entries before it.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum GameplayModifierBooleanType
	{
		QuickAITurns,

		Count
	}
}
