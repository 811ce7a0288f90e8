/*
 * Defines the card database asset and its serializable skin and animation settings. Most visual
 * and text getters take a skin index, where a negative index selects the card's own fields and any
 * other index reads that entry of Skins. The asset also reads and writes per-card player
 * statistics through the SaveGame singleton: a signed add-to-hand count that records whether the
 * card has been revealed in the gallery, and a preferred skin index. Skin availability is checked
 * against the NetworkManager's DLC service on every read, and no result is cached.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections.Generic;
using RaldeRa.Serialization;
using RaldeRa.ArmelloEngine;
using UnityCommon = RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Animation settings for animated card art, used both as the card's default and inside each
    /// skin.
    /// </summary>
    [System.Serializable]
    public class CardAnimationConfig
    {
        [Range(1, 60)] public int FramesPerSecond = 25;
        public float FirstFrameDelay;
        public CardAnimationScrollLayer ScrollLayer = CardAnimationScrollLayer.Midground;
        public CardAnimationScrollMode ScrollMode;
        [Range(0, 359)] public int ScrollAngle;
        public float ScrollSpeed = 0.1f;
        public float ScrollAmplitude = 1.0f;
        public float ScrollPitch = 1.0f;
    }

    /// <summary>
    /// An alternative look for a card, with its own flavor text, atlas and animation, tied to a
    /// DLCItem (None by default).
    /// </summary>
    [System.Serializable]
    public class CardSkinConfig
    {
        [Localized] public string FlavorText;
        [Localized] public string FlavorTextAuthor;
        public string AtlasName;
        public bool IsAnimated;
        public CardAnimationConfig AnimationConfig;
        public DLCItem DLCItem = DLCItem.None;

        #region Properties

        /// <summary>
        /// Both availability properties ask the NetworkManager singleton's DLC service on each
        /// read: this one asks whether the item exists on the current platform, and the next asks
        /// whether the local player has it.
        /// </summary>
        public bool IsAvailableOnPlatform { get {
            return UnityCommon.MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailableOnPlatform(DLCItem);
        }}

        public bool IsAvailableToLocalPlayer { get {
            return UnityCommon.MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(DLCItem);
        }}

        #endregion
    }


    public class CardAsset : UnityCommon.GameDatabaseAsset
    {
        #region Properties

        #region Inspector

        /// <summary>
        /// Holds a string table id, not display text; LocalizedName and NameStringTableId expose
        /// the resolved text and the raw id.
        /// </summary>
        [SerializeField, Localized] private string _name;
        public string SaveGameKey;
        public Card CardData;
        [GameDatabaseAssetIdPopup(typeof(ArtistAsset))] public GameDatabaseAssetId ArtistAssetId;
        /// <summary>
        /// The visibility of this popup in the inspector is tied to the ArtistSameAsAnimator field
        /// below.
        /// </summary>
        [HideableGameDatabaseAssetIdPopup(typeof(ArtistAsset), "ArtistSameAsAnimator", false, HideableAttributeType.ShowIfFound)] public GameDatabaseAssetId AnimatorAssetId;
        [Localized] public string Description;
        [Localized] public string TargetText;
        /// <summary>
        /// The FormerlySerializedAs attributes here and below let values saved under older field
        /// names load into the renamed fields.
        /// </summary>
        [SerializeField, Localized, FormerlySerializedAs("FlavorText")] private string _flavorText;
        [SerializeField, Localized, FormerlySerializedAs("FlavorTextAuthor")] public string _flavorTextAuthor;
        [Localized] public string ToolTipBodyText;
        [SerializeField, FormerlySerializedAs("IsAnimated")] private bool _isAnimated;
        [SerializeField, FormerlySerializedAs("AnimationConfig")] private CardAnimationConfig _animationConfig;
        [FormerlySerializedAs("CardEffectConfig")] public GameplayEffectConfig EffectConfig;
        public bool EnableInCardGallery = true;
        public bool ArtistSameAsAnimator = true;

        /// <summary>
        /// Two former names map onto this field; its default is a template with angle-bracket
        /// placeholders, exposed through StatusFeedPlayedToCreatureStringTableId.
        /// </summary>
        [SerializeField, Localized, FormerlySerializedAs("StatusFeedItemDescription"), FormerlySerializedAs("StatusFeedPlayedToCreature")]
        private string _statusFeedPlayedToCreature = "<from_creature> played <card> to <to_creature>.";

        #endregion

        #region Public

        [SerializeField, Localized, FormerlySerializedAs("StatusFeedPlayedToTile")] public string _statusFeedPlayedToTile = "<from_creature> played <card> to <tile_name>.";
        [SerializeField, Localized, FormerlySerializedAs("StatusFeedRecurringEffectText")] public string _statusFeedRecurringEffect = string.Empty;
        public CardSkinConfig[] Skins = new CardSkinConfig[0];

        /// <summary>
        /// The asset id comes from CardData, so StringTablePrefix, the display name and the default
        /// atlas name all follow it; for example, an id of X gives the prefix "CARD_X".
        /// </summary>
        public override string AssetIdString { get {
            return CardData.AssetIdString;
        } }

        public override string AssetDisplayName { get {
            return string.Format("{0} [{1}]", LocalizedName, AssetIdString);
        } }

        public override string StringTablePrefix { get {
            return "CARD_" + AssetIdString;
        } }

        /// <summary>
        /// A card asset contributes exactly one piece of engine data, its Card.
        /// </summary>
        public override IEnumerable<Common.EngineData> GetEngineData() {
            yield return CardData;
        } 

        public string LocalizedName { get {
            return UnityCommon.MonoBehaviourSingleton<UnityCommon.StringTable>.Instance.GetText(_name);
        }}
        public string NameStringTableId { get { return _name; } }

        /// <summary>
        /// Skin index rule shared by the getters below: a negative index returns the card's own
        /// value, and any other index reads Skins directly with no bounds check, so an index at or
        /// past Skins.Length throws IndexOutOfRangeException. The default atlas name is the asset
        /// id itself.
        /// </summary>
        public string GetAtlasName(int skinIndex)
        {
            return skinIndex < 0 ? AssetIdString : Skins[skinIndex].AtlasName;
        }

        public string GetFlavorText(int skinIndex)
        {
            return skinIndex < 0 ? _flavorText : Skins[skinIndex].FlavorText;
        }

        public string GetFlavorTextAuthor(int skinIndex)
        {
            return skinIndex < 0 ? _flavorTextAuthor : Skins[skinIndex].FlavorTextAuthor;
        }

        public string StatusFeedPlayedToCreatureStringTableId { get {
            return _statusFeedPlayedToCreature;
        }}

        public string StatusFeedPlayedToTileStringTableId { get {
            return _statusFeedPlayedToTile;
        }}

        public string StatusFeedRecurringEffectStringTableId { get {
            return _statusFeedRecurringEffect;
        }}

        public bool IsAnimated(int skinIndex)
        {
            return skinIndex < 0 ? _isAnimated : Skins[skinIndex].IsAnimated;
        }

        public CardAnimationConfig GetAnimationConfig(int skinIndex)
        {
            return skinIndex < 0 ? _animationConfig : Skins[skinIndex].AnimationConfig;
        }

        /// <summary>
        /// True as soon as one skin is owned by the local player; an empty Skins array gives false.
        /// </summary>
        public bool HasAvailableSkinsToLocalPlayer { get {
            foreach(var skin in Skins)
            {
                if(skin.IsAvailableToLocalPlayer) return true;
            }
            return false;
        }}

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Rewrites the caller's array in place. Each entry is trimmed, upper-cased, and looked up
        /// as a string table key, so " creature" becomes the key "UI_CARD_TARGET_CREATURE". The
        /// translated entries are then joined with the separator. A null entry throws.
        /// </summary>
        public static string CalculateTargetText(string[] targetStrings, string separator = ", ")
        {
            for(int i = 0; i < targetStrings.Length; i++)
            {
                targetStrings[i] = UnityCommon.MonoBehaviourSingleton<UnityCommon.StringTable>.Instance.
                    GetText(string.Format("UI_CARD_TARGET_{0}", targetStrings[i].Trim().ToUpper()));
            }
            return string.Join(separator, targetStrings);
        }

        /// <summary>
        /// Returns the raw signed value, which defaults to 0 when no key is stored. A negative
        /// value means the card was added to hand but not yet revealed in the gallery, and its size
        /// is still the count. Cards kept out of the gallery always report 0.
        /// </summary>
        public int GetAddToHandCount()
        {
            if(!EnableInCardGallery) return 0;
            var category = UnityCommon.SaveGameCategory.PlayerStats;
            var key = GetAddToHandCountSaveGameKey();
            return UnityCommon.MonoBehaviourSingleton<UnityCommon.SaveGame>.Instance.GetInt(category, key, 0);
        }
 
        /// <summary>
        /// Flips a negative count to positive, for example -3 to 3, and keeps the count. Zero and
        /// positive values are left unchanged.
        /// </summary>
        public void RevealCardInGallery()
        {
            if(!EnableInCardGallery) return;
            var category = UnityCommon.SaveGameCategory.PlayerStats;
            var key = GetAddToHandCountSaveGameKey();
            var value = UnityCommon.MonoBehaviourSingleton<UnityCommon.SaveGame>.Instance.GetInt(category, key, 0);
            if (value < 0) {
                UnityCommon.MonoBehaviourSingleton<UnityCommon.SaveGame>.Instance.SetInt(category, key, -value);
            }
        }

        public string GetAddToHandCountSaveGameKey()
        {
            return string.Format("ADD_CARD_COUNT_{0}", SaveGameKey);
        }

        /// <summary>
        /// Grows the count away from zero while keeping its sign. From 0 it goes to -1, and -3
        /// becomes -4, so the card stays unrevealed. After RevealCardInGallery, 3 becomes 4.
        /// </summary>
        public void IncrementAddToHandCount()
        {
            if(!EnableInCardGallery) return;
            var category = UnityCommon.SaveGameCategory.PlayerStats;
            var key = GetAddToHandCountSaveGameKey();
            var value = UnityCommon.MonoBehaviourSingleton<UnityCommon.SaveGame>.Instance.GetInt(category, key, 0);
            value = (value > 0) ? (value + 1) : (value - 1);
            UnityCommon.MonoBehaviourSingleton<UnityCommon.SaveGame>.Instance.SetInt(category, key, value);
        }

        /// <summary>
        /// Treasure, palace peril and king treasure cards are always Unique. Other cards are ranked
        /// by DeckCount: 1 or less gives Unique, 2 gives Rare, 3 gives Uncommon, and 4 or more
        /// gives Common.
        /// </summary>
        public CardRarity Rarity { get {
            if(CardData.Type == CardType.Treasure || CardData.Type == CardType.PalacePeril || 
                   CardData.Type == CardType.KingTreasure)
            {
                return CardRarity.Unique;
            }
            else if(CardData.DeckCount <= 1)
            {
                return CardRarity.Unique;
            }
            else if(CardData.DeckCount == 2)
            {
                return CardRarity.Rare;
            }
            else if(CardData.DeckCount == 3)
            {
                return CardRarity.Uncommon;
            }
            else
            {
                return CardRarity.Common;
            }
        }}

        /// <summary>
        /// Returns -1 (use the default look) when there are no skins, when nothing is stored (the
        /// default is -1), when the stored index is outside Skins, or when the local player lacks
        /// that skin's DLC item. Otherwise it returns the stored index.
        /// </summary>
        public int GetPreferredSkinIndexForLocalPlayer()
        {
            if(Skins.Length == 0) return -1;
            var preferredSkinIndex = UnityCommon.MonoBehaviourSingleton<UnityCommon.SaveGame>.Instance.GetInt(
                UnityCommon.SaveGameCategory.PlayerStats, string.Format("CARD_PREFERRED_SKIN_INDEX_{0}", SaveGameKey), -1);
            if(preferredSkinIndex < 0 || preferredSkinIndex >= Skins.Length) return -1;
            return UnityCommon.MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(Skins[preferredSkinIndex].DLCItem) ? preferredSkinIndex : -1;
        }

        /// <summary>
        /// An out-of-range index is saved as -1. DLC ownership is not checked when saving; it is
        /// checked when the value is read back.
        /// </summary>
        public void SetPreferredSkinIndexForLocalPlayer(int index)
        {
            if(index < 0 || index >= Skins.Length) index = -1;
            UnityCommon.MonoBehaviourSingleton<UnityCommon.SaveGame>.Instance.SetInt(
                UnityCommon.SaveGameCategory.PlayerStats, string.Format("CARD_PREFERRED_SKIN_INDEX_{0}", SaveGameKey), index);
        }

        #endregion
    }
}
