using System;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// What an explore gave the hero, as decided by the authority and sent to every peer.
	/// </summary>
	[Serializable]
	public class ExploreResolution
	{
		public ExploreOutcomeType Outcome;
		public ExploreResolutionType ResolutionType;
		public CreatureStatsType StatType;
		public int StatValue;
		/// <summary>
		/// The deck a Card resolution draws from.
		/// </summary>
		public CardType CardType = CardType.Invalid;
		/// <summary>
		/// The card drawn for a Card resolution; Invalid when the deck had none.
		/// </summary>
		public InstanceId CardInstanceId;
		/// <summary>
		/// The dungeon a Portal takes the hero to; InvalidPos when there is none.
		/// </summary>
		public Pos TargetPos = Pos.InvalidPos;

		public override string ToString()
		{
			return string.Format("[ExploreResolution: {0} {1} {2} {3}, card {4}, target {5}]", Outcome, ResolutionType, StatType, StatValue, CardInstanceId, TargetPos);
		}
	}
}
