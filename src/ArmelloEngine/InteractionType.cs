/*
 * Interaction style: a toggle or a list.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum InteractionType
	{
		Toggle,
		List
	}
}
