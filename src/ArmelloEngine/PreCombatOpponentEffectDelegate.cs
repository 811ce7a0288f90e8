/*
 * Callback on a creature and its target before combat, given a transaction to complete.
 */
namespace RaldeRa.ArmelloEngine
{
	public delegate
	void PreCombatOpponentEffectDelegate( Creature creature, Creature target,
		SimpleTransaction onCompleteTransaction );
}
