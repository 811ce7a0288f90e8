/*
 * AI operating levels; Inactive is zero, so it is the default value.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum AILevel
	{
		Inactive,
		PrologueFollowPresetPath,
		PrologueSimple,
		Normal
	}
}
