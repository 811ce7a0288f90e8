/*
 * Pairs a loadout item's engine data with its presentation: localized name, tooltip, sprite and
 * DLC tag. It decides whether the local player may use the item. IsLockedForLocalPlayer applies
 * the DLC rule first, then compares progress read from saved player stats with the item's unlock
 * count.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class LoadoutItemAsset : GameDatabaseAsset
    {
        public LoadoutItem LoadoutItemData;
        [Localized]
        [SerializeField] private string _name;
        public ToolTipAsset ToolTip;
        [NGUISprite]
        public string Sprite = String.Empty;
        [HideInInspector]
        public UIAtlas SpriteAtlas;

        

        public DLCItem DLCItem = DLCItem.None;

        public override string AssetIdString { get { return LoadoutItemData.AssetIdString; } }
        public override string AssetDisplayName { get { return string.Format("{0} [{1}]", LocalizedName, AssetIdString); } }
        /// <summary>
        /// Keys the item's strings by asset id; for example, id "Cloak" gives "LOADOUTITEM_Cloak".
        /// </summary>
        public override string StringTablePrefix { get { return "LOADOUTITEM_" + AssetIdString; } }

        /// <summary>
        /// The asset supplies one engine record, its LoadoutItemData.
        /// </summary>
        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return LoadoutItemData;
        }

        public string LocalizedName { get { return StringTable.Instance.GetText(_name); } }
        public bool IsAvailableOnPlatform { get { return NetworkManager.Instance.DLC.IsItemAvailableOnPlatform(DLCItem); } }
        public bool IsAvailableToLocalPlayer { get { return NetworkManager.Instance.DLC.IsItemAvailable(DLCItem); } }
        /// <summary>
        /// Items with no DLC tag pass. A tagged item passes only if it is owned and the game is not
        /// public, so owned DLC items are still refused in public multiplayer.
        /// </summary>
        public bool IsAvailableToLocalPlayerInMultiplayer(bool isPublicMultiplayerGame) { return (DLCItem == DLCItem.None || (NetworkManager.Instance.DLC.IsItemAvailable(DLCItem) && !isPublicMultiplayerGame)); }
        
        /// <summary>
        /// Precondition, asserted: the item is available to the given clan. Clan-specific unlock
        /// types build the stat key from the clan's id string; for example, WinsWithClan for clan
        /// "Bear" reads WINS_WITH_CLAN_Bear. Missing stats read as 0.
        /// </summary>
        public int GetSavedUnlockCount(GameDatabaseAssetId clanAssetId)
        {
            Log.Assert(LoadoutItemData.IsAvailableToClan(clanAssetId));
            string clanAssetIdString = GameDatabaseManager.Instance.LookupAssetIdString(clanAssetId);

            switch (LoadoutItemData.UnlockType)
            {
                case LoadoutItemUnlockType.WinsWithClan:
                    return SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, string.Format("WINS_WITH_CLAN_{0}", clanAssetIdString), 0);
                case LoadoutItemUnlockType.WinsWithRot:
                    return SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "WINS_WITH_ROT", 0);
                case LoadoutItemUnlockType.WinsWithPrestige:
                    return SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "WINS_WITH_PRESTIGE", 0);
                case LoadoutItemUnlockType.WinsWithSpiritStones:
                    return SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "WINS_WITH_SPIRIT_STONES", 0);
                case LoadoutItemUnlockType.WinsWithCombat:
                    return SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "WINS_WITH_COMBAT", 0);
                case LoadoutItemUnlockType.GamesCompletedWithClan:
                    return SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, string.Format("GAMES_COMPLETED_WITH_CLAN_{0}", clanAssetIdString), 0);
                case LoadoutItemUnlockType.GamesCompleted:
                    return SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "GAMES_COMPLETED", 0);
                case LoadoutItemUnlockType.UniqueHeroGamesCompleted:
                    return SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "UNIQUE_HERO_GAMES_COMPLETED", 0);

                // No unlock requirement, or an unhandled type, counts as zero progress.
                case LoadoutItemUnlockType.None:
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Order matters. The DLC check comes first, so a refused DLC item is locked whatever its
        /// progress. Items with no unlock type are then open. Otherwise, with UnlockCount 3, 2
        /// saved wins means locked and 3 means unlocked.
        /// </summary>
        public bool IsLockedForLocalPlayer(GameDatabaseAssetId clanAssetId)
        {
            if(IsAvailableToLocalPlayerInMultiplayer(NetworkManager.Instance.MultiplayerController.IsPublic) == false)
            {
                return true;
            }
            if (LoadoutItemData.UnlockType == LoadoutItemUnlockType.None)
            {
                return false;
            }
            int savedUnlockCount = GetSavedUnlockCount(clanAssetId);
            return savedUnlockCount < LoadoutItemData.UnlockCount;
        }
    }
}
