/*
 * Predicate over a card type, returning a bool for the bonus-explode check.
 */
namespace RaldeRa.ArmelloEngine
{
	public delegate
	bool BonusExplodeDelegate( CardType cardType );
}
