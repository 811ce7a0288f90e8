/*
 * Creature stat kinds, from Fight and Health to action points; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CreatureStatsType
	{
		None,
		Fight,
		Health,
		Body,
		Wits,
		Spirit,
		Magic,
		Rot,
		Gold,
		SpiritStones,
		Prestige,
		RefillActionPoints,
		ActionPoints,
		OneTimeActionPoints
	}
}
