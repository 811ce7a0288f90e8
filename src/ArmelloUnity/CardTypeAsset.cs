/*
 * Holds the editor-serialized data for one card type: the engine CardType, an id string, a
 * card-back sprite name, a tint, and string-table keys for its name and its status-feed message.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
	public class CardTypeAsset : GameDatabaseAsset
	{
		[FormerlySerializedAs("DeckCardType")]
		public CardType Type;

		[SerializeField]
		private string _assetIdString;
		[SerializeField]
		[Localized]
		private string _name = string.Empty;
		public string CardBackSpriteName;
		public Color TintColor;

		[Localized]
		[SerializeField]
		private string _statusFeedReceivedMessage = string.Empty;

		public override string AssetDisplayName { get { return LocalizedName; } }

		public override string AssetIdString { get { return _assetIdString; } }
		/// <summary>
		/// Looks the stored key up in the StringTable singleton on each read, and AssetDisplayName
		/// returns this text.
		/// </summary>
		public string LocalizedName { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(_name); } }

		public string StatusFeedReceivedMessageStringTableId { get { return _statusFeedReceivedMessage; } }
	}
}
