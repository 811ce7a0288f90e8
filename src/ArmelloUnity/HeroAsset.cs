/*
 * Extends a creature asset with hero data: menu and text fields, hero and AI config, and lighting
 * and power-effect settings. Its engine data adds HeroConfig and AIConfig after the creature's
 * own. Its other properties resolve the hero's clan asset through HeroConfig.ClanAssetId, either
 * to fetch a sprite name or to ask the network manager's DLC service about that clan's DLC item.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using Random = UnityEngine.Random;

namespace RaldeRa.ArmelloUnity
{
	public class HeroAsset : CreatureAsset
	{
		public int MenuOrder;
		[Localized]
		public string Description = string.Empty;
		[Localized]
		public string ToolTipBodyText = string.Empty;
		public HeroConfig HeroConfig;
		public HeroLightConfig HeroLightConfig;
		public AIConfig AIConfig;
		public GameObject HeroSelectModelPrefab;

		[GameDatabaseAssetIdPopup(typeof(AchievementAsset))]
		public GameDatabaseAssetId WinAchievementAssetId;
		
		public HeroPowerEffect HeroPowerEffect;
		public bool HeroPowerAnimationOverridesStrike;

		public string HeroShelfTabSpriteName = string.Empty;
		public string HeroShelfTabHighlightSpriteName = string.Empty;
		public Material QuestIconHeroMaterial;

		public override IEnumerable<EngineData> GetEngineData()
		{
			foreach (EngineData data in base.GetEngineData())
			{
				yield return data;
			}
			
			yield return HeroConfig;
			yield return AIConfig;
		}

		public override string CombatPanelSpriteName
		{
			get
			{
				// GetAsset's result is checked for null here, falling back to an empty sprite
				// name.
				var clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<ClanAsset>(HeroConfig.ClanAssetId);
				return clanAsset != null ? clanAsset.CombatPanelSpriteName : string.Empty;
			}
		}

		public bool IsAvailableToLocalPlayer
		{
			get
			{
				var hero = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(HeroConfig.ClanAssetId);

				// True when the clan's DLC item is available to this player; IsAvailableOnPlatform
				// asks the same question about the platform.
				return MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(hero.DLCItem);
			}
		}
		
		public bool IsAvailableOnPlatform
		{
			get
			{
				var hero = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(HeroConfig.ClanAssetId);

				return MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailableOnPlatform(hero.DLCItem);
			}
		}
	}
}
