/*
 * Whether a card is included, excluded, or held back for drawing.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardLocation
	{
		Included,
		Excluded,
		ReservedForDraw
	}
}
