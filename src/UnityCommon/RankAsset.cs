using UnityEngine;
using RaldeRa.Serialization;

namespace RaldeRa.UnityCommon 
{
	/// <summary>
	/// Rank data with the progress deltas a game result applies to a player at this rank.
	/// </summary>
	public class RankAsset : GameDatabaseAsset
	{
		[Localized, SerializeField]
		private string _title;

		public PlayerRank Rank;
		/// <summary>
		/// Progress deltas are signed, so losing or abandoning a game with the defaults moves
		/// progress down by one.
		/// </summary>
		public int ProgressForWinGame = 1;
		public int ProgressForLoseGame = -1;
		public int ProgressForAbandonGame = -1;
		public int ProgressForNextRank = 4; // progress required to reach the next rank, up or down
		public int ProgressWhenReturnToRank = 12;  // progress awarded when returning to a rank you were kicked from
		public bool CanLoseRank = true;
		public bool WinStreaks = true;

		public override string AssetDisplayName 
		{ 
			get {
				return string.Format("{0} [{1}]", LocalizedTitle, AssetIdString);
			}
		}
	
		public string LocalizedTitle {
			get {
				return MonoBehaviourSingleton<StringTable>.Instance.GetText(_title);
			}
		}
	}
}
