/*
 * Tracks which DLC packs a player owns and answers whether packs or their items can be used. Each
 * platform subclass fills the private owned list during Initialize by calling SetAvailable, so
 * until Initialize runs, queries return false apart from the developer id and DLCItem.None.
 * Availability queries look only at owned packs, while IsItemAvailableOnPlatform checks every pack
 * in the game database against the subclass's platform flags. DLCDRMFree owns every pack flagged
 * DRMFree, DLCSteam owns only packs whose Steam app id is installed, and DLCDefault owns nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using SteamDLC = Steamworks.SteamApps;
using AppId_t = Steamworks.AppId_t;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public abstract class DLC : MonoBehaviour
    {
        /// <summary>
        /// The IsAssetId overload treats this id as always owned, and if a pack with this id is
        /// among the owned packs, IsItemAvailable returns true for every item.
        /// </summary>
        private static readonly GameDatabaseAssetId _developerDLCAssetId = new GameDatabaseAssetId("Developer");
        private List<DLCAsset> _availableDLC = new List<DLCAsset>();

        public virtual void Initialize()
        {
        }

        public bool IsAvailable(DLCAsset asset)
        {
            return _availableDLC.Contains(asset);
        }

        /// <summary>
        /// Unlike the DLCAsset overload, this one counts the developer id as available even when no
        /// such pack was added.
        /// </summary>
        public bool IsAvailable(GameDatabaseAssetId assetId)
        {
            if (assetId == _developerDLCAssetId)
            {
                return true;
            }

            foreach (DLCAsset asset in _availableDLC)
            {
                if (asset.AssetId == assetId)
                {
                    return true;
                }
            }

            return false;
        }

        private static readonly DLCAssetPriorityComparer _priorityComparer = new DLCAssetPriorityComparer();

        public DLCAsset GetAvailableAsset(GameDatabaseAssetId assetId)
        {
            foreach (DLCAsset asset in _availableDLC)
            {
                if (asset.AssetId == assetId)
                {
                    return asset;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first owned pack, in list order, that lists the item, or null when none
        /// does.
        /// </summary>
        public DLCAsset GetAvailableAsset(DLCItem item)
        {
            foreach (var asset in _availableDLC)
            {
                foreach (var assetItem in asset.Items)
                {
                    if (assetItem == item)
                    {
                        return asset;
                    }
                }
            }
            return null;
        }

        public bool IsItemAvailable(DLCItem item)
        {
            // DLCItem.None stands for content that needs no pack, so it is always available.
            if (item == DLCItem.None) return true;

            foreach (var asset in _availableDLC)
            {
                // An owned developer pack unlocks everything: once it is in the list, asking about
                // any item returns true.
                if (asset.AssetId == _developerDLCAssetId) return true;
                foreach (var assetItem in asset.Items)
                {
                    if (assetItem == item)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Merges the items of all owned packs, dropping duplicates while keeping first-seen order.
        /// </summary>
        public List<DLCItem> GetAvailableItems()
        {
            var items = new List<DLCItem>();
            foreach (var asset in _availableDLC)
            {
                foreach (var assetItem in asset.Items)
                {
                    if (!items.Contains(assetItem))
                    {
                        items.Add(assetItem);
                    }
                }
            }
            return items;
        }

        public abstract DLCPlatform GetSupportedPlatform();

        public bool IsItemAvailableOnPlatform(DLCItem item)
        {
            if (item == DLCItem.None) return true;

            DLCPlatform supportedPlatform = GetSupportedPlatform();
            DLCAsset[] assetDLCs = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<DLCAsset>();

            foreach (var asset in assetDLCs)
            {
                // The pack must support every bit of the platform mask. For DLCDefault the mask is
                // 0, so (flags & 0) == 0 always holds and any pack listing the item counts.
                if ((asset.SupportedPlatforms & supportedPlatform) == supportedPlatform)
                {
                    foreach (var assetItem in asset.Items)
                    {
                        if (assetItem == item)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Inserts through the comparer below, which ranks higher Priority first; for example,
        /// Priority 5 sorts ahead of Priority 2.
        /// </summary>
        protected void SetAvailable(DLCAsset asset)
        {
            _availableDLC.InsertInOrder(asset, _priorityComparer);
        }

        private class DLCAssetPriorityComparer : IComparer<DLCAsset>
        {
            public int Compare(DLCAsset a0, DLCAsset a1)
            {
                // The arguments are swapped so that a larger Priority compares as smaller, which
                // gives descending order.
                return a1.Priority.CompareTo(a0.Priority);
            }
        }
    }

    /// <summary>
    /// Database record for one DLC pack: the platforms it ships on, its ordering priority, its
    /// Steam app id and the items it unlocks.
    /// </summary>
    public class DLCAsset : GameDatabaseAsset
    {
        [EnumMask(null, null, HideableAttributeType.ShowIfFound)]
        public DLCPlatform SupportedPlatforms;

        public int Priority;

        public int SteamAppId;
        public string SteamName = String.Empty;
        public DLCItem[] Items = new DLCItem[0];
    }

    public class DLCDefault : DLC
    {
        public override DLCPlatform GetSupportedPlatform()
        {
            // An empty platform mask; IsItemAvailableOnPlatform then matches every pack in the
            // database.
            return 0;
        }
    }

    public class DLCDRMFree : DLC
    {
        public override void Initialize()
        {
            base.Initialize();

            DLCAsset[] availableDLCs = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<DLCAsset>();

            foreach (var availableDlc in availableDLCs)
            {
                // Packs not flagged DRMFree are skipped; every flagged pack is owned without
                // further checks.
                if ((availableDlc.SupportedPlatforms & DLCPlatform.DRMFree) == 0)
                    continue;

                SetAvailable(availableDlc);
            }
        }

        public override DLCPlatform GetSupportedPlatform()
        {
            return DLCPlatform.DRMFree;
        }
    }

    public class DLCSteam : DLC
    {
        public override void Initialize()
        {
            base.Initialize();

            DLCAsset[] availableDLCs = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<DLCAsset>();

            // Without an initialized Steam manager nothing is added, so only the developer id and
            // DLCItem.None report as available.
            if (SteamManager.Initialized)
            {
                foreach (var availableDlc in availableDLCs)
                {
                    if ((availableDlc.SupportedPlatforms & DLCPlatform.Steam) == 0)
                        continue;

                    // The stored int app id is reinterpreted as the unsigned Steam AppId_t.
                    AppId_t dlcId = new AppId_t((uint)availableDlc.SteamAppId);

                    if (SteamDLC.BIsDlcInstalled(dlcId))
                    {
                        SetAvailable(availableDlc);
                    }
                }
            }
        }

        public override DLCPlatform GetSupportedPlatform()
        {
            return DLCPlatform.Steam;
        }
    }
}
