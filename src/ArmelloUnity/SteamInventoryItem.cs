/*
 * Holds per-item Steam inventory definition settings, serialized on each InventoryAsset, and
 * derives icon addresses and a lowercase type label from them.
 */
using System;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [Serializable]
    public struct SteamInventoryItem
    {
        [Tooltip("Unique ID of this itemdef. This must be lower than 1,000,000 for non-workshop items.")]
        public int Id;

        [Tooltip("Whether this is an item or some type of bundle")]
        public ItemType Type;

        [Tooltip("Whether this is an item or some type of bundle")]
        public ItemDisplayType DisplayType;

        [Tooltip("The Price using steam price code eg: 1;USD100,EUR080")]
        public string Price;

        [Tooltip("a predefined pricing table that is maintained by Valve, eg: 1;VLV100")]
        public string PriceCategory;

        [Tooltip("The base URL to the item's icons.")]
        [SerializeField]
        private string _iconUrl;

        [Tooltip("Whether this item can be traded to other users using Steam Trading")]
        public bool Tradable;

        [Tooltip("Whether this item can be sold to other users in the Steam Community Market")]
        public bool Marketable;

        [Tooltip("Determines whether the itemdef will be hidden in the Steam item store for your app. Any items with a price will be shown by default.")]
        public bool StoreHidden; 
        
        [Tooltip("Determines whether the bundle will be exported with specified bundle parameters.")]
        public bool BundleEnabled;

        /// <summary>
        /// Members start at 1, so a default-initialized struct has Type 0, which matches none of
        /// them, and IsItem is then false.
        /// </summary>
        public enum ItemType
        {
            Bundle = 1,
            Generator = 2,
            PlayTimeGenerator = 3,
            Item = 4
        }

        public enum ItemDisplayType
        {
            /// <summary>
            /// InventoryAsset uses None to skip the display-type label and turns every other name
            /// into a localization key.
            /// </summary>
            None = 0,
            DiceSkin = 1
        }

        /// <summary>
        /// Static and shared by every item; both icon properties use it as their prefix.
        /// </summary>
        public static string BaseImageURL = "http://images.example/steaminventory/";

        public string IconUrl
        {
            // Empty when no icon name is set. Otherwise the name gets a .png suffix after the
            // base: "dice01" becomes the base followed by "dice01.png", and IconUrlLarge gives
            // "dice01_large.png".
            get { return string.IsNullOrEmpty(_iconUrl) ? string.Empty : string.Format("{0}{1}.png", BaseImageURL, _iconUrl); }
        }

        public string IconUrlLarge
        {
            get { return string.IsNullOrEmpty(_iconUrl) ? string.Empty : string.Format("{0}{1}_large.png", BaseImageURL, _iconUrl); }
        }

        public string TypeAsString
        {
            get
            {
                // Maps each type to its lowercase label; for example, PlayTimeGenerator gives
                // "playtimegenerator". Any unlisted value, including 0, returns an empty string.
                switch (Type)
                {
                    case ItemType.Bundle:
                        return "bundle";
                    case ItemType.Generator:
                        return "generator";
                    case ItemType.PlayTimeGenerator:
                        return "playtimegenerator";
                    case ItemType.Item:
                        return "item";
                    default:
                        return string.Empty;
                }
            }
        }

        public bool IsItem
        {
            get { return Type == ItemType.Item; }
        }
    }
}
