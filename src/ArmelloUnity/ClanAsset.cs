/*
 * Database asset for a clan. It wraps the engine-side ClanConfig and adds the clan's Unity
 * presentation data: sprite names, flag and marker prefabs, audio events, colour and the castle
 * tile model. Its id comes from ClanConfig, and GetEngineData returns that config to the engine as
 * this asset's only engine data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;


namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Clan asset.
	/// </summary>
	public class ClanAsset : GameDatabaseAsset
	{
		public ClanConfig ClanConfig = new ClanConfig();

		public DLCItem DLCItem           = DLCItem.None;
		public string  ClanShieldSpriteName = String.Empty; // Unity UI Sprite names
		public string  ClanQuestUISpriteName = String.Empty; // Unity UI Sprite names
		public string  CombatPanelSpriteName = String.Empty; // Unity UI Sprite names
		public string  SettlementsSpriteName = String.Empty; // Unity UI Sprite names

		public GameObject SettlementFlagPrefab = null;
		public GameObject ClanCastleFlagPrefab = null;
		public GameObject QuestMarkerPrefab = null;

		public FMODAudioEvent CaptureSettlementAudio;
		public FMODAudioEvent StingAudio;
		public FMODAudioEvent ClanCastleAudio;

		[Localized, SerializeField] 
		private string _name = String.Empty;

		/// <summary>
		/// _name holds a string-table key, not display text. Each read looks the key up in the
		/// StringTable singleton.
		/// </summary>
		public string LocalizedName { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText( _name );} }

		public Color32 ClanColor = Color.white; // Used for Clan colors
		public bool RandomClanCastleModel = false;
		[HideableGameDatabaseAssetIdPopup(typeof(TileModelAsset), "RandomClanCastleModel", false, HideableAttributeType.ShowIfFound )]
		public GameDatabaseAssetId ClanCastleTileModelAssetId;
		/// <summary>
		/// Resolved on each read from the stored id through the GameDatabaseManager singleton.
		/// </summary>
		public TileModelAsset ClanCastleTileModelAsset { get { return MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<TileModelAsset>(ClanCastleTileModelAssetId); } }

		public override string AssetDisplayName { get { return LocalizedName; } }
		/// <summary>
		/// Read from ClanConfig, so the asset and its engine data report the same id.
		/// </summary>
		public override string AssetIdString        { get { return ClanConfig.AssetIdString; } }

		/// <summary>
		/// Yields exactly one item, the ClanConfig instance held by this asset.
		/// </summary>
		public override IEnumerable<EngineData> GetEngineData()
		{
			yield return ClanConfig;
		}
	}
}
