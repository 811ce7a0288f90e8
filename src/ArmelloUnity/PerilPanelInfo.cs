using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Basic info about the Peril panel in the center of the board
    /// </summary>
    public class PerilPanelInfo
    {
		/// <summary>
		/// resistHits is stored as given, with no range check; zero or negative values are kept as
		/// they are.
		/// </summary>
		public PerilPanelInfo( CreatureStatsType perilType, int resistHits )
		{
			PerilStatType = perilType;
			ResistHits = resistHits;
		}

		/// <summary>
		/// Can be CreatureStatsType.IHit, CreatureStatsType.IFront, CreatureStatsType.IRear, or CreatureStatsType.IWall
		/// </summary>
		public CreatureStatsType PerilStatType { get; private set; }

		/// <summary>
		/// The number of hits needed to beat this peril
		/// </summary>
        public int ResistHits { get; private set; }
    }
}
