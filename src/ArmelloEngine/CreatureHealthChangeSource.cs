/*
 * Cause attached to a creature's health change, from combat and perils to poison and life steal;
 * None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CreatureHealthChangeSource
	{
		None,
		Combat,
		Routed,
		EnvironmentEffect,
		Peril,
		PalacePeril,
		Card,
		Quest,
		KingsDec,
		DawnRot,
		Reset,
		Disconnect,
		Poison,
		BodyChange,
		LoadoutItem,
		CorruptLifeSteal
	}
}
