using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// One table a dungeon's outcome is drawn from. A Base table is used on every explore, a Phase
	/// table in its phase, and any other table only while a status effect of the hero (an amulet, a
	/// card, a hero power) unlocks it. Each table used gives one outcome, drawn at random from its
	/// list (an outcome listed twice is twice as likely); the outcome of the last table used is
	/// the one the hero gets.
	/// </summary>
	[Serializable]
	public class ExploreTable
	{
		public ExploreTableEnum Table;
		public ExploreOutcomeSource Source;
		public PhaseType Phase = PhaseType.Both;
		public List<ExploreOutcomeType> Outcomes = new List<ExploreOutcomeType>();
	}
}
