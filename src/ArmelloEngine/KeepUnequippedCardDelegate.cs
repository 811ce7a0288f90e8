/*
 * Predicate on a card, returning a bool for keeping it after unequipping.
 */
namespace RaldeRa.ArmelloEngine
{
	public delegate bool KeepUnequippedCardDelegate( Card card );
}
