/*
 * Predicate on a hero, returning whether an encounter's extra appearance requirement holds.
 */
namespace RaldeRa.ArmelloEngine
{
	public delegate
	bool EncounterAppearanceAdditionalRequirementDelegate( Hero hero );
}
