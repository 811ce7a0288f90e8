namespace RaldeRa.ArmelloEngine
{
	/**
	 * A card cost delegate takes the default cost of a card and sets it to some other value, independent of the casting rules.
	 * Necessary to avoid making all stats public
	 */
	public delegate 
	void ChangeCardCostDelegate( ref int cost, StatusEffect statusEffect, Card card );
}
