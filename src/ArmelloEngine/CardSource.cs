/*
 * Records how a card was obtained, from drawing through loadout items.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardSource
	{
		Draw,
		Quest,
		Dungeon,
		Stolen,
		Card,
		Unequip,
		InitialEquip,
		Prologue,
		Debug,
		LoadoutItem
	}
}
