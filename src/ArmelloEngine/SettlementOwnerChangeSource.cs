/*
 * Cause of a settlement changing owner, from hero claims to KingsDec.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum SettlementOwnerChangeSource
	{
		HeroClaim,
		BaneTerrorise,
		KingsGuardTerrorise,
		Card,
		KingsDec
	}
}
