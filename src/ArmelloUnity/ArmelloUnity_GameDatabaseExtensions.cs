/*
 * Extension methods on GameDatabaseManager that find typed game assets. They use three lookup
 * patterns. Some pass a type and id straight to GetAsset and cast the result. Others scan the
 * array from GetAssets(typeof(T)) and return the first asset whose key field matches, or null. The
 * rest scan GetDerivedAssets so that subclasses are included. GetClanBonusLoadoutItemAsset chains
 * hero, loadout item and clan lookups into a fallback. No state is kept, so each call fetches and
 * scans the asset collection again.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using System;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// For the scan-based lookups, "first" means the earliest match in the order GetAssets or
	/// GetDerivedAssets yields. Duplicate keys are never reported; only the first match is
	/// returned.
	/// </summary>
	public static class ArmelloUnity_GameDatabaseExtensions
	{
		public static GameAsset GetGameAsset( this GameDatabaseManager gdm )
		{
			GameAsset[] assets = (GameAsset[])gdm.GetAssets( typeof(GameAsset) );
			// An empty asset array gives null instead of an index error; when several GameAssets
			// exist, only the first is used.
			return assets.Length > 0 ? assets[0] : null;
		}

		/// <summary>
		/// Compares each asset's Config.PrologueAct and returns null when no prologue asset is
		/// configured for that act.
		/// </summary>
		public static PrologueAsset GetPrologueAsset( this GameDatabaseManager gdm, PrologueAct prologueAct )
		{
			PrologueAsset[] assets = (PrologueAsset[])gdm.GetAssets( typeof(PrologueAsset) );

			foreach ( var asset in assets )
			{
				if ( asset.Config.PrologueAct == prologueAct )
					return asset;
			}

			return null;
		}
		
		/// <summary>
		/// GetDerivedAssets also covers assets of types derived from CreatureAsset. Each element is
		/// cast before its id is compared, so every element returned must be a CreatureAsset.
		/// </summary>
		public static CreatureAsset GetCreatureAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			var derivedAssets = gdm.GetDerivedAssets( typeof( CreatureAsset ) );

			foreach ( var derivedAsset in derivedAssets )
			{
				var creatureAssetDerived = (CreatureAsset)derivedAsset;
				if ( creatureAssetDerived.AssetId == assetId )
					return creatureAssetDerived;
			}

			return null;
		}
		
		public static HeroAsset GetHeroAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (HeroAsset)gdm.GetAsset( typeof(HeroAsset), assetId );
		}

		public static ClanAsset GetClanAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (ClanAsset)gdm.GetAsset( typeof(ClanAsset), assetId );
		}
		
		/// <summary>
		/// heroAssetId must resolve to a hero, because its HeroConfig is read without a null check.
		/// </summary>
		public static LoadoutItemAsset GetClanBonusLoadoutItemAsset( this GameDatabaseManager gdm, GameDatabaseAssetId heroAssetId )
		{
			var hero = GetHeroAsset( gdm, heroAssetId );
			// The hero's override takes priority over its clan's bonus item.
			var loadoutItemAssetId = hero.HeroConfig.OverrideClanBonusLoadoutItemAssetId;
			var loadoutItemAsset = GetLoadoutItemAsset( gdm, loadoutItemAssetId );
			
			// The clan fallback runs only when the override id yields null. For example, if a
			// hero's override id maps to an item, that item is returned and the clan is never
			// looked up. Otherwise the clan's BonusLoadoutItemAssetId is used, and the result can
			// still be null if that id does not resolve either.
			if ( loadoutItemAsset==null )
			{
				var clan = GetClanAsset( gdm, hero.HeroConfig.ClanAssetId );
				loadoutItemAssetId = clan.ClanConfig.BonusLoadoutItemAssetId;
				loadoutItemAsset = GetLoadoutItemAsset( gdm, loadoutItemAssetId );
			}

            return loadoutItemAsset;
		}

		/// <summary>
		/// Unlike GetCreatureAsset, this compares AssetId before casting, so only the matching
		/// asset is cast to CardAsset.
		/// </summary>
		public static CardAsset GetCardAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			var derivedAssets = gdm.GetDerivedAssets( typeof( CardAsset ) );

			foreach ( var derivedAsset in derivedAssets )
			{
				if ( derivedAsset.AssetId == assetId )
				{
					return (CardAsset)derivedAsset;
				}
			}

			return null;
		}
		
		public static QuestInfoAsset GetQuestInfoAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (QuestInfoAsset)gdm.GetAsset( typeof(QuestInfoAsset), assetId );
		}

		public static PalacePerilCardAsset GetPalacePerilCardAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (PalacePerilCardAsset)gdm.GetAsset( typeof(PalacePerilCardAsset), assetId );
		}
		
		public static LoadoutItemAsset GetLoadoutItemAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (LoadoutItemAsset)gdm.GetAsset( typeof(LoadoutItemAsset), assetId );
		}

		/// <summary>
		/// Keeps assets that match the item type, are available to the local player and are
		/// available to the given clan. It returns a new list on each call, which is empty rather
		/// than null when nothing matches.
		/// </summary>
		public static List<LoadoutItemAsset> GetLoadoutItemAssets( this GameDatabaseManager gdm, LoadoutItemType itemType, GameDatabaseAssetId clanAssetId )
		{
			var allAssets = new List<LoadoutItemAsset>();
			var assets = (LoadoutItemAsset[])gdm.GetAssets( typeof(LoadoutItemAsset) );

			foreach ( var asset in assets )
			{
				var loadoutItem = asset.LoadoutItemData;
				if ( loadoutItem.Type == itemType && asset.IsAvailableToLocalPlayer && loadoutItem.IsAvailableToClan( clanAssetId ) )
				{
					allAssets.Add( asset );
				}
			}

			return allAssets;
		}
		
		/// <summary>
		/// Uses the same filter as the overload above, plus the local player's lock state for this
		/// clan. With isLocked true, only locked items are kept; with false, only unlocked ones.
		/// The two filters must be kept in step.
		/// </summary>
		public static List<LoadoutItemAsset> GetLoadoutItemAssets( this GameDatabaseManager gdm, LoadoutItemType itemType, GameDatabaseAssetId clanAssetId, bool isLocked )
		{
			var allAssets = new List<LoadoutItemAsset>();
			var assets = (LoadoutItemAsset[])gdm.GetAssets( typeof(LoadoutItemAsset) );

			foreach ( var asset in assets )
			{
				var loadoutItem = asset.LoadoutItemData;
				if ( loadoutItem.Type == itemType && asset.IsAvailableToLocalPlayer && loadoutItem.IsAvailableToClan( clanAssetId ) && asset.IsLockedForLocalPlayer( clanAssetId ) == isLocked)
				{
					allAssets.Add( asset );
				}
			}

			return allAssets;
		}
		public static NPCAsset GetNPCAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (NPCAsset)gdm.GetAsset( typeof(NPCAsset), assetId );
		}
		
		public static ToolTipAsset GetToolTipAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (ToolTipAsset)gdm.GetAsset( typeof( ToolTipAsset ), assetId );
		}
		public static ArtistAsset GetArtistAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (ArtistAsset)gdm.GetAsset( typeof( ArtistAsset ), assetId );
		}

		/// <summary>
		/// Returns the first buff of the given BuffType. For types such as SpecialStatus,
		/// LoadoutItem or CardType, where the methods below narrow by a second field, this gives
		/// whichever such buff comes first.
		/// </summary>
		public static BuffAsset GetBuffAsset( this GameDatabaseManager gdm, BuffType buffType )
		{
			var assets = (BuffAsset[])gdm.GetAssets( typeof(BuffAsset) );
			foreach ( var asset in assets )
			{
				if ( asset.BuffType == buffType )
					return asset;
			}
			return null;
		}
		
		public static BuffAsset GetSpecialStatusBuffAsset( this GameDatabaseManager gdm, SpecialStatusType specialStatusType )
		{
			var assets = (BuffAsset[])gdm.GetAssets( typeof(BuffAsset) );
			foreach ( var asset in assets )
			{
				// Logs special-status buffs whose SpecialStatus or its config is missing, naming
				// them by AssetIdString.
				if(asset.BuffType == BuffType.SpecialStatus && (asset.SpecialStatus == null || asset.SpecialStatus.SpecialStatusConfig == null))
					Debug.Log("Bad special status on:" + asset.AssetIdString);
				// A match needs both the SpecialStatus buff type and the config's Type to equal
				// the requested value.
				if ( asset.BuffType == BuffType.SpecialStatus && asset.SpecialStatus.SpecialStatusConfig.Type == specialStatusType )
					return asset;
			}
			return null;
		}

		public static BuffAsset GetLoadoutItemBuffAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			// An Invalid id returns at once, without fetching or scanning the buff assets.
			if(assetId == GameDatabaseAssetId.Invalid)
				return null;
			
			var assets = (BuffAsset[])gdm.GetAssets( typeof(BuffAsset) );
			foreach ( var asset in assets )
			{
				// The && short-circuits, so LoadoutItem is read only on buffs whose type is
				// LoadoutItem.
				if ( asset.BuffType == BuffType.LoadoutItem && asset.LoadoutItem.AssetId == assetId )
					return asset;
			}
			return null;
		}

		public static BuffAsset GetCardTypeBuffAsset( this GameDatabaseManager gdm, CardType cardType )
		{
			var assets = (BuffAsset[])gdm.GetAssets( typeof(BuffAsset) );
			foreach ( var asset in assets )
			{
				// The CardType field is compared only on buffs whose BuffType is CardType.
				if ( asset.BuffType == BuffType.CardType && asset.CardType == cardType )
					return asset;
			}
			return null;
		}

		public static SpecialStatusAsset GetSpecialStatusAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return  (SpecialStatusAsset)gdm.GetAsset( typeof(SpecialStatusAsset), assetId );
		}
		
		/// <summary>
		/// This overload finds by status type rather than by id, and scans the assets instead of
		/// calling GetAsset.
		/// </summary>
		public static SpecialStatusAsset GetSpecialStatusAsset( this GameDatabaseManager gdm, SpecialStatusType specialStatusType )
		{
			var assets = (SpecialStatusAsset[])gdm.GetAssets( typeof(SpecialStatusAsset) );
			foreach ( var asset in assets )
			{
				if ( asset.SpecialStatusConfig.Type == specialStatusType )
					return asset;
			}
			return null;
		}

		public static TileHighlightAsset GetTileHighlightAsset( this GameDatabaseManager gdm, TileHighlightType type )
		{
			var assets = (TileHighlightAsset[])gdm.GetAssets( typeof(TileHighlightAsset) );
			foreach ( var asset in assets )
			{
				if ( asset.Type == type )
					return asset;
			}
			return null;
		}
		
		public static KingsDeclarationAsset GetKingsDeclarationAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (KingsDeclarationAsset)gdm.GetAsset( typeof(KingsDeclarationAsset), assetId );
		}

		public static GameplayModifierAsset GetGameplayModifierAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			return (GameplayModifierAsset)gdm.GetAsset( typeof(GameplayModifierAsset), assetId );
		}
		
		/// <summary>
		/// Scans derived assets, so subclasses of GameplayModifierOptionAsset can be found; each
		/// element is cast before its id is compared.
		/// </summary>
		public static GameplayModifierOptionAsset GetGameplayModifierOptionAsset( this GameDatabaseManager gdm, GameDatabaseAssetId assetId )
		{
			var derivedAssets = gdm.GetDerivedAssets( typeof( GameplayModifierOptionAsset ) );

			foreach ( var derivedAsset in derivedAssets )
			{
				var gameplayModifierOptionAssetDerived = (GameplayModifierOptionAsset)derivedAsset;
				if ( gameplayModifierOptionAssetDerived.AssetId == assetId )
					return gameplayModifierOptionAssetDerived;
			}

			return null;
		}

		/// <summary>
		/// The parameter type is written as ArmelloEngine.DiceSymbol, which picks the engine enum
		/// explicitly; the asset's DiceSymbol member has the same name.
		/// </summary>
		public static DiceSymbolAsset GetDiceSymbolAsset( this GameDatabaseManager gdm, ArmelloEngine.DiceSymbol diceSymbol )
		{
			var assets = (DiceSymbolAsset[])gdm.GetAssets( typeof(DiceSymbolAsset) );
			foreach ( var asset in assets )
			{
				if ( asset.DiceSymbol == diceSymbol )
					return asset;
			}
			return null;
		}

		public static CardTypeAsset GetCardTypeAsset( this GameDatabaseManager gdm, CardType cardType )
		{
			var assets = (CardTypeAsset[])gdm.GetAssets( typeof(CardTypeAsset) );
			foreach ( var asset in assets )
			{
				if ( asset.Type == cardType )
					return asset;
			}
			return null;
		}

		/// <summary>
		/// Matches Unity's RuntimePlatform value, so a platform with no requirements asset gives
		/// null.
		/// </summary>
		public static SystemRequirementsAsset GetSystemRequirementsAsset( this GameDatabaseManager gdm, RuntimePlatform platform )
		{
			var assets = (SystemRequirementsAsset[])gdm.GetAssets( typeof( SystemRequirementsAsset ) );
			foreach ( var asset in assets )
			{
				if ( asset.Platform == platform )
					return asset;
			}
			return null;
		}
		
		/// <summary>
		/// Matches on the nested TileConfig.Type, not on a field of the asset itself.
		/// </summary>
		public static TileAsset GetTileAsset( this GameDatabaseManager gdm, TileType tileType )
		{
			var assets = (TileAsset[])gdm.GetAssets( typeof( TileAsset ) );
			foreach ( var asset in assets )
			{
				if ( asset.TileConfig.Type == tileType )
					return asset;
			}
			return null;
		}
    }
}
