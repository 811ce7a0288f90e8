using System;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// What an explore outcome gives: a resource (StatType raised by StatValue), a card drawn from
	/// the deck of CardType, a spirit stone, a bane, a portal, or nothing.
	/// </summary>
	[Serializable]
	public class ExploreOutcomeInfo
	{
		public ExploreOutcomeType Outcome;
		public ExploreResolutionType ResolutionType;
		public CreatureStatsType StatType;
		public int StatValue;
		public CardType CardType = CardType.Invalid;
	}
}
