/*
 * When an encounter's appearance is checked: on entering a tile or at phase start.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum EncounterAppearanceRequirementType
	{
		OnEnterTile,
		OnPhaseStart
	}
}
