/*
 * Extra condition for an encounter to appear: none, one health left, or at least one rot.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum EncounterAppearanceAdditionalRequirement
	{
		None,
		OneHealthLeft,
		AtLeastOneRot
    }
}
