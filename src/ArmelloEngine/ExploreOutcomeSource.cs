/*
 * Origin of an explore outcome: base, phase, amulet, card, hero power, or preset.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum ExploreOutcomeSource
	{
		Base,
		Phase,
		Amulet,
		Card,
		HeroPower,
		Preset
	}
}
