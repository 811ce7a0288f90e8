/*
 * Names the card-cost changing behaviour a status effect uses; None is zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum StatusEffectChangeCardCostDelegateType
	{
		None,
		ReduceSpellsBy1,
		CapturedSettlementTrickeryDiscount,
		UnequippedCardsAreFree
	}
}
