/*
 * Holds the editable data for one king's declaration: its tier, localized text ids, the effect it
 * triggers, the card ids it uses, a tile type for the tile-peril effect and a status effect
 * config. The copy constructor copies each field and gives CardIds a new array.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using System;

// ReSharper disable once CheckNamespace
namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class KingsDeclarationInfo : EngineData
    {
        public string AssetIdString = string.Empty;

        public int Tier;

        [Localized(0, 20)]
        public string ActionTextId;

        [Localized]
        public string DeclarationMessageId;

        public KingsDeclarationEffects.Effect Effect;

        [GameDatabaseAssetIdPopup(typeof(ArmelloUnity.CardAsset))]
        public GameDatabaseAssetId[] CardIds;

        [Hideable("Effect", KingsDeclarationEffects.Effect.PerilsOnTileType, HideableAttributeType.ShowIfFound)]
        public TileTypeFlags TemporaryPerilTargetTileType;

        public StatusEffectConfig StatusEffectConfig;

        public KingsDeclarationInfo() {}

        public KingsDeclarationInfo(KingsDeclarationInfo other) : base(other)
        {
            AssetIdString = other.AssetIdString;
            Tier = other.Tier;
            ActionTextId = other.ActionTextId;
            DeclarationMessageId = other.DeclarationMessageId;
            Effect = other.Effect;
            // Array Clone is shallow: the new array holds the same GameDatabaseAssetId elements.
            // other.CardIds must not be null here, or the Clone call throws.
            CardIds = other.CardIds.Clone() as GameDatabaseAssetId[];
            TemporaryPerilTargetTileType = other.TemporaryPerilTargetTileType;
            StatusEffectConfig = new StatusEffectConfig(other.StatusEffectConfig);
        }
    }
}
