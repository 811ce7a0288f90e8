using System;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// One outcome drawn for an explore, and the table kind it came from.
	/// </summary>
	[Serializable]
	public class ExploreOutcome
	{
		public ExploreOutcomeType Outcome;
		public ExploreOutcomeSource Source;

		public ExploreOutcome(ExploreOutcomeType outcome, ExploreOutcomeSource source)
		{
			Outcome = outcome;
			Source = source;
		}

		public override string ToString()
		{
			return string.Format("[ExploreOutcome: {0} from {1}]", Outcome, Source);
		}
	}
}
