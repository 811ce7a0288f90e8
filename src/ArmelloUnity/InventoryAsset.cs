/*
 * Describes a cosmetic inventory entry in the game database: a localized title and description,
 * plus the Steam itemdef, bundle and generator settings. The display helpers look up localized
 * text through the StringTable singleton. IsInPlayerInventory asks the NetworkManager's Inventory
 * whether it holds this asset.
 */
using System.Collections.Generic;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class InventoryAsset : GameDatabaseAsset
    {
        [Localized]
        [SerializeField]
        private string _title;

        [Localized]
        [SerializeField]
        private string _description;

        [Header("Steam settings (see tooltips)")]
        public SteamInventoryItem Steam;

        [Header("Steam bundle settings")]
        public List<SteamInventoryBundleQuantity> SteamBundle;

        [Header("Steam generator settings")]
        public List<SteamInventoryGeneratorChance> SteamGenerator;

        public override string AssetDisplayName
        {
            // For example, a title that resolves to "Red Dice" with id "Red" gives "Red Dice
            // [Red]".
            get { return string.Format("{0} [{1}]", LocalizedTitle, AssetIdString); }
        }

        public override System.IComparable AssetDisplaySortKey
        {
            get { return AssetIdString; }
        }

        public string LocalizedTitle
        {
            get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(_title); }
        }

        public string LocalizedDescription
        {
            get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(_description); }
        }

        private string DisplayTypeKey
        {
            // Builds the localization key from the enum name; for example, DiceSkin gives
            // "INV_TYPE_DICESKIN".
            get { return "INV_TYPE_" + Steam.DisplayType.ToString().ToUpper(); }
        }

        public string LocalizedDisplayType
        {
            get
            {
                // Items with no display type get null instead of a string-table lookup.
                if (Steam.DisplayType == SteamInventoryItem.ItemDisplayType.None)
                    return null;

                return MonoBehaviourSingleton<StringTable>.Instance.GetText(DisplayTypeKey);
            }
        }

        protected Inventory PlayerInventory
        {
            get { return MonoBehaviourSingleton<NetworkManager>.Instance.Inventory; }
        }

        /// <summary>
        /// Matches by asset through HasItem, so this is true only after the inventory has loaded an
        /// item that resolved to this asset.
        /// </summary>
        public bool IsInPlayerInventory
        {
            get { return PlayerInventory.HasItem(this); }
        }
    }
}
