/*
 * Defines serializable configuration data for a status effect: a Type value, flags, context values
 * and many type-specific fields, each tagged with an attribute naming Type or Context and the
 * values it is listed with. StatusEffectSymbolChangeConfig and StatusEffectStatBonusRequirement
 * hold nested symbol-swap and stat-requirement settings used as field types of the main config.
 * Every class here offers a copy constructor. StatusEffectConfig's copies each enum, bool and int
 * field directly and builds new array, list and nested objects through their own copy
 * constructors, so the copy does not share those references with the source.
 */
using UnityEngine;
using RaldeRa.Serialization;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloEngine
{
    [System.Serializable]
    public class StatusEffectConfig
    {
        public StatusEffectType Type;
        public bool IsRelevantInCombat;
        public bool IsValidToCopy;
        public bool IsRelevantInPerils;
        public StatusEffectExpiry[] ExpiryConditions;
        [EnumMask]public TileTypeFlags TileContext;
        public StatusEffectContext Context;
        /// <summary>
        /// The attribute names Context and the four context values that include combat; CombatRole
        /// is listed with those values only.
        /// </summary>
        [Hideable("Context", new object[] { StatusEffectContext.Combat, StatusEffectContext.CombatAndWorld, StatusEffectContext.CombatAndPerils, StatusEffectContext.All })]
        public StatusEffectCombatRole CombatRole;

        /// <summary>
        /// From here each type-specific field carries an attribute naming Type and the
        /// StatusEffectType values it belongs to; the copy constructor still copies every one of
        /// them whatever the current Type is.
        /// </summary>
        [Hideable("Type", new object[] { StatusEffectType.DiceResolution })]
        public StatusEffectChangeSymbolResolutionDelegateType ChangeSymbolResolutionDelegateType;

        [Hideable("Type", new object[] { StatusEffectType.ChangeCombatStat })]
        public StatusEffectChangeCombatStatDelegateType ChangeCombatStatDelegateType;

        [Hideable("Type", new object[] { StatusEffectType.BonusExplode })]
        public StatusEffectBonusExplodeDelegateType BonusExplodeDelegateType;

        /// <summary>
        /// FormerlySerializedAs lets data saved under the old field name StatusMessageRegisterType
        /// load into this field, so a further rename needs another such attribute to keep older
        /// saved data.
        /// </summary>
        [Hideable("Type", new object[] { StatusEffectType.Message })]
        [FormerlySerializedAs("StatusMessageRegisterType")]
        public StatusEffectMessageRegisterType MessageRegisterType;

        [Hideable("Type", new object[] { StatusEffectType.AutoMatchPerils })]
        public int AutoPerilMatchCount;

        /// <summary>
        /// BonusDiceBuff is shared by two Types, and StatBonusDiceBuff also uses
        /// StatBonusRequirement below.
        /// </summary>
        [Hideable("Type", new object[] { StatusEffectType.ScoutedBonusDiceBuff, StatusEffectType.StatBonusDiceBuff })]
        public StatusEffectDiceBuff BonusDiceBuff;

        [Hideable("Type", new object[] { StatusEffectType.StatBonusDiceBuff })]
        public StatusEffectStatBonusRequirement StatBonusRequirement;

        /// <summary>
        /// ExploreTable has no attribute tying it to a Type, unlike the fields around it.
        /// </summary>
        public ExploreTableEnum ExploreTable;
        [HideableList("Type", new object[] { StatusEffectType.SpecialStatus })]
        public HideableList_SpecialStatusType SpecialStatusTypes;
        [Hideable("Type", new object[] { StatusEffectType.CharacterStats })]
        public StatusEffectCreatureStatsDelegateType CreatureStatsDelegateType;

        /// <summary>
        /// StatChanges is listed with both CharacterStats and EnemyPenalty, and EnemyPenalty also
        /// uses DiceBuff.
        /// </summary>
        [HideableList("Type", new object[] { StatusEffectType.CharacterStats, StatusEffectType.EnemyPenalty })]
        public HideableList_StatChangeConfig StatChanges;

        /// <summary>
        /// One list serves every event-triggered Type named here, so it holds the changes for
        /// whichever trigger the effect's Type names.
        /// </summary>
        [HideableList("Type", new object[] { StatusEffectType.DeathEffect, StatusEffectType.StartOfTurnEffect
        , StatusEffectType.DawnEffect, StatusEffectType.DuskEffect, StatusEffectType.AfterCombatEffect, StatusEffectType.CombatWoundInflictedEffect 
        , StatusEffectType.ExcessActionPointEffect, StatusEffectType.KillCombatEffect, StatusEffectType.KilledCombatOpponentEffect, StatusEffectType.SurvivedCombatOpponentEffect
        , StatusEffectType.OverkillEffect, StatusEffectType.EnterTileEffect, StatusEffectType.EscapePerilEffect, StatusEffectType.AfterExploreEffect})]
        public HideableList_StatChangeConfig PeriodicStatChanges;

        [HideableList("Type", new object[] { StatusEffectType.Message })]
        public HideableList_StatChangeConfig MessageTriggeredStatChanges;

        [Hideable("Type", new object[] {  StatusEffectType.DiceBuff, StatusEffectType.EnemyPenalty })]
        public StatusEffectDiceBuff DiceBuff;

        [HideableList("Type", new object[] {  StatusEffectType.ChangeCardSymbols })]
        public HideableList_StatusEffectSymbolChangeConfig CardSymbolChanges;

        [Hideable("Type", new object[] {  StatusEffectType.CardCostEffect })]
        public StatusEffectChangeCardCostDelegateType ChangeCardCostDelegateType;

        [Hideable("Type", new object[] {  StatusEffectType.ScoutedTiles })]
        public StatusEffectScoutedTilesDelegateType ScoutedTilesDelegateType;

        [Hideable("Type", new object[] {  StatusEffectType.PreCombatOpponentEffect })]
        public StatusEffectPreCombatOpponentEffectDelegateType PreCombatOpponentEffectDelegateType;

        [Hideable("Type", new object[] {  StatusEffectType.KeepUnequippedCards })]
        public StatusEffectKeepUnequippedCardEffectDelegateType KeepUnequippedCardDelegateType;

        /// <summary>
        /// SerializeField makes this private field serialized; it starts as an empty string, not
        /// null.
        /// </summary>
        [Localized]
        [SerializeField]
        private string _name = string.Empty;

        /// <summary>
        /// Returns _name unchanged; no lookup happens here.
        /// </summary>
        public string NameStringId
        {
            get { return _name; }
        }

        /// <summary>
        /// Defaults to Both for a new object; the copy constructor overwrites it with the source's
        /// value.
        /// </summary>
        public PhaseType Phase = PhaseType.Both;

        /// <summary>
        /// The source must be non-null, and so must its ExpiryConditions, since its Length is read;
        /// an empty array gives an empty copy. Nested members are handed to other copy constructors
        /// as is, so their handling of null lies with those constructors.
        /// </summary>
        public StatusEffectConfig(StatusEffectConfig statusEffectConfig)
        {
            Type = statusEffectConfig.Type;
            _name = statusEffectConfig._name;
            IsRelevantInCombat = statusEffectConfig.IsRelevantInCombat;
            IsValidToCopy = statusEffectConfig.IsValidToCopy;
            IsRelevantInPerils = statusEffectConfig.IsRelevantInPerils;
            // A fresh array of the same length, filled element by element, so adding or removing
            // an expiry on the copy leaves the source unchanged; a source with 2 expiries yields a
            // new 2-element array holding two new StatusEffectExpiry objects.
            ExpiryConditions = new StatusEffectExpiry[statusEffectConfig.ExpiryConditions.Length];
            for (int i = 0; i < statusEffectConfig.ExpiryConditions.Length; i++)
            {
                ExpiryConditions[i] = new StatusEffectExpiry(statusEffectConfig.ExpiryConditions[i]);
            }

            Phase = statusEffectConfig.Phase;
            TileContext = statusEffectConfig.TileContext;
            Context = statusEffectConfig.Context;
            CombatRole = statusEffectConfig.CombatRole;
            ChangeSymbolResolutionDelegateType = statusEffectConfig.ChangeSymbolResolutionDelegateType;
            ChangeCombatStatDelegateType = statusEffectConfig.ChangeCombatStatDelegateType;
            BonusExplodeDelegateType = statusEffectConfig.BonusExplodeDelegateType;
            MessageRegisterType = statusEffectConfig.MessageRegisterType;
            // Reference-type members are rebuilt with new rather than assigned, while enums and
            // AutoPerilMatchCount are plain value copies; a field added to the class must also be
            // added here or copies keep its default.
            SpecialStatusTypes = new HideableList_SpecialStatusType(statusEffectConfig.SpecialStatusTypes);
            CreatureStatsDelegateType = statusEffectConfig.CreatureStatsDelegateType;
            StatChanges = new HideableList_StatChangeConfig(statusEffectConfig.StatChanges);
            PeriodicStatChanges = new HideableList_StatChangeConfig(statusEffectConfig.PeriodicStatChanges);
            MessageTriggeredStatChanges = new HideableList_StatChangeConfig(statusEffectConfig.MessageTriggeredStatChanges);
            DiceBuff = new StatusEffectDiceBuff(statusEffectConfig.DiceBuff);
            ExploreTable = statusEffectConfig.ExploreTable;
            AutoPerilMatchCount = statusEffectConfig.AutoPerilMatchCount;
            BonusDiceBuff = new StatusEffectDiceBuff(statusEffectConfig.BonusDiceBuff);
            StatBonusRequirement = new StatusEffectStatBonusRequirement(statusEffectConfig.StatBonusRequirement);
            CardSymbolChanges = new HideableList_StatusEffectSymbolChangeConfig(statusEffectConfig.CardSymbolChanges);
            ChangeCardCostDelegateType = statusEffectConfig.ChangeCardCostDelegateType;
            ScoutedTilesDelegateType = statusEffectConfig.ScoutedTilesDelegateType;
            PreCombatOpponentEffectDelegateType = statusEffectConfig.PreCombatOpponentEffectDelegateType;
            KeepUnequippedCardDelegateType = statusEffectConfig.KeepUnequippedCardDelegateType;
        }
    }

    [System.Serializable]
    public class StatusEffectSymbolChangeConfig
    {
        public DiceSymbol FromSymbol;
        public DiceSymbol ToSymbol;

        /// <summary>
        /// Being private, this constructor lets code outside the class create one only by copying
        /// an existing instance.
        /// </summary>
        private StatusEffectSymbolChangeConfig(){}
        public StatusEffectSymbolChangeConfig(StatusEffectSymbolChangeConfig config)
        {
            FromSymbol = config.FromSymbol;
            ToSymbol = config.ToSymbol;
        }
    }

    [System.Serializable]
    public class StatusEffectStatBonusRequirement
    {
        public CreatureStatsType StatType;
        public StatBonusRequirementType Type;
        public int Amount;

        /// <summary>
        /// As above, outside code creates this type only through the copy constructor.
        /// </summary>
        private StatusEffectStatBonusRequirement() { }
        public StatusEffectStatBonusRequirement(StatusEffectStatBonusRequirement other)
        {
            StatType = other.StatType;
            Type = other.Type;
            Amount = other.Amount;
        }
    }
}
