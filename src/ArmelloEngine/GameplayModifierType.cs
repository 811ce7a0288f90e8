/*
 * Classifies a gameplay modifier as a house rule or a gameplay option.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum GameplayModifierType
	{
		HouseRule,
		GameplayOption
	}
}
