/*
 * Callback taking fighter and opponent creatures, returning a bool for combat stat changes.
 */
namespace RaldeRa.ArmelloEngine
{
	public delegate
	bool ChangeCombatStatDelegate( Creature fighter, Creature opponent );
}
