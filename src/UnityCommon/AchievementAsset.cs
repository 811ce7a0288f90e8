/*
 * Database asset for one achievement. It holds string-table keys for its title and description,
 * which are turned into text on every read, plus a PS4 trophy grade and index.
 */
using UnityEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon 
{
	public class AchievementAsset : GameDatabaseAsset
	{
		[Localized, SerializeField]
		private string _title;

		[Localized, SerializeField]
		private string _description;

		[SerializeField, Hideable("PS4TrophyGrade", PS4TrophyGrade.Platinum, HideableAttributeType.HideIfFound)]
		private int _PS4TrophyIndex;

		public PS4TrophyGrade PS4TrophyGrade = PS4TrophyGrade.Bronze;

		public override string AssetDisplayName { 
			get {
				return string.Format("{0} [{1}]", LocalizedTitle, AssetIdString);
			}
		}
	
		public override System.IComparable AssetDisplaySortKey { 
			get {
				return AssetIdString;
			}
		}

		public string LocalizedTitle {
			get {
				return MonoBehaviourSingleton<StringTable>.Instance.GetText(_title);
			}
		}
		
		public string LocalizedDescription {
			get {
				return MonoBehaviourSingleton<StringTable>.Instance.GetText(_description);
			}
		}

		public int PS4TrophyIndex 
		{
			// A Platinum grade reports index 0 whatever the serialized value is.
			get { return PS4TrophyGrade == PS4TrophyGrade.Platinum ? 0 : _PS4TrophyIndex; }
		}
	}
}
