/*
 * Origin of a die in a roll, such as a card, a stat, or an explode.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum DiceSource
	{
		Card,
		Rot, 
		Explode, 
		Fight, 
		Wits, 
		Spirit,
		LoadoutItem,
		SpecialStatus,
		Stolen
	}
}
