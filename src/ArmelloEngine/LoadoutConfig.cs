/*
 * Defines loadout items and the effects they apply to a creature. LoadoutItemEffect stores its
 * effect type as a string and parses it into an enum in OnAfterDeserialize, falling back to None.
 * LoadoutItem forwards Unity's after-deserialize callback to each of its effects.
 * LoadoutItemEffects maps effect types to handlers and applies an item's effects to one creature,
 * as instant stat changes or status effects; types with no handler, such as None, are skipped.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class LoadoutItemEffect
    {
        [EnumPopup(typeof(LoadoutItemEffectType))]
        [SerializeField]
        private string _type;

        [Hideable("_type", LoadoutItemEffectType.Instant, HideableAttributeType.ShowIfFound)]
        public CreatureStatsType InstantStatsType;

        [Hideable("_type", LoadoutItemEffectType.Instant, HideableAttributeType.ShowIfFound)]
        public int InstantStatsChangeAmount;

        [Hideable("_type", LoadoutItemEffectType.StatusEffect, HideableAttributeType.ShowIfFound)]
        public StatusEffectConfig StatusEffectConfig;

        public LoadoutItemEffect() {}

        public LoadoutItemEffect(LoadoutItemEffect other)
        {
            _type = other._type;
            // Copies the parsed Type as well, so a copy needs no second parse.
            Type = other.Type;

            InstantStatsType = other.InstantStatsType;
            InstantStatsChangeAmount = other.InstantStatsChangeAmount;

            StatusEffectConfig = new StatusEffectConfig(other.StatusEffectConfig);
        }

        public LoadoutItemEffectType Type { get; private set; }

        /// <summary>
        /// Turns _type into Type. For example, "Instant" gives Instant, while an empty or
        /// unrecognised name logs a warning with the item id and gives None. Enum.TryParse here is
        /// case-sensitive.
        /// </summary>
        public void OnAfterDeserialize(string loadoutItemIdString)
        {
            LoadoutItemEffectType type;
            if (string.IsNullOrEmpty(_type))
            {
                Debug.LogWarning(string.Format("_type is null or empty for loadoutItem with id: {0}", loadoutItemIdString));
                type = LoadoutItemEffectType.None;
            }
            else if (!Enum.TryParse(_type, out type))
            {
                Debug.LogWarning(string.Format("Invalid card effect '{0}' for loadoutItem with id: {1}", _type, loadoutItemIdString));
                type = LoadoutItemEffectType.None;
            }

            Type = type;
        }
    }

    [Serializable]
    public class LoadoutItem : EngineData, ISerializationCallbackReceiver
    {
        public string AssetIdString = string.Empty;
        public LoadoutItemType Type;

        [HideableGameDatabaseAssetIdPopup(typeof(ArmelloUnity.ClanAsset), "Type", LoadoutItemType.Signet, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId ClanAssetId;

        /// <summary>
        /// Defaults to an empty array, so a new item has no effects and copying it loops zero
        /// times.
        /// </summary>
        public LoadoutItemEffect[] Effects = new LoadoutItemEffect[0];

        [Hideable("Type", new object[] { LoadoutItemType.Signet, LoadoutItemType.Amulet }, HideableAttributeType.ShowIfFound)]
        public LoadoutItemUnlockType UnlockType;
        /// <summary>
        /// Read through UnlockCount, which reports 0 whenever UnlockType is None, whatever is
        /// stored here.
        /// </summary>
        [SerializeField, Hideable("UnlockType", new object[] { LoadoutItemUnlockType.WinsWithClan, LoadoutItemUnlockType.WinsWithRot, LoadoutItemUnlockType.WinsWithPrestige, LoadoutItemUnlockType.WinsWithSpiritStones, LoadoutItemUnlockType.WinsWithCombat, LoadoutItemUnlockType.GamesCompletedWithClan, LoadoutItemUnlockType.GamesCompleted,  LoadoutItemUnlockType.UniqueHeroGamesCompleted }, HideableAttributeType.ShowIfFound)]
        private int _unlockCount;

        [Hideable("Type", LoadoutItemType.Signet, HideableAttributeType.ShowIfFound)]
        public bool AvailableToBanditClan;

        public LoadoutItem() { }

        public LoadoutItem(LoadoutItem other) : base(other)
        {
            AssetIdString = other.AssetIdString;
            Type = other.Type;
            ClanAssetId = other.ClanAssetId;

            Effects = new LoadoutItemEffect[other.Effects.Length];

            for (var i = 0; i < other.Effects.Length; ++i)
            {
                Effects[i] = new LoadoutItemEffect(other.Effects[i]);
            }

            UnlockType = other.UnlockType;
            _unlockCount = other._unlockCount;
            AvailableToBanditClan = other.AvailableToBanditClan;
        }

        static readonly GameDatabaseAssetId _banditClanAssetId = new GameDatabaseAssetId("BANDIT");

        /// <summary>
        /// Only Signets are restricted. A Signet with an Invalid clan id suits every clan, and
        /// otherwise it must match the given clan. The bandit clan also qualifies when
        /// AvailableToBanditClan is set. Every other item type returns true.
        /// </summary>
        public bool IsAvailableToClan(GameDatabaseAssetId clanAssetId)
        {
            if (Type == LoadoutItemType.Signet)
            {
                return ClanAssetId == GameDatabaseAssetId.Invalid || ClanAssetId == clanAssetId || (AvailableToBanditClan && clanAssetId == _banditClanAssetId);
            }

            return true;
        }

        public int UnlockCount { get { return UnlockType == LoadoutItemUnlockType.None ? 0 : _unlockCount; } }

        public void OnBeforeSerialize()
        {
            // Not Used
        }

        public void OnAfterDeserialize()
        {
            if (Effects == null)
            {
                Debug.Log(AssetIdString);
            }

            // Parses each effect's type and passes the item's id for the warning messages.
            foreach (var effect in Effects)
            {
                effect.OnAfterDeserialize(AssetIdString);
            }
        }
    }

	// ReSharper disable once ClassNeverInstantiated.Global
	public class LoadoutItemEffects
    {
        [NonSerialized]
        private readonly Dictionary<LoadoutItemEffectType, ApplyEffectDelegate> _effectMap;
        /// <summary>
        /// The creature whose stats and status effects every handler changes.
        /// </summary>
        private readonly Creature _creature;

        public LoadoutItemEffects(Creature creature)
        {
            _creature = creature;

            // Only Instant and StatusEffect have handlers. Effects of any other type are ignored
            // by EquipLoadoutItemEffect.
            _effectMap = new Dictionary<LoadoutItemEffectType, ApplyEffectDelegate>
            {
                { LoadoutItemEffectType.Instant, InstantEffect },
                { LoadoutItemEffectType.StatusEffect, StatusEffect }
            };
        }

        public void Reset()
        {
        }

        /// <summary>
        /// A null item does nothing. Effects are applied in array order, and each is looked up by
        /// its parsed Type.
        /// </summary>
        public void EquipLoadoutItemEffect(LoadoutItem item)
        {
            if(item == null)
            {
                return;
            }

            foreach(LoadoutItemEffect effect in item.Effects)
            {
                if (_effectMap.ContainsKey(effect.Type))
                {
                    _effectMap[effect.Type](item, effect);
                }
            }
        }

        private void InstantEffect(LoadoutItem item, LoadoutItemEffect effect)
        {
            // Skips the change when no stat is named or the amount is zero. The amount is
            // relative, so -2 lowers the stat by 2.
            if(effect.InstantStatsType != CreatureStatsType.None && effect.InstantStatsChangeAmount != 0)
            {
                _creature.CreatureStats.ChangeStatRelative(effect.InstantStatsType, effect.InstantStatsChangeAmount);
            }
        }

        private void StatusEffect(LoadoutItem item, LoadoutItemEffect effect)
        {
            // The item is passed along with the config as the source of the status effect.
            _creature.AddStatusEffect(effect.StatusEffectConfig, item);
        }

        private delegate void ApplyEffectDelegate(LoadoutItem item, LoadoutItemEffect effect);
    }
}
