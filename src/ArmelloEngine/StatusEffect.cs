/*
 * Models one effect attached to a creature, a peril or a tile. It is built from a
 * StatusEffectConfig together with a card or loadout item source. The constructor copies only the
 * config fields its StatusEffectType uses, then turns configured enum values into delegates and
 * message handlers through static lookup tables. Most query methods first check the effect's type
 * and then IsActive, which weighs the current context (peril, combat or world), combat role, turn
 * phase and tile type. Dice-applying methods chain SimpleTransactions so the caller's transaction
 * completes only after every visual step has finished. For save games, object references are
 * reduced to ids before writing and resolved again, with delegates and handlers, after loading.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// With opt-in serialization only members marked JsonProperty are written, so the object
    /// references (Card, CardSourceCreature, LoadoutItem, AffectedCreature, AffectedPeril,
    /// AffectedTile) travel through the id fields below and are rebuilt in OnSaveGameDeserialized.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class StatusEffect : ISaveGameData
    {
        /// <summary>
        /// These id fields are filled by OnSaveGamePreSerialize just before saving and read back by
        /// OnSaveGameDeserialized; InstanceId.Invalid stands for a null reference and is skipped on
        /// load.
        /// </summary>
        [JsonProperty]
        private InstanceId _serializedAffectedCreatureInstanceId;
        [JsonProperty]
        private InstanceId _serializedAffectedPerilInstanceId;
        [JsonProperty]
        private InstanceId _serializedAffectedTileInstanceId;

        /// <summary>
        /// The three flags are copied from the config in Setup and are not consulted anywhere else
        /// in this class.
        /// </summary>
        [JsonProperty]
        public bool IsRelevantInCombat;
        [JsonProperty]
        public bool IsValidToCopy;
        [JsonProperty]
        public bool IsRelevantInPerils;

        [JsonProperty]
        private InstanceId _serializedCardInstanceId;
        [JsonProperty]
        private InstanceId _serializedCardSourceCreatureInstanceId;
        /// <summary>
        /// Loadout items are stored by asset id rather than instance id and are looked up through
        /// EngineDataManager on load.
        /// </summary>
        [JsonProperty]
        private GameDatabaseAssetId _serializedLoadoutItemAssetId;
        /// <summary>
        /// The phase this effect works in; IsActive accepts any phase when this is PhaseType.Both
        /// and otherwise needs an exact match.
        /// </summary>
        [JsonProperty]
        private PhaseType _phase;
        /// <summary>
        /// Tile flags matched by TileManager.TileTypeMatchesTileFlags, both in IsActive and in
        /// ShouldExpireOnTile.
        /// </summary>
        [JsonProperty]
        private TileTypeFlags _tileContext;
        /// <summary>
        /// Set only for CharacterStats effects; a value other than None makes InitMessageRegister
        /// register the matching callback from CreatureStatsDelegateDictionary.
        /// </summary>
        [JsonProperty]
        private StatusEffectCreatureStatsDelegateType _creatureStatsDelegateType;
        /// <summary>
        /// Created only for Alchemist CharacterStats effects that receive optional data. It is
        /// seeded from RandomSeed, so two instances built with the same seed produce the same
        /// sequence of values.
        /// </summary>
        [JsonProperty]
        public Random AlchemistRandom;
        [JsonProperty]
        public List<StatChangeConfig> StatChanges;    // Stat changes applied to the creature
        public Creature AffectedCreature;       // If this StatusEffect is in a container for a creature, it will be assigned this creature
        public Peril AffectedPeril;
        public Tile AffectedTile;
        /// <summary>
        /// Used only by InitMessageRegister, which registers the matching callback from
        /// ScoutedTilesDelegateDictionary when this is not None.
        /// </summary>
        [JsonProperty]
        private StatusEffectScoutedTilesDelegateType _scoutedTilesDelegateType;

        // These are all automatically reconstituted post serialization
        private PreCombatOpponentEffectDelegate _preCombatOpponentEffectDelegate;
        /// <summary>
        /// These type fields carry no JsonProperty themselves. They are saved through the private
        /// properties further down, whose setters look the delegate up again whenever a value is
        /// assigned, including during deserialization.
        /// </summary>
        private StatusEffectPreCombatOpponentEffectDelegateType _preCombatOpponentEffectDelegateType;
        private KeepUnequippedCardDelegate _keepUnequippedCardDelegate;
        private StatusEffectKeepUnequippedCardEffectDelegateType _keepUnequippedCardDelegateType;

        /// <summary>
        /// Instance ids of _unequippedCards, rebuilt on every save and resolved back to cards on
        /// load.
        /// </summary>
        [JsonProperty]
        private List<InstanceId> _serializedCardInstanceIds;
        /// <summary>
        /// Cards that CanKeepCard approved. The constructor creates this list only for
        /// KeepUnequippedCards effects, while OnSaveGameDeserialized creates it for every loaded
        /// effect.
        /// </summary>
        private List<Card> _unequippedCards;

        /// <summary>
        /// Filled only for SpecialStatus effects; DoesGrantSpecialStatus checks membership in it.
        /// </summary>
        [JsonProperty]
        private List<SpecialStatusType> _specialStatusTypes = new List<SpecialStatusType>();
        /// <summary>
        /// Applied by StatChangeTick and filled only for the periodic effect types grouped in the
        /// constructor switch.
        /// </summary>
        [JsonProperty]
        private List<StatChangeConfig> _periodicStatChanges = new List<StatChangeConfig>();
        /// <summary>
        /// For ScoutedCreature effects this holds the card source creature's id; it is compared in
        /// HasScoutedCreature and ShouldExpireOnCreatureDeath.
        /// </summary>
        [JsonProperty]
        public InstanceId ScoutedCreatureId;
        [JsonProperty]
        public List<StatChangeConfig> MessageTriggeredStatChanges = new List<StatChangeConfig>();
        /// <summary>
        /// Positions revealed by a ScoutedTiles effect. They come from the optional data at
        /// construction and change later through AddScoutedPosition and RemoveScoutedPosition.
        /// </summary>
        [JsonProperty]
        private List<Pos> _scoutedPositions = new List<Pos>();
        /// <summary>
        /// Maps a card's symbol to its replacement; CardSymbolChange and CompleteApplyToDiceConfig
        /// read it for ChangeCardSymbols effects.
        /// </summary>
        [JsonProperty]
        private SerializableDictionary<DiceSymbol, DiceSymbol> _cardSymbolChanges = new SerializableDictionary<DiceSymbol, DiceSymbol>();

        /// <summary>
        /// Not serialized. It holds every message handler this effect registers and is replaced by
        /// InitMessageRegister both at construction and after loading.
        /// </summary>
        private RaldeRa.Common.MessageRegister _messageRegister;

        /// <summary>
        /// Read by InitMessageRegister to pick a callback from MessageRegisterDelegateDictionary;
        /// only Message effects set it.
        /// </summary>
        [JsonProperty]
        private StatusEffectMessageRegisterType _messageRegisterType;

        private ChangeSymbolResolutionDelegate _changeSymbolResolutionDelegate;
        private StatusEffectChangeSymbolResolutionDelegateType _changeSymbolResolutionDelegateType;
        private ChangeCardCostDelegate _changeCardCostDelegate;
        private StatusEffectChangeCardCostDelegateType _changeCardCostDelegateType;
        private ChangeCombatStatDelegate _changeCombatStatDelegate;
        private StatusEffectChangeCombatStatDelegateType _changeCombatStatDelegateType;
        private BonusExplodeDelegate _bonusExplodeDelegate;
        private StatusEffectBonusExplodeDelegateType _bonusExplodeDelegateType;
        /// <summary>
        /// Holds the hash code of the configured explore table, not a table reference;
        /// DoesUnlockExploreTable compares callers' ids against it.
        /// </summary>
        [JsonProperty]
        private int _exploreTableId;
        /// <summary>
        /// How many unfulfilled peril slots CompleteAutoMatchPerils may fill with locked dice; zero
        /// adds nothing.
        /// </summary>
        [JsonProperty]
        private int _autoPerilMatchCount;
        /// <summary>
        /// Consulted only for StatBonusDiceBuff effects in DoesHaveBonusDiceBuff.
        /// </summary>
        [JsonProperty]
        private StatusEffectStatBonusRequirement StatBonusRequirement;

        /// <summary>
        /// Result of the last parameterless IsActive call. It is kept so that a change can be
        /// detected and announced through the ActiveChanged message.
        /// </summary>
        [JsonProperty]
        private bool _isActive;

        [JsonProperty]
        public StatusEffectType Type { get; private set; }
        /// <summary>
        /// Setup fills this with new StatusEffectExpiry copies, so the durations UpdateDuration
        /// decrements belong to this effect and do not touch the config's entries.
        /// </summary>
        [JsonProperty]
        public List<StatusEffectExpiry> ExpiryConditions { get; private set; }
        
        /// <summary>
        /// Card, CardSourceCreature and LoadoutItem have no JsonProperty; they are restored from
        /// the serialized ids after loading.
        /// </summary>
        public Card Card { get; private set; }
        public Creature CardSourceCreature { get; private set; }
        public LoadoutItem LoadoutItem { get; private set; }
        [JsonProperty]
        public StatusEffectContext Context { get; private set; }
        [JsonProperty]
        public StatusEffectCombatRole CombatRole { get; private set; }
        [JsonProperty]
        public StatusEffectDiceBuff DiceBuff { get; private set; }

        /// <summary>
        /// Card takes priority when both a card and a loadout item are set. An effect with neither
        /// throws, which also makes BeginApplyToDiceConfig and the dice methods that read Source
        /// throw.
        /// </summary>
        public DiceSource Source
        {
            get
            {                
                if (Card != null)
                {
                    return DiceSource.Card;
                }
                else if (LoadoutItem != null)
                {
                    return DiceSource.LoadoutItem;
                }
                else
                {
                    throw new InvalidOperationException("Cannot calculate Source of StatusEffect.");
                }
            }
        }

        /// <summary>
        /// Same Card-then-LoadoutItem order as Source, mapped to the health change enum that
        /// StatChangeTick passes to ChangeStatRelative.
        /// </summary>
        public CreatureHealthChangeSource HealthChangeSource
        {
            get
            {
                if (Card != null)
                {
                    return CreatureHealthChangeSource.Card;
                }
                else if (LoadoutItem != null)
                {
                    return CreatureHealthChangeSource.LoadoutItem;
                }
                else
                {
                    throw new InvalidOperationException("Cannot calculate Source of StatusEffect.");
                }
            }
        }

        /// <summary>
        /// Same Card-then-LoadoutItem order; card effects map to CardEffect, which StatChangeTick
        /// also uses to decide whether to pass source stats.
        /// </summary>
        public CreatureResourceChangeSource ResourceChangeSource
        {
            get
            {
                if (Card != null)
                {
                    return CreatureResourceChangeSource.CardEffect;
                }
                else if (LoadoutItem != null)
                {
                    return CreatureResourceChangeSource.LoadoutItem;
                }
                else
                {
                    throw new InvalidOperationException("Cannot calculate Source of StatusEffect.");
                }
            }
        }

        /// <summary>
        /// The private serialized property lets the type round-trip through JSON while the setter
        /// rebuilds the non-serializable delegate from it.
        /// </summary>
        [JsonProperty]
        private StatusEffectPreCombatOpponentEffectDelegateType PreCombatOpponentEffectDelegateType
        {
            get { return _preCombatOpponentEffectDelegateType; }
            set
            {
                _preCombatOpponentEffectDelegateType = value;
                // Clearing the delegate first means that setting None, or a type missing from the
                // table, leaves no stale delegate behind.
                _preCombatOpponentEffectDelegate = null;
                if (_preCombatOpponentEffectDelegateType != StatusEffectPreCombatOpponentEffectDelegateType.None)
                {
                    // On a failed lookup TryGetValue sets the out field to null, so both warnings
                    // below fire for a missing entry; only the second fires when the table maps
                    // the type to null.
                    var success = PreCombatOpponentEffectDelegateDictionary.TryGetValue(_preCombatOpponentEffectDelegateType, out _preCombatOpponentEffectDelegate);
                    Log.CheckWarn(success, "StatusEffect.PreCombatOpponentEffectDelegateType set - couldn't find PreCombatOpponentEffectDelegate for Type {0}", _preCombatOpponentEffectDelegateType);
                    Log.CheckWarn(_preCombatOpponentEffectDelegate != null, "StatusEffect.PreCombatOpponentEffectDelegateType set - _preCombatOpponentEffectDelegate for Type {0} was null!", _preCombatOpponentEffectDelegateType);
                }
            }
        }

        /// <summary>
        /// Works like PreCombatOpponentEffectDelegateType, using
        /// KeepUnequippedCardDelegateDictionary to rebuild _keepUnequippedCardDelegate.
        /// </summary>
        [JsonProperty]
        private StatusEffectKeepUnequippedCardEffectDelegateType KeepUnequippedCardDelegateType
        {
            get { return _keepUnequippedCardDelegateType; }
            set
            {
                _keepUnequippedCardDelegateType = value;
                _keepUnequippedCardDelegate = null;
                if (_keepUnequippedCardDelegateType != StatusEffectKeepUnequippedCardEffectDelegateType.None)
                {
                    var success = KeepUnequippedCardDelegateDictionary.TryGetValue(_keepUnequippedCardDelegateType, out _keepUnequippedCardDelegate);
                    Log.CheckWarn(success, "StatusEffect.KeepUnequippedCardDelegateType set - couldn't find KeepUnequippedCardDelegate for Type {0}", _keepUnequippedCardDelegateType);
                    Log.CheckWarn(_keepUnequippedCardDelegate != null, "StatusEffect.KeepUnequippedCardDelegateType set - _keepUnequippedCardDelegate for Type {0} was null!", _keepUnequippedCardDelegateType);
                }
            }
        }

        /// <summary>
        /// Works like the properties above, rebuilding _changeSymbolResolutionDelegate, which
        /// ChangeSymbolResolution invokes for DiceResolution effects.
        /// </summary>
        [JsonProperty]
        private StatusEffectChangeSymbolResolutionDelegateType ChangeSymbolResolutionDelegateType 
        { 
            get { return _changeSymbolResolutionDelegateType; }
            set 
            {
                _changeSymbolResolutionDelegateType = value;
                _changeSymbolResolutionDelegate = null;
                if (_changeSymbolResolutionDelegateType != StatusEffectChangeSymbolResolutionDelegateType.None)
                {
                    var success = ChangeSymbolResolutionDelegateDictionary.TryGetValue(_changeSymbolResolutionDelegateType, out _changeSymbolResolutionDelegate);
                    Log.CheckWarn(success, "StatusEffect.ChangeSymbolResolutionDelegateType set - couldn't find ChangeSymbolResolutionDelegate for Type {0}", _changeSymbolResolutionDelegateType);
                    Log.CheckWarn(_changeSymbolResolutionDelegate != null, "StatusEffect.ChangeSymbolResolutionDelegateType set - _changeSymbolResolutionDelegate for Type {0} was null!", _changeSymbolResolutionDelegateType);
                }
            }
        }

        /// <summary>
        /// Set by both CardCostEffect and KeepUnequippedCards effects; the delegate it rebuilds is
        /// invoked by ChangeCardCost.
        /// </summary>
        [JsonProperty]
        private StatusEffectChangeCardCostDelegateType ChangeCardCostDelegateType
        {
            get { return _changeCardCostDelegateType; }
            set
            {
                _changeCardCostDelegateType = value;
                _changeCardCostDelegate = null;
                if (_changeCardCostDelegateType != StatusEffectChangeCardCostDelegateType.None)
                {
                    var success = ChangeCardCostDelegateDictionary.TryGetValue(_changeCardCostDelegateType, out _changeCardCostDelegate);
                    Log.CheckWarn(success, "StatusEffect.ChangeCardCostDelegateType set - couldn't find ChangeCardCostDelegate for Type {0}", _changeCardCostDelegateType);
                    Log.CheckWarn(_changeCardCostDelegate != null, "StatusEffect.ChangeCardCostDelegateType set - _changeCardCostDelegate for Type {0} was null!", _changeCardCostDelegateType);
                }
            }
        }

        /// <summary>
        /// Unlike the properties above, this setter warns only when the lookup fails and has no
        /// separate null-delegate check.
        /// </summary>
        [JsonProperty]
        private StatusEffectChangeCombatStatDelegateType ChangeCombatStatDelegateType
        {
            get { return _changeCombatStatDelegateType; }
            set
            {
                _changeCombatStatDelegateType = value;
                _changeCombatStatDelegate = null;
                if (_changeCombatStatDelegateType != StatusEffectChangeCombatStatDelegateType.None)
                {
                    var success = ChangeCombatStatDelegateDictionary.TryGetValue(_changeCombatStatDelegateType, out _changeCombatStatDelegate);
                    Log.CheckWarn(success, "StatusEffect.ChangeCombatStatDelegateType set - couldn't find ChangeCombatStatDelegate for Type {0}", _changeCombatStatDelegateType);
                }
            }
        }

        /// <summary>
        /// Rebuilds _bonusExplodeDelegate, which ResolveBonusExplode invokes for BonusExplode
        /// effects; only a failed lookup is reported.
        /// </summary>
        [JsonProperty]
        private StatusEffectBonusExplodeDelegateType BonusExplodeDelegateType
        {
            get { return _bonusExplodeDelegateType; }
            set
            {
                _bonusExplodeDelegateType = value;
                _bonusExplodeDelegate = null;
                if (_bonusExplodeDelegateType != StatusEffectBonusExplodeDelegateType.None)
                {
                    var success = BonusExplodeDelegateDictionary.TryGetValue(_bonusExplodeDelegateType, out _bonusExplodeDelegate);
                    Log.CheckWarn(success, "StatusEffect.BonusExplodeDelegateType set - couldn't find BonusExplodeDelegate for Type {0}", _bonusExplodeDelegateType);
                }
            }
        }

        /// <summary>
        /// Used for ScoutedBonusDiceBuff and StatBonusDiceBuff effects. Its dice are applied only
        /// when DoesHaveBonusDiceBuff's extra condition for the type holds.
        /// </summary>
        [JsonProperty]
        public StatusEffectDiceBuff BonusDiceBuff { get; private set; }

        /// <summary>
        /// Creates an instance that runs neither Setup nor the type switch; fields keep their
        /// defaults and initializers.
        /// </summary>
        private StatusEffect() { }

        /// <summary>
        /// Each public constructor forwards to the private one, passing null for the targets and
        /// sources it does not use.
        /// </summary>
        public StatusEffect(StatusEffectConfig effectConfig, Card card, Creature cardSourceCreature, Creature creature, StatusEffectOptionalData effectOptionalData = null)
            : this(effectConfig, card, cardSourceCreature, null, creature, null, null, effectOptionalData)
        { }
        public StatusEffect(StatusEffectConfig effectConfig, LoadoutItem loadoutItem, Creature creature, StatusEffectOptionalData effectOptionalData = null)
            : this(effectConfig, null, null, loadoutItem, creature, null, null, effectOptionalData)
        { }
        public StatusEffect(StatusEffectConfig effectConfig, Creature creature, StatusEffectOptionalData effectOptionalData = null)
            : this(effectConfig, null, null, null, creature, null, null, effectOptionalData)
        { }
        /// <summary>
        /// Peril and tile effects leave AffectedCreature null, so DetermineCurrentTileType falls
        /// through to AffectedTile or the peril's tile.
        /// </summary>
        public StatusEffect(StatusEffectConfig effectConfig, Card card, Creature cardSourceCreature, Peril peril, StatusEffectOptionalData effectOptionalData = null)
            : this(effectConfig, card, cardSourceCreature, null, null, peril, null, effectOptionalData)
        { }
        public StatusEffect(StatusEffectConfig effectConfig, Card card, Creature cardSourceCreature, Tile tile, StatusEffectOptionalData effectOptionalData = null)
            : this(effectConfig, card, cardSourceCreature, null, null, null, tile, effectOptionalData)
        { }

        /// <summary>
        /// Shared constructor. Config fields are copied per type first, handlers are registered
        /// next, and the cached active flag is seeded last.
        /// </summary>
        private StatusEffect(StatusEffectConfig effectConfig, Card card, Creature cardSourceCreature, LoadoutItem loadoutItem, Creature creature, Peril peril, Tile tile, StatusEffectOptionalData effectOptionalData)
        {
            // Setup runs first because the asserts below read AffectedCreature, and the warnings
            // format this through ToString, which reads Card, LoadoutItem and Type.
            Setup(effectConfig.Type, card, cardSourceCreature, loadoutItem, effectConfig, creature, peril, tile);

            // Types with no case here keep only the data copied by Setup.
            switch (effectConfig.Type)
            {
                case StatusEffectType.SpecialStatus:
                    Log.Assert(effectConfig.SpecialStatusTypes.Count > 0, "Special statuses must have at least one SpecialStatusType specified.");
                    // The list is copied, so later edits to the config's list do not change this
                    // effect.
                    _specialStatusTypes = new List<SpecialStatusType>(effectConfig.SpecialStatusTypes);
                    break;
                case StatusEffectType.CharacterStats:
                    StatChanges = new List<StatChangeConfig>(effectConfig.StatChanges);
                    _creatureStatsDelegateType = effectConfig.CreatureStatsDelegateType;
                    // The Alchemist variant also needs a seeded Random. When optional data is
                    // absent the assert is logged and AlchemistRandom stays null.
                    if( _creatureStatsDelegateType == StatusEffectCreatureStatsDelegateType.Alchemist )
                    {
                        Log.Assert(effectOptionalData != null && effectOptionalData.RandomSeed != -1, "The Alchemist requires a random seed to be passed over the network");
                        if( effectOptionalData != null )
                        {
                            AlchemistRandom = new Random(effectOptionalData.RandomSeed);
                        }
                    }
                    break;
                // Enemy penalties keep both stat changes, read by GetEnemyStatChange, and a dice
                // buff, which is copied into a new StatusEffectDiceBuff.
                case StatusEffectType.EnemyPenalty:
                    StatChanges = new List<StatChangeConfig>(effectConfig.StatChanges);
                    DiceBuff = new StatusEffectDiceBuff(effectConfig.DiceBuff);
                    break;
                // Every event-driven type here shares one storage: a copy of the periodic stat
                // changes that StatChangeTick applies whenever the owning code calls it.
                case StatusEffectType.StartOfTurnEffect:
                case StatusEffectType.DawnEffect:
                case StatusEffectType.KillCombatEffect:
                case StatusEffectType.DeathEffect:
                case StatusEffectType.AfterCombatEffect:
                case StatusEffectType.CombatWoundInflictedEffect:
                case StatusEffectType.ExcessActionPointEffect:
                case StatusEffectType.DuskEffect:
                case StatusEffectType.KilledCombatOpponentEffect:
                case StatusEffectType.SurvivedCombatOpponentEffect:
                case StatusEffectType.OverkillEffect:
                case StatusEffectType.EnterTileEffect:
                case StatusEffectType.EscapePerilEffect:
                case StatusEffectType.AfterExploreEffect:
                    _periodicStatChanges = new List<StatChangeConfig>(effectConfig.PeriodicStatChanges);
                    break;
                // The assert accepts either source of positions. Explicit positions are copied
                // now, while a scouted-tiles delegate registers its own handler later in
                // InitMessageRegister.
                case StatusEffectType.ScoutedTiles:
                    Log.Assert((effectOptionalData != null && effectOptionalData.PositionsToScout != null) || effectConfig.ScoutedTilesDelegateType != StatusEffectScoutedTilesDelegateType.None, "ScoutedTile statuses require a list of PositionsToScout or a ScoutedTilesDelegateType.");
                    if (effectOptionalData != null && effectOptionalData.PositionsToScout != null)
                    {
                        foreach (Pos scoutedPosition in effectOptionalData.PositionsToScout)
                        {
                            _scoutedPositions.Add(scoutedPosition);
                        }
                    }
                    _scoutedTilesDelegateType = effectConfig.ScoutedTilesDelegateType;
                    break;
                case StatusEffectType.ScoutedCreature:
                    // Reads cardSourceCreature without a null check, so ScoutedCreature effects
                    // need a source creature.
                    ScoutedCreatureId = cardSourceCreature.InstanceId;
                    break;
                case StatusEffectType.Message:
                    // The message register type is stored here and turned into a registered
                    // callback by InitMessageRegister below.
                    MessageTriggeredStatChanges = new List<StatChangeConfig>(effectConfig.MessageTriggeredStatChanges);
                    _messageRegisterType = effectConfig.MessageRegisterType;
                    break;
                case StatusEffectType.DiceResolution:
                    {
                        Log.CheckWarn(effectConfig.ChangeSymbolResolutionDelegateType != StatusEffectChangeSymbolResolutionDelegateType.None, "StatusEffect {0} Type DiceResolution but ChangeSymbolResolutionDelegateType was None", this);
                        // Assigning through the property rather than the field is what resolves
                        // the delegate from the table.
                        ChangeSymbolResolutionDelegateType = effectConfig.ChangeSymbolResolutionDelegateType;
                    }
                    break;
                case StatusEffectType.BonusExplode:
                    {
                        Log.CheckWarn(effectConfig.BonusExplodeDelegateType != StatusEffectBonusExplodeDelegateType.None, "StatusEffect {0} Type BonusExplode but BonusExplodeDelegateType was None", this);
                        BonusExplodeDelegateType = effectConfig.BonusExplodeDelegateType;
                    }
                    break;
                case StatusEffectType.ChangeCombatStat:
                    {
                        // There is no None check or warning for this type; an unresolved delegate
                        // is detected only by the property setter's lookup warning.
                        ChangeCombatStatDelegateType = effectConfig.ChangeCombatStatDelegateType;
                    }
                    break;
                case StatusEffectType.ExploreTable:
                    {
                        Log.Assert(AffectedCreature is Hero, "ExploreTable statuses can only apply to Heroes");
                        // Only the hash code of the config's table is kept, so callers of
                        // DoesUnlockExploreTable must pass the same hash code to get a match.
                        _exploreTableId = effectConfig.ExploreTable.GetHashCode();
                    }
                    break;
                case StatusEffectType.AutoMatchPerils:
                    {
                        Log.Assert(AffectedCreature is Hero, "AutoMatchPerils statuses can only apply to Heroes");
                        _autoPerilMatchCount = effectConfig.AutoPerilMatchCount;
                    }
                    break;
                case StatusEffectType.ScoutedBonusDiceBuff:
                    BonusDiceBuff = effectConfig.BonusDiceBuff;
                    break;
                case StatusEffectType.StatBonusDiceBuff:
                    BonusDiceBuff = effectConfig.BonusDiceBuff;
                    StatBonusRequirement = effectConfig.StatBonusRequirement;
                    break;
                case StatusEffectType.BountyImmunity:
                    Log.Assert(AffectedCreature is Hero, "BountyImmunity statuses can only apply to Heroes");
                    // This type acts once, at construction, by asking the King to clear the hero's
                    // bounty; the effect's later checks go through IsActiveOfType.
                    Game.Instance.King.RequestClearBounty(AffectedCreature as Hero, null);
                    break;
                case StatusEffectType.ChangeCardSymbols:
                    Log.Assert(effectConfig.CardSymbolChanges.Count > 0, "ChangeCardSymbols statuses require a CardSymbolChanges array.");
                    Log.Assert(AffectedCreature is Hero, "ChangeCardSymbols statuses can only apply to Heroes");
                    // Duplicate FromSymbol entries in the config make
                    // PrepareSymbolChangesDictionary throw, because it uses Dictionary.Add.
                    _cardSymbolChanges = new SerializableDictionary<DiceSymbol, DiceSymbol>(PrepareSymbolChangesDictionary(effectConfig.CardSymbolChanges));
                    break;
                case StatusEffectType.CardCostEffect:
                    {
                        ChangeCardCostDelegateType = effectConfig.ChangeCardCostDelegateType;
                    }
                    break;
                case StatusEffectType.DiceBuff:
                    {
                        DiceBuff = new StatusEffectDiceBuff(effectConfig.DiceBuff);
                    }
                    break;
                case StatusEffectType.PreCombatOpponentEffect:
                    Log.CheckWarn(effectConfig.PreCombatOpponentEffectDelegateType != StatusEffectPreCombatOpponentEffectDelegateType.None, "StatusEffect {0} Type PreCombatOpponentEffect but PreCombatOpponentEffectDelegateType was None", this);
                    // Assigning through the property resolves the delegate that
                    // PreCombatOpponentEffect later calls.
                    PreCombatOpponentEffectDelegateType = effectConfig.PreCombatOpponentEffectDelegateType;
                    break;
                case StatusEffectType.KeepUnequippedCards:
                    Log.CheckWarn(effectConfig.KeepUnequippedCardDelegateType != StatusEffectKeepUnequippedCardEffectDelegateType.None, "StatusEffect {0} Type KeepUnequippedCards but KeepUnequipepdCardDelegateType was None", this);
                    KeepUnequippedCardDelegateType = effectConfig.KeepUnequippedCardDelegateType;
                    // A KeepUnequippedCards effect also carries a card cost delegate, which is why
                    // ChangeCardCost accepts this type as well as CardCostEffect.
                    ChangeCardCostDelegateType = StatusEffectChangeCardCostDelegateType.UnequippedCardsAreFree;
                    // Starts empty; CanKeepCard adds approved cards and CheckUnequippedCards
                    // removes them again.
                    _unequippedCards = new List<Card>();
                    break;
            }

            // Must follow the switch, because it reads Type, _messageRegisterType,
            // _creatureStatsDelegateType, DiceBuff and _scoutedTilesDelegateType, all set above.
            InitMessageRegister();
            // _isActive starts false, so if the effect is active now the ActiveChanged message is
            // sent during construction.
            UpdateActive();
        }
        
        /// <summary>
        /// These static tables map each configured enum value to its implementation in
        /// StatusEffectDelegates; a value missing from its table leaves the delegate null and logs
        /// a warning.
        /// </summary>
        private static Dictionary<StatusEffectChangeCardCostDelegateType, ChangeCardCostDelegate> ChangeCardCostDelegateDictionary = new Dictionary<StatusEffectChangeCardCostDelegateType, ChangeCardCostDelegate>
        {
            { StatusEffectChangeCardCostDelegateType.ReduceSpellsBy1, StatusEffectDelegates.ReduceSpellsBy1Magic },
            { StatusEffectChangeCardCostDelegateType.CapturedSettlementTrickeryDiscount, StatusEffectDelegates.CapturedSettlementTrickeryDiscount },
            { StatusEffectChangeCardCostDelegateType.UnequippedCardsAreFree, StatusEffectDelegates.UnequippedCardsAreFree }
        };
        private static Dictionary<StatusEffectChangeSymbolResolutionDelegateType, ChangeSymbolResolutionDelegate> ChangeSymbolResolutionDelegateDictionary = new Dictionary<StatusEffectChangeSymbolResolutionDelegateType, ChangeSymbolResolutionDelegate>
        {
            { StatusEffectChangeSymbolResolutionDelegateType.RoyalShield, StatusEffectDelegates.RoyalShield },
            { StatusEffectChangeSymbolResolutionDelegateType.BurnedSwordsPierce, StatusEffectDelegates.BurnedSwordsPierce },
            { StatusEffectChangeSymbolResolutionDelegateType.BurnedSunsAlwaysHit, StatusEffectDelegates.BurnedSunsAlwaysHit},
            { StatusEffectChangeSymbolResolutionDelegateType.BurnedMoonsAlwaysHit, StatusEffectDelegates.BurnedMoonsAlwaysHit},
            { StatusEffectChangeSymbolResolutionDelegateType.KingsArmour, StatusEffectDelegates.KingsArmour}
        };
        private static Dictionary<StatusEffectChangeCombatStatDelegateType, ChangeCombatStatDelegate> ChangeCombatStatDelegateDictionary = new Dictionary<StatusEffectChangeCombatStatDelegateType, ChangeCombatStatDelegate>
        {
            { StatusEffectChangeCombatStatDelegateType.UseSpiritAgainstCorruptedCreatures, StatusEffectDelegates.UseSpiritAgainstCorruptedCreatures }
        };
        private static Dictionary<StatusEffectBonusExplodeDelegateType, BonusExplodeDelegate> BonusExplodeDelegateDictionary = new Dictionary<StatusEffectBonusExplodeDelegateType, BonusExplodeDelegate>
        {
            { StatusEffectBonusExplodeDelegateType.BurnedSpells, StatusEffectDelegates.BurnedSpellsGrantBonusExplode }
        };

        /// <summary>
        /// Add an entry here for each MessageRegisterType
        /// </summary>
        private static Dictionary<StatusEffectMessageRegisterType, MessageRegisterDelegate> MessageRegisterDelegateDictionary = new Dictionary<StatusEffectMessageRegisterType, MessageRegisterDelegate>
        {
            { StatusEffectMessageRegisterType.Conjurer, StatusEffectDelegates.RegisterConjurer },
            { StatusEffectMessageRegisterType.EquipTreasureBonus, StatusEffectDelegates.RegisterEquipTreasureBonus },
            { StatusEffectMessageRegisterType.StealGoldOnSettlementCapture, StatusEffectDelegates.RegisterStealGoldOnSettlementCapture },
            { StatusEffectMessageRegisterType.SettlementGoldBoost, StatusEffectDelegates.RegisterSettlementGoldBoost },
            { StatusEffectMessageRegisterType.TrickeryCardKillBonus, StatusEffectDelegates.RegisterTrickeryCardKillBonus },
            { StatusEffectMessageRegisterType.SpellCardKillBonus, StatusEffectDelegates.RegisterSpellCardKillBonus },
            { StatusEffectMessageRegisterType.EquipFollowerOrTreasureBonus, StatusEffectDelegates.RegisterEquipFollowerOrTreasureBonus },
            { StatusEffectMessageRegisterType.SpellCardBurntBonus, StatusEffectDelegates.RegisterSpellCardBurntBonus },
            { StatusEffectMessageRegisterType.TrickeryCardBurntBonus, StatusEffectDelegates.RegisterTrickeryCardBurntBonus },
            { StatusEffectMessageRegisterType.CombatKillerPenalty, StatusEffectDelegates.RegisterCombatKillerPenalty },
            { StatusEffectMessageRegisterType.EquipFollowerBonus, StatusEffectDelegates.RegisterEquipFollowerBonus },
            { StatusEffectMessageRegisterType.UnequipFollowerBonus, StatusEffectDelegates.RegisterUnequipFollowerBonus },
            { StatusEffectMessageRegisterType.DrawFollowerOnSettlementRescue, StatusEffectDelegates.RegisterDrawFollowerOnSettlementRescue },
            { StatusEffectMessageRegisterType.StealCardOnEvade, StatusEffectDelegates.RegisterStealCardOnEvade },
        };

        /// <summary>
        /// Add an entry here for each DiceBuffDelegateType
        /// </summary>
        private static Dictionary<StatusEffectDiceBuffDelegateType, MessageRegisterDelegate> DiceBuffDelegateDictionary = new Dictionary<StatusEffectDiceBuffDelegateType, MessageRegisterDelegate>
        {
            { StatusEffectDiceBuffDelegateType.Blacksmith, StatusEffectDelegates.RegisterBlacksmith },
            { StatusEffectDiceBuffDelegateType.WarHorn, StatusEffectDelegates.RegisterWarHorn },
            { StatusEffectDiceBuffDelegateType.Butcher, StatusEffectDelegates.RegisterButcher },
        };

        /// <summary>
        /// Add an entry here for each CreatureStatsDelegateType
        /// </summary>
        private static Dictionary<StatusEffectCreatureStatsDelegateType, MessageRegisterDelegate> CreatureStatsDelegateDictionary = new Dictionary<StatusEffectCreatureStatsDelegateType, MessageRegisterDelegate>
        {
            { StatusEffectCreatureStatsDelegateType.DiamondSignet, StatusEffectDelegates.RegisterDiamondSignet },
            { StatusEffectCreatureStatsDelegateType.LordsScepter, StatusEffectDelegates.RegisterLordsScepter },
            { StatusEffectCreatureStatsDelegateType.MasqueradeMask, StatusEffectDelegates.RegisterMasqueradeMask },
            { StatusEffectCreatureStatsDelegateType.Alchemist, StatusEffectDelegates.RegisterAlchemist },
        };

        /// <summary>
        /// Add an entry here for each ScoutedTilesDelegateType
        /// </summary>
        private static Dictionary<StatusEffectScoutedTilesDelegateType, MessageRegisterDelegate> ScoutedTilesDelegateDictionary = new Dictionary<StatusEffectScoutedTilesDelegateType, MessageRegisterDelegate>
        {
            { StatusEffectScoutedTilesDelegateType.CapturedSettlements, StatusEffectDelegates.RegisterScoutCapturedSettlementsAtNight },
        };

        /// <summary>
        /// Add an entry here for PreCombatOpponentEffectDelegates
        /// </summary>
        private static Dictionary<StatusEffectPreCombatOpponentEffectDelegateType, PreCombatOpponentEffectDelegate> PreCombatOpponentEffectDelegateDictionary = new Dictionary<StatusEffectPreCombatOpponentEffectDelegateType, PreCombatOpponentEffectDelegate>
        {
            { StatusEffectPreCombatOpponentEffectDelegateType.RiverHeroPower, StatusEffectDelegates.RiverBowStrike },
        };

        /// <summary>
        /// Add an entry here for keeping unequipped card delegates
        /// </summary>
        private static Dictionary<StatusEffectKeepUnequippedCardEffectDelegateType, KeepUnequippedCardDelegate> KeepUnequippedCardDelegateDictionary = new Dictionary<StatusEffectKeepUnequippedCardEffectDelegateType, KeepUnequippedCardDelegate>
        {
            { StatusEffectKeepUnequippedCardEffectDelegateType.KeepItemsAndTreasures, StatusEffectDelegates.KeepItemsAndTreasures }
        };

        /// <summary>
        /// Turns the config's symbol change entries into a lookup. For example, entries {A to B, C
        /// to D} give a dictionary where A maps to B and C maps to D.
        /// </summary>
        public static Dictionary<DiceSymbol, DiceSymbol> PrepareSymbolChangesDictionary(HideableList_StatusEffectSymbolChangeConfig symbolChangeConfig)
        {
            Dictionary<DiceSymbol, DiceSymbol> symbolChanges = new Dictionary<DiceSymbol, DiceSymbol>();
            foreach (var elem in symbolChangeConfig)
            {
                // Dictionary.Add throws ArgumentException if the same FromSymbol appears twice.
                symbolChanges.Add(elem.FromSymbol, elem.ToSymbol);
            }
            return symbolChanges;
        }

        /// <summary>
        /// Builds a fresh register and fills it with every handler this effect needs. It runs from
        /// the constructor and again after loading, since the register is not saved.
        /// </summary>
        void InitMessageRegister()
        {
            // Clearing the old register before dropping it unregisters its handlers, so repeated
            // calls do not leave duplicate listeners behind.
            if (_messageRegister != null)
            {
                _messageRegister.Clear();
                _messageRegister = null;
            }
            _messageRegister = new RaldeRa.Common.MessageRegister();

            // Up to five independent sources can add handlers to the same register: the message
            // type, the creature stats delegate, the dice buff delegate, the scouted tiles
            // delegate and the KeepUnequippedCards hook.
            if (_messageRegisterType != StatusEffectMessageRegisterType.None)
            {
                MessageRegisterDelegate registerCallback;
                if (MessageRegisterDelegateDictionary.TryGetValue(_messageRegisterType, out registerCallback))
                {
                    registerCallback(this, _messageRegister);
                }
                else
                {
                    Log.Warn("StatusEffect.InitMessageRegister set - couldn't find MessageRegisterDelegate for Type {0}", _messageRegisterType);
                }
            }

            if (_creatureStatsDelegateType != StatusEffectCreatureStatsDelegateType.None)
            {
                MessageRegisterDelegate registerCallback;
                if (CreatureStatsDelegateDictionary.TryGetValue(_creatureStatsDelegateType, out registerCallback))
                {
                    registerCallback(this, _messageRegister);
                }
                else
                {
                    Log.Warn("StatusEffect.InitMessageRegister set - couldn't find MessageRegisterDelegate for Type {0}", _creatureStatsDelegateType);
                }
            }

            // DiceBuff is null for types that never create one, hence the null check before
            // reading its delegate type.
            if (DiceBuff != null && DiceBuff.DiceBuffDelegateType != StatusEffectDiceBuffDelegateType.None)
            {
                MessageRegisterDelegate registerCallback;
                if (DiceBuffDelegateDictionary.TryGetValue(DiceBuff.DiceBuffDelegateType, out registerCallback))
                {
                    registerCallback(this, _messageRegister);
                }
                else
                {
                    Log.Warn("StatusEffect.InitMessageRegister set - couldn't find MessageRegisterDelegate for Type {0}", DiceBuff.DiceBuffDelegateType);
                }
            }

            if (_scoutedTilesDelegateType != StatusEffectScoutedTilesDelegateType.None)
            {
                MessageRegisterDelegate registerCallback;
                if (ScoutedTilesDelegateDictionary.TryGetValue(_scoutedTilesDelegateType, out registerCallback))
                {
                    registerCallback(this, _messageRegister);
                }
                else
                {
                    Log.Warn("StatusEffect.InitMessageRegister set - couldn't find MessageRegisterDelegate for Type {0}", _scoutedTilesDelegateType);
                }
            }

            // For KeepUnequippedCards effects, every AddCardToHand message is routed to
            // CheckUnequippedCards so that kept cards can be released.
            if (Type == StatusEffectType.KeepUnequippedCards)
            {
                _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(CheckUnequippedCards);
            }
        }

        /// <summary>
        /// Copies the fields shared by every type and records the target and source objects; the
        /// type-specific data is handled by the constructor's switch.
        /// </summary>
        void Setup(StatusEffectType effectType, Card card, Creature cardSourceCreature, LoadoutItem loadoutItem, StatusEffectConfig effectConfig, Creature creature, Peril peril, Tile tile)
        {
            Type = effectType;
            IsRelevantInCombat = effectConfig.IsRelevantInCombat;
            IsValidToCopy = effectConfig.IsValidToCopy;
            IsRelevantInPerils = effectConfig.IsRelevantInPerils;

            ExpiryConditions = new List<StatusEffectExpiry>();
            // Each expiry is cloned so that decrementing Duration here leaves the shared config
            // untouched.
            foreach (StatusEffectExpiry expiry in effectConfig.ExpiryConditions)
            {
                ExpiryConditions.Add(new StatusEffectExpiry(expiry));
            }

            Card = card;
            CardSourceCreature = cardSourceCreature;
            _phase = effectConfig.Phase;
            _tileContext = effectConfig.TileContext;
            Context = effectConfig.Context;
            CombatRole = effectConfig.CombatRole;
            LoadoutItem = loadoutItem;
            AffectedCreature = creature;
            AffectedPeril = peril;
            AffectedTile = tile;
        }

        /// <summary>
        /// Unregisters this effect's handlers but keeps the register object, so a later
        /// InitMessageRegister call still clears and replaces it.
        /// </summary>
        public void ClearMessages()
        {
            if (_messageRegister != null)
            {
                _messageRegister.Clear();
            }
        }

        /// <summary>
        /// Updates both the turn and round duration of all expiry types of this expiry type
        /// </summary>
        /// <param name="expiryType"></param>
        public void UpdateDuration(StatusEffectExpiryType expiryType)
        {
            foreach (StatusEffectExpiry expiry in ExpiryConditions)
            {
                if (expiry.Type == expiryType)
                {
                    // For example, an expiry that starts at Duration 2 reaches 0 after two calls
                    // with its type, and ShouldExpireDuration then reports true.
                    expiry.Duration--;
                }
            }
        }

        /// <summary>
        /// Apply a one-off StatChangeConfig to a creature, and identify it as coming from this StatusEffect
        /// </summary>
        public void StatChangeTick(Creature creature, int multiplier = 1)
        {
            // The multiplier scales each periodic amount: an amount of 2 with multiplier 3 changes
            // the stat by 6.
            if (IsActive())
            {
                // Only card effects pass the card source creature's stats as the change source;
                // loadout item effects pass null.
                var sourceStats = ResourceChangeSource == CreatureResourceChangeSource.CardEffect ? CardSourceCreature.CreatureStats : null;

                foreach (StatChangeConfig changeConfig in _periodicStatChanges)
                {
                    creature.CreatureStats.ChangeStatRelative(changeConfig.StatsType, changeConfig.StatsAmount * multiplier,
                        HealthChangeSource, ResourceChangeSource, sourceStats, this.Card, true);
                }

                // The tick message is sent only for card effects, after all stat changes have been
                // applied.
                if (Card != null)
                {
                    StatusEffect.Message.StatChangeTick.Send(Card, creature, CardSourceCreature);
                }
            }
        }

        /// <summary>
        /// True as soon as any one expiry condition reports removal on death.
        /// </summary>
        public bool ShouldRemoveOnDeath()
        {
            foreach (StatusEffectExpiry expiry in ExpiryConditions)
            {
                if( expiry.IsRemovedOnDeath() )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks only that a condition of this type exists; duration is ignored, unlike
        /// ShouldExpireDuration.
        /// </summary>
        public bool CheckForExpiryType(StatusEffectExpiryType expiryType)
        {
            foreach (StatusEffectExpiry expiry in ExpiryConditions)
            {
                if (expiry.Type == expiryType)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both must hold: the tile type matches this effect's tile flags, and the effect has an
        /// EnterTile expiry.
        /// </summary>
        public bool ShouldExpireOnTile(TileType tileType)
        {
            return TileManager.TileTypeMatchesTileFlags(tileType, _tileContext) && CheckForExpiryType(StatusEffectExpiryType.EnterTile);
        }

        /// <summary>
        /// The dying creature ends the effect if it is the card source under an AlliedPlayerDeath
        /// expiry, or the scouted creature under a ScoutedCreatureDeath expiry.
        /// </summary>
        public bool ShouldExpireOnCreatureDeath(Creature creature)
        {
            var expire = false;
            if (CheckForExpiryType(StatusEffectExpiryType.AlliedPlayerDeath))
            {
                // The null check stops a null source from matching, so effects without a card
                // source never expire this way.
                expire = CardSourceCreature != null && creature == CardSourceCreature;
            }
            if (!expire && CheckForExpiryType(StatusEffectExpiryType.ScoutedCreatureDeath))
            {
                expire = creature.InstanceId == ScoutedCreatureId;
            }
            return expire;
        }

        /// <summary>
        /// Any single condition of the given type at zero or below is enough; negative durations
        /// count as expired too.
        /// </summary>
        public bool ShouldExpireDuration(StatusEffectExpiryType expiryType)
        {
            foreach (StatusEffectExpiry expiry in ExpiryConditions)
            {
                if (expiry.Type == expiryType && expiry.Duration <= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Activity here is judged in the current context and phase with the effect's own tile,
        /// which the overload below replaces with a given phase and tile type.
        /// </summary>
        public bool DoesGrantSpecialStatus(SpecialStatusType specialStatusType)
        {
            if (Type != StatusEffectType.SpecialStatus || !_specialStatusTypes.Contains(specialStatusType) || !IsActive())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The phase and tile type come from the caller, while context and combat role are still
        /// worked out from the live game state.
        /// </summary>
        public bool DoesGrantSpecialStatus(SpecialStatusType specialStatusType, PhaseType phase, TileType tileType)
        {
            if (Type != StatusEffectType.SpecialStatus || !_specialStatusTypes.Contains(specialStatusType) || !IsActive(phase, tileType))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns only the first entry for the stat type; later entries for the same stat are
        /// ignored.
        /// </summary>
        public int GetSelfStatChange(CreatureStatsType statType)
        {
            if (Type != StatusEffectType.CharacterStats || !IsActive())
            {
                return 0;
            }

            foreach (StatChangeConfig config in StatChanges)
            {
                if (config.StatsType == statType)
                {
                    return config.StatsAmount;
                }
            }
            return 0;
        }

        /// <summary>
        /// Works like GetSelfStatChange but answers only for EnemyPenalty effects, whose amounts
        /// apply to the opponent's dice.
        /// </summary>
        public int GetEnemyStatChange(CreatureStatsType statType)
        {
            if (Type != StatusEffectType.EnemyPenalty || !IsActive())
            {
                return 0;
            }

            foreach (StatChangeConfig config in StatChanges)
            {
                if (config.StatsType == statType)
                {
                    return config.StatsAmount;
                }
            }
            return 0;
        }

        /// <summary>
        /// A non-empty dice buff must exist, and the effect must be active for the given context,
        /// role and phase; the tile type is taken from the live game state.
        /// </summary>
        bool DiceBuffExistsAndIsActive(StatusEffectContext context, StatusEffectCombatRole combatRole, PhaseType phase)
        {
            return DiceBuff != null && !DiceBuff.IsEmpty() && IsActive(context, combatRole, phase);
        }

        /// <summary>
        /// The four dice getters share one gate and return a new empty list when it fails,
        /// otherwise the buff's own list.
        /// </summary>
        public IList<DiceSymbol> GetExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            if (!DiceBuffExistsAndIsActive(context, combatRole, phase))
            {
                return new List<DiceSymbol>();
            }

            return DiceBuff.ExplodingDice;
        }

        public IList<DiceSymbol> GetNonExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            if (!DiceBuffExistsAndIsActive(context, combatRole, phase))
            {
                return new List<DiceSymbol>();
            }

            return DiceBuff.NonExplodingDice;
        }

        public IList<DiceSymbol> GetLimitedExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            if (!DiceBuffExistsAndIsActive(context, combatRole, phase))
            {
                return new List<DiceSymbol>();
            }

            return DiceBuff.LimitedExplodes;
        }

        public IList<DiceSymbol> GetLimitedPierces(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            if (!DiceBuffExistsAndIsActive(context, combatRole, phase))
            {
                return new List<DiceSymbol>();
            }

            return DiceBuff.LimitedPierces;
        }

        /// <summary>
        /// Passes the resolution by reference to the delegate, which may rewrite it; nothing
        /// happens for other types or while inactive.
        /// </summary>
        public void ChangeSymbolResolution(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            if (Type != StatusEffectType.DiceResolution || !IsActive())
            {
                return;
            }

            _changeSymbolResolutionDelegate(ref resolution, symbol, resolveType);
        }

        /// <summary>
        /// Needs no delegate: for RerollOpponentMissedDice effects, a rolled Miss becomes Stolen,
        /// and every other resolution or resolve type is left as it is.
        /// </summary>
        public void ChangeOpponentSymbolResolution(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            if (Type != StatusEffectType.RerollOpponentMissedDice || !IsActive())
            {
                return;
            }
            if (resolution == SymbolResolver.Resolution.Miss && resolveType == RollResolveType.Rolled)
            {
                resolution = SymbolResolver.Resolution.Stolen;
            }
        }

        /// <summary>
        /// The cost is passed by reference to the delegate together with this effect and the card,
        /// so the delegate can read this effect's state while changing the value.
        /// </summary>
        public void ChangeCardCost(ref int costType, Card card)
        {
            if ((Type != StatusEffectType.CardCostEffect && Type != StatusEffectType.KeepUnequippedCards) || !IsActive())
            {
                return;
            }

            _changeCardCostDelegate(ref costType, this, card);
        }
                
        /// <summary>
        /// onCompleteTransaction is handed straight to the delegate, which is responsible for
        /// completing it.
        /// </summary>
        public void PreCombatOpponentEffect(Creature creature, Creature opponent, SimpleTransaction onCompleteTransaction)
        {
            if (Type != StatusEffectType.PreCombatOpponentEffect || !IsActive())
            {
                return;
            }

            _preCombatOpponentEffectDelegate(creature, opponent, onCompleteTransaction);
        }
        
        /// <summary>
        /// When the delegate approves a card, the card is recorded once (duplicates are skipped) so
        /// HaveUnequippedCard and the cost delegate can recognise it.
        /// </summary>
        public bool CanKeepCard(Card card)
        {
            if (Type != StatusEffectType.KeepUnequippedCards || !IsActive())
            {
                return false;
            }
            
            if (_keepUnequippedCardDelegate(card))
            {
                if (!_unequippedCards.Contains(card))
                {
                    _unequippedCards.Add(card);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports only cards recorded by CanKeepCard that CheckUnequippedCards has not yet
        /// released.
        /// </summary>
        public bool HaveUnequippedCard(Card card)
        {
            if (Type != StatusEffectType.KeepUnequippedCards || !IsActive())
            {
                return false;
            }

            return _unequippedCards.Contains(card);
        }

        /// <summary>
        /// Handles AddCardToHand for the affected hero. A tracked card that reaches the hand
        /// through any source other than Unequip is released, and its cost is recalculated for the
        /// hero.
        /// </summary>
        void CheckUnequippedCards(Player player, Card card, CardDisplayState displayState, CardSource source)
        {
            if (AffectedCreature == player.Hero && source != CardSource.Unequip && _unequippedCards.Contains(card))
            {
                _unequippedCards.Remove(card);
                card.UpdateCost(player.Hero);
            }
        }
        
        /// <summary>
        /// Returns the delegate's verdict when the effect applies, and false otherwise.
        /// </summary>
        public bool ChangeCombatStat(Creature fighter, Creature opponent)
        {
            if (Type != StatusEffectType.ChangeCombatStat || !IsActive())
            {
                return false;
            }

            return _changeCombatStatDelegate(fighter, opponent);
        }

        /// <summary>
        /// Answers for BonusExplode effects by passing the burned card's type to the delegate; all
        /// other effects answer false.
        /// </summary>
        public bool ResolveBonusExplode(CardType burnedCardType)
        {
            if (Type != StatusEffectType.BonusExplode || !IsActive())
            {
                return false;
            }

            return _bonusExplodeDelegate(burnedCardType);
        }

        /// <summary>
        /// Unlike DiceBuffExistsAndIsActive, this uses the context, phase and tile taken from the
        /// live game state.
        /// </summary>
        public bool DoesHaveDiceBuff()
        {
            return DiceBuff != null && !DiceBuff.IsEmpty() && IsActive();
        }

        /// <summary>
        /// A non-empty, active bonus buff is not enough on its own; each bonus type adds its own
        /// condition, and other types never qualify.
        /// </summary>
        public bool DoesHaveBonusDiceBuff()
        {
            if (BonusDiceBuff == null || BonusDiceBuff.IsEmpty() || !IsActive())
            {
                return false;
            }

            switch (Type)
            {
                case StatusEffectType.ScoutedBonusDiceBuff:
                    // The hero must have the Scout special status and have scouted the tile it
                    // currently stands on.
                    Scout scout = AffectedCreature.GetSpecialStatus(SpecialStatusType.Scout) as Scout;
                    return scout != null && scout.HasScoutedTile(AffectedCreature.GetTile());
                case StatusEffectType.StatBonusDiceBuff:
                    // The comparisons are strict: with a requirement of 3, a stat of 3 passes
                    // neither GreaterThan nor LessThan, and any other requirement type returns
                    // false.
                    int statAmount = AffectedCreature.CreatureStats.GetStat(StatBonusRequirement.StatType);
                    int requirementAmount = StatBonusRequirement.Amount;
                    if (StatBonusRequirement.Type == StatBonusRequirementType.GreaterThan)
                    {
                        return statAmount > requirementAmount;
                    }
                    if (StatBonusRequirement.Type == StatBonusRequirementType.LessThan)
                    {
                        return statAmount < requirementAmount;
                    }
                    return false;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// The position is always stored, but it is scouted on the hero's map only while the effect
        /// is active; the affected creature is treated as a Hero here.
        /// </summary>
        public void AddScoutedPosition(Pos pos)
        {
            _scoutedPositions.Add(pos);
            if (IsActive())
            {
                Hero hero = AffectedCreature as Hero;
                hero.Scout.ScoutPositionAndAdjacentPositions(pos);
            }
        }

        /// <summary>
        /// Mirrors AddScoutedPosition, removing the position and unscouting it and its neighbours
        /// while active.
        /// </summary>
        public void RemoveScoutedPosition(Pos pos)
        {
            _scoutedPositions.Remove(pos);
            if (IsActive())
            {
                Hero hero = AffectedCreature as Hero;
                hero.Scout.UnscoutPositionAndAdjacentPositions(pos);
            }
        }

        /// <summary>
        /// Passing respectActive false skips the active check but not the type check. When the
        /// checks pass, the internal list itself is returned, not a copy.
        /// </summary>
        public List<Pos> ScoutedPositions(bool respectActive = true)
        {
            if (Type != StatusEffectType.ScoutedTiles || (!IsActive() && respectActive))
            {
                return new List<Pos>();
            }

            return _scoutedPositions;
        }

        /// <summary>
        /// Activity is judged in the World context with every combat role, whatever the game is
        /// currently doing.
        /// </summary>
        public bool HasScoutedCreature(Creature creature, PhaseType phase)
        {
            if (Type == StatusEffectType.ScoutedCreature && IsActive(StatusEffectContext.World, StatusEffectCombatRole.All, phase) && ScoutedCreatureId == creature.InstanceId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Also judged in the World context, using the current phase and the tile type the caller
        /// passes in.
        /// </summary>
        public bool DoesNegateHarmfulTileEffects(TileType tileType)
        {
            if(Type == StatusEffectType.NegateHarmfulTileEffects && IsActive(StatusEffectContext.World, StatusEffectCombatRole.All, Game.Instance.TurnManager.CurrentPhase, tileType))
                return true;

            return false;
        }

        public bool IsActiveOfType(StatusEffectType effectType)
        {
            if(Type == effectType && IsActive()) 
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when the effect is an active ExploreTable effect and the id equals the stored
        /// hash code.
        /// </summary>
        public bool DoesUnlockExploreTable(int exploreTableId)
        {
            if (Type == StatusEffectType.ExploreTable && IsActive())
            {
                return _exploreTableId == exploreTableId;
            }
            return false;
        }

        /// <summary>
        /// Returns zero for any other type or while inactive, which CompleteAutoMatchPerils treats
        /// as nothing to match.
        /// </summary>
        public int GetAutoMatchPerilCount()
        {
            if (Type == StatusEffectType.AutoMatchPerils && IsActive())
            {
                return _autoPerilMatchCount;
            }
            return 0;
        }

        /// <summary>
        /// Symbols without a mapping, and any symbol while the effect is inactive or of another
        /// type, come back unchanged.
        /// </summary>
        public DiceSymbol CardSymbolChange(DiceSymbol symbol)
        {
            if (Type == StatusEffectType.ChangeCardSymbols && IsActive() && _cardSymbolChanges.ContainsKey(symbol))
            {
                return _cardSymbolChanges[symbol];
            }
            return symbol;
        }
        
        /// <summary>
        /// Unlike GetSelfStatChange, this has no type or active check and returns the config entry
        /// itself, or null when no entry matches.
        /// </summary>
        public StatChangeConfig GetStatChange(CreatureStatsType statsType)
        {
            foreach (StatChangeConfig config in StatChanges)
            {
                if (config.StatsType == statsType)
                {
                    return config;
                }
            }
            return null;
        }

        /// <summary>
        /// IsActive updates the cached flag and sends ActiveChanged when it flips; this wrapper
        /// also returns whether a flip happened.
        /// </summary>
        public bool UpdateActive()
        {
            var formerValue = _isActive;
            return formerValue != IsActive();
        }

        /// <summary>
        /// This is the only overload that updates _isActive and sends ActiveChanged; the overloads
        /// with parameters compute a result without caching it.
        /// </summary>
        public bool IsActive()
        {
            StatusEffectContext context = StatusEffectContext.None;
            StatusEffectCombatRole combatRole = StatusEffectCombatRole.None;
            DetermineCurrentContext(ref context, ref combatRole);

            var formerValue = _isActive;
            _isActive = IsActive(context, combatRole);

            if (formerValue != _isActive)
            {
                StatusEffect.Message.ActiveChanged.Send(AffectedCreature, this);
            }

            return _isActive;
        }

        /// <summary>
        /// The overloads chain toward the four-argument form, filling any missing context, role,
        /// phase or tile type from the live game state.
        /// </summary>
        public bool IsActive(PhaseType phase, TileType tileType)
        {
            StatusEffectContext context = StatusEffectContext.None;
            StatusEffectCombatRole combatRole = StatusEffectCombatRole.None;
            DetermineCurrentContext(ref context, ref combatRole);

            return IsActive(context, combatRole, phase, tileType);
        }

        public bool IsActive(StatusEffectContext currentStatusEffectContext, StatusEffectCombatRole combatRole)
        {
            return IsActive(currentStatusEffectContext, combatRole, Game.Instance.TurnManager.CurrentPhase);
        }

        public bool IsActive(StatusEffectContext currentStatusEffectContext, StatusEffectCombatRole combatRole, PhaseType phase)
        {
            TileType tileType = DetermineCurrentTileType();
            return IsActive(currentStatusEffectContext, combatRole, phase, tileType);
        }

        /// <summary>
        /// All three tests must pass: context and role, phase (or Both), and tile flags.
        /// </summary>
        public bool IsActive(StatusEffectContext currentStatusEffectContext, StatusEffectCombatRole combatRole, PhaseType phase, TileType tileType)
        {
            return IsActiveInContext(currentStatusEffectContext, combatRole) &&
                   (_phase == PhaseType.Both || _phase == phase) &&
                   TileManager.TileTypeMatchesTileFlags(tileType, _tileContext);
        }

        /// <summary>
        /// The flags are tested bitwise. If the current context includes Combat, the effect's
        /// CombatRole must also share a flag with the given role; in other contexts the role is
        /// ignored. For example, a World-and-Combat effect with an Attacking role is active in
        /// World but not while defending in Combat.
        /// </summary>
        public bool IsActiveInContext(StatusEffectContext currentStatusEffectContext, StatusEffectCombatRole combatRole)
        {
            bool active = false;

            if ((Context & currentStatusEffectContext) != StatusEffectContext.None)
            {
                if ((currentStatusEffectContext & StatusEffectContext.Combat) != StatusEffectContext.None)
                {
                    if ((CombatRole & combatRole) != StatusEffectCombatRole.None)
                    {
                        active = true;
                    }
                }
                else
                {
                    active = true;
                }
            }
            return active;
        }

        /// <summary>
        /// The order sets priority: a peril challenge involving this effect's peril or creature
        /// wins over combat, and combat wins over the World default.
        /// </summary>
        private void DetermineCurrentContext(ref StatusEffectContext context, ref StatusEffectCombatRole combatRole)
        {
            if (Game.Instance.ActivePerilChallenge != null && (Game.Instance.ActivePerilChallenge.Peril == AffectedPeril || Game.Instance.ActivePerilChallenge.Player.Creature == AffectedCreature))
            {
                // Perils
                context = StatusEffectContext.Perils;
                combatRole = StatusEffectCombatRole.All;
            }
            else if (Game.Instance.Combat.IsInCombat(AffectedCreature))
            {
                context = StatusEffectContext.Combat;
                // In combat the role is Attacking only when this effect's creature is the
                // attacker; every other combatant counts as Defending.
                combatRole = Game.Instance.Combat.GetAttacker() == AffectedCreature ? StatusEffectCombatRole.Attacking : StatusEffectCombatRole.Defending;
            }
            else
            {
                context = StatusEffectContext.World;
                combatRole = StatusEffectCombatRole.All;
            }
        }

        /// <summary>
        /// The sources are tried in order: the affected tile, the active peril challenge's tile,
        /// the combat defender's tile, the creature's own tile, then the peril's tile. In combat
        /// both sides therefore use the defender's tile.
        /// </summary>
        private TileType DetermineCurrentTileType()
        {
            TileType tileType;

            if (AffectedTile != null)
            {
                tileType = AffectedTile.Type;
            }
            else if (Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.Player.Creature == AffectedCreature)
            {
                tileType = Game.Instance.ActivePerilChallenge.Tile.Type;
            }
            else if (Game.Instance.Combat.IsInCombat(AffectedCreature))
            {
                var defender = Game.Instance.Combat.GetDefender();
                // TileType.None is used when combat has no defender.
                tileType = defender != null ? defender.GetTile().Type : TileType.None;
            }
            else if (AffectedCreature != null)
            {
                tileType = AffectedCreature.GetTile().Type;
            }
            else if (AffectedPeril != null)
            {
                tileType = Game.Instance.TileManager.GetPerilTile(AffectedPeril).Type;
            }
            else
            {
                // Reached only when the effect has no target at all, so every effect needs a
                // creature, tile or peril.
                throw new Exception(string.Format("AffectedCreature, AffectedTile and AffectedPeril are all null on status {0}!", this));
            }

            return tileType;
        }

        /// <summary>
        /// Sends a card or loadout item message so listeners can accept the associating transaction
        /// and finish it later. The dice changes happen only when that transaction completes.
        /// </summary>
        public void BeginApplyToDiceConfig(DiceRollConfig diceConfig, CreatureStatsType stat, CombatantType sourceCombatant, SimpleTransaction statusTransaction)
        {
            SimpleTransaction associatingTransaction = SimpleTransaction.Create(() =>
            {
                CompleteApplyToDiceConfig(diceConfig, stat, sourceCombatant, statusTransaction);
            });
            if (Source == DiceSource.Card)
            {
                DiceRollConfig.Message.ApplyCard.Send(CardSourceCreature, Card,
                    sourceCombatant, associatingTransaction);
            }
            else if (Source == DiceSource.LoadoutItem)
            {
                DiceRollConfig.Message.ApplyLoadoutItem.Send(LoadoutItem,
                    sourceCombatant, associatingTransaction);
            }

            // If no listener accepted the transaction, it is accepted and completed here, so
            // CompleteApplyToDiceConfig still runs right away.
            if (!associatingTransaction.Accepted)
            {
                associatingTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Only completed when all transactions passed in are completed
        /// </summary>
        SimpleTransaction GetEffectTransaction(List<SimpleTransaction> transactions, SimpleTransaction statusTransaction)
        {
            SimpleTransaction transaction = SimpleTransaction.Create(null);
            // The closure captures the list itself, so transactions added after this one are still
            // checked when it completes.
            transaction.InsertCompleteAction(() => CheckVisualizationDone(transactions, transaction, statusTransaction));
            return transaction;
        }

        /// <summary>
        /// Complete the statusEffect transaction when all the other animations are complete
        /// </summary>
        void CheckVisualizationDone(List<SimpleTransaction> transactions, SimpleTransaction thisTransaction, SimpleTransaction statusTransaction)
        {
            // The transaction currently completing is skipped, so it does not block its own check;
            // the status transaction completes once every other step has finished.
            foreach (var transaction in transactions)
            {
                if (!transaction.Completed && transaction != thisTransaction)
                    return;
            }
            statusTransaction.Complete();
        }

        void CompleteApplyToDiceConfig(DiceRollConfig diceConfig, CreatureStatsType stat, CombatantType sourceCombatant, SimpleTransaction statusTransaction)
        {
            Log.Trace(LogTag.Gameplay, "CompleteApplyToDiceConfig[{0} applying to DiceConfig:{1}]", this, diceConfig.Creature);
            
            // Accepting marks the status transaction as owned here; it is completed later through
            // CheckVisualizationDone.
            statusTransaction.Accept();

            List<SimpleTransaction> transactions = new List<SimpleTransaction>();
            // This first placeholder transaction means the list is never empty, so the status
            // transaction still completes when no buff or stat change applies.
            transactions.Add(GetEffectTransaction(transactions, statusTransaction));

            if (DoesHaveDiceBuff())
            {
                ApplyDiceBuffToDiceConfig(DiceBuff, diceConfig, sourceCombatant, transactions, statusTransaction);
            }
            if (DoesHaveBonusDiceBuff())
            {
                ApplyDiceBuffToDiceConfig(BonusDiceBuff, diceConfig, sourceCombatant, transactions, statusTransaction);
            }

            // Stat-based dice and card symbol changes apply only to effects whose Context lacks
            // the World flag.
            if ((Context & StatusEffectContext.World) == StatusEffectContext.None)
            {
                int statChange;
                if (Type == StatusEffectType.EnemyPenalty)
                {
                    statChange = GetEnemyStatChange(stat);
                }
                else
                {
                    statChange = GetSelfStatChange(stat);
                }
                if (statChange != 0)
                {
                    // Positive changes add dice and negative changes remove them: a change of -2
                    // removes 2 dice, and zero does nothing.
                    if (statChange > 0)
                    {
                        transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                        diceConfig.AddDice(Source, sourceCombatant, statChange, transactions[transactions.Count-1]);
                    }
                    else
                    {
                        transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                        diceConfig.RemoveDice(Source, sourceCombatant, -statChange, transactions[transactions.Count-1]);
                    }
                }

                // Each card in the hero's hand whose symbol has a mapping is given the new symbol
                // through ChangeSymbolTemporarily.
                if (Type == StatusEffectType.ChangeCardSymbols)
                {
                    Hero hero = AffectedCreature as Hero;
                    if (hero != null)
                    {
                        foreach (Card card in hero.Player.Cards)
                        {
                            if (_cardSymbolChanges.ContainsKey(card.Symbol))
                            {
                                card.ChangeSymbolTemporarily(_cardSymbolChanges[card.Symbol]);
                            }
                        }
                    }
                }
            }

            // Steps that no visual listener accepted are completed here. The final completion lets
            // CheckVisualizationDone finish the status transaction.
            foreach( SimpleTransaction transaction in transactions)
            {
                if( !transaction.Accepted )
                {
                    transaction.AcceptAndComplete();
                }
            }
        }

        /// <summary>
        /// Each non-empty part of the buff gets its own transaction in the shared list, so the
        /// status transaction waits for all of them.
        /// </summary>
        private void ApplyDiceBuffToDiceConfig(StatusEffectDiceBuff diceBuff, DiceRollConfig diceConfig, CombatantType sourceCombatant, List<SimpleTransaction> transactions, SimpleTransaction statusTransaction)
        {
            // As with stat changes, a negative ExtraDiceCount removes that many dice: -1 removes
            // one.
            if (diceBuff.ExtraDiceCount > 0)
            {                
                transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                diceConfig.AddDice(Source, sourceCombatant, diceBuff.ExtraDiceCount, transactions[transactions.Count-1]);
            }
            else if (diceBuff.ExtraDiceCount < 0)
            {
                transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                diceConfig.RemoveDice(Source, sourceCombatant, -diceBuff.ExtraDiceCount, transactions[transactions.Count-1]);
            }

            if (diceBuff.ExtraLockedDice != null && diceBuff.ExtraLockedDice.Count > 0)
            {
                transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                diceConfig.AddExtraLockedDice(Source, diceBuff.ExtraLockedDice, transactions[transactions.Count-1]);
            }
            if (diceBuff.ExplodingDice != null && diceBuff.ExplodingDice.Count > 0)
            {
                transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                diceConfig.AddExplodes(diceBuff.ExplodingDice, transactions[transactions.Count-1]);
            }
            if (diceBuff.NonExplodingDice != null && diceBuff.NonExplodingDice.Count > 0)
            {
                transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                diceConfig.RemoveExplodes(diceBuff.NonExplodingDice, transactions[transactions.Count-1]);
            }
            if (diceBuff.LimitedExplodes != null && diceBuff.LimitedExplodes.Count > 0)
            {
                transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                diceConfig.AddExplodes(diceBuff.LimitedExplodes, transactions[transactions.Count-1]);
            }
            if (diceBuff.LimitedPierces != null && diceBuff.LimitedPierces.Count > 0)
            {
                transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                diceConfig.AddPierces(diceBuff.LimitedPierces, transactions[transactions.Count-1]);
            }
        }

        /// <summary>
        /// Same handshake as BeginApplyToDiceConfig, but always for the primary combatant. It also
        /// reads Card and LoadoutItem directly, so an effect with neither skips the message instead
        /// of throwing.
        /// </summary>
        public void BeginAutoMatchPerils(DiceRollConfig diceConfig, Peril peril, SimpleTransaction statusTransaction)
        {
            SimpleTransaction associatingTransaction = SimpleTransaction.Create(() =>
            {
                CompleteAutoMatchPerils(diceConfig, peril, statusTransaction);
            });
            if (Card != null)
            {
                DiceRollConfig.Message.ApplyCard.Send(CardSourceCreature, Card,
                    CombatantType.PrimaryCombatant, associatingTransaction);
            }
            else if (LoadoutItem != null)
            {
                DiceRollConfig.Message.ApplyLoadoutItem.Send(LoadoutItem, 
                    CombatantType.PrimaryCombatant, associatingTransaction);
            }

            if (!associatingTransaction.Accepted)
            {
                associatingTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Unlike CompleteApplyToDiceConfig, no placeholder transaction is added, so the empty case
        /// completes the status transaction directly.
        /// </summary>
        void CompleteAutoMatchPerils(DiceRollConfig diceConfig, Peril peril, SimpleTransaction statusTransaction)
        {
            statusTransaction.Accept();
            List<SimpleTransaction> transactions = new List<SimpleTransaction>();

            if (_autoPerilMatchCount > 0)
            {
                List<DiceSymbol> matchingSymbols = new List<DiceSymbol>();
                // DieSlots and PerilSymbols are read by the same index. For example, with a count
                // of 2 and slots [fulfilled, unfulfilled, unfulfilled, unfulfilled], the symbols
                // at indices 1 and 2 become locked dice.
                for (int i = 0; i < peril.DieSlots.Length; ++i)
                {
                    if (peril.DieSlots[i] == Peril.PerilDieSlot.Unfulfilled)
                    {
                        matchingSymbols.Add(peril.PerilSymbols[i]);
                        if (matchingSymbols.Count >= _autoPerilMatchCount)
                        {
                            break;
                        }
                    }
                }

                if (matchingSymbols.Count > 0)
                {
                    transactions.Add(GetEffectTransaction(transactions, statusTransaction));
                    diceConfig.AddExtraLockedDice(Source, matchingSymbols, transactions[transactions.Count-1]);
                }
            }

            // With nothing to add, the status transaction is completed here, because no step
            // transaction exists to trigger CheckVisualizationDone.
            if (transactions.Count == 0)
            {
                statusTransaction.Complete();
            }
            else
            {
                foreach (SimpleTransaction transaction in transactions)
                {
                    if (!transaction.Accepted)
                    {
                        transaction.AcceptAndComplete();
                    }
                }
            }
        }

        /// <summary>
        /// Turns each object reference into an id before saving, writing Invalid for null, so
        /// OnSaveGameDeserialized can resolve them against the loaded game.
        /// </summary>
        public void OnSaveGamePreSerialize()
        {
            _serializedLoadoutItemAssetId = LoadoutItem != null ? LoadoutItem.AssetId : GameDatabaseAssetId.Invalid;
            _serializedCardSourceCreatureInstanceId = CardSourceCreature != null ? CardSourceCreature.InstanceId : InstanceId.Invalid;
            _serializedCardInstanceId = Card != null ? Card.InstanceId : InstanceId.Invalid;
            _serializedAffectedPerilInstanceId = AffectedPeril != null ? AffectedPeril.InstanceId : InstanceId.Invalid;
            _serializedAffectedCreatureInstanceId = AffectedCreature != null ? AffectedCreature.InstanceId : InstanceId.Invalid;
            _serializedAffectedTileInstanceId = AffectedTile != null ? AffectedTile.InstanceId : InstanceId.Invalid;

            // The id list is rebuilt on every save and stays empty when no unequipped cards are
            // tracked.
            _serializedCardInstanceIds = new List<InstanceId>();
            if (_unequippedCards != null)
            {
                foreach (Card card in _unequippedCards)
                {
                    _serializedCardInstanceIds.Add(card.InstanceId);
                }
            }
        }
        
        /// <summary>
        /// Resolves each saved id back to its object, leaving the reference null where Invalid was
        /// stored. This must run once the referenced creatures, cards, perils and tiles exist in
        /// the loaded game.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            if (_serializedLoadoutItemAssetId != GameDatabaseAssetId.Invalid)
            {
                LoadoutItem = EngineDataManager.Instance.GetLoadoutItem(_serializedLoadoutItemAssetId);
            }

            if (_serializedCardSourceCreatureInstanceId != InstanceId.Invalid)
            {
                CardSourceCreature = Game.Instance.GetCreatureByInstanceId(_serializedCardSourceCreatureInstanceId);
            }
            if (_serializedCardInstanceId != InstanceId.Invalid)
            {
                Card = Game.Instance.DeckManager.GetCardByInstanceId(_serializedCardInstanceId);
            }
            if (_serializedAffectedPerilInstanceId != InstanceId.Invalid)
            {
                AffectedPeril = Game.Instance.TileManager.GetPerilByInstanceId(_serializedAffectedPerilInstanceId);
            }
            if (_serializedAffectedCreatureInstanceId != InstanceId.Invalid)
            {
                AffectedCreature = Game.Instance.GetCreatureByInstanceId(_serializedAffectedCreatureInstanceId);
            }
            if (_serializedAffectedTileInstanceId != InstanceId.Invalid)
            {
                AffectedTile = Game.Instance.TileManager.GetTileByInstanceId(_serializedAffectedTileInstanceId);
            }

            // Created for every loaded effect, whatever its type, and filled in saved order.
            _unequippedCards = new List<Card>();
            if (_serializedCardInstanceIds != null)
            {
                foreach (var id in _serializedCardInstanceIds)
                {
                    _unequippedCards.Add(Game.Instance.DeckManager.GetCardByInstanceId(id));
                }
            }

            // Message handlers are not saved, so they are registered again here; the delegate
            // fields were already restored by the serialized property setters.
            InitMessageRegister();
        }

        /// <summary>
        /// For example, a card effect of type DiceBuff prints as StatusEffect[Source:&lt;card asset
        /// id&gt;,Type:DiceBuff].
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("StatusEffect[");
            // Unlike Source, the loadout item wins here when both a loadout item and a card are
            // set.
            if (LoadoutItem != null)
            {
                builder.AppendFormat("Source:{0}", LoadoutItem.AssetIdString);
            }
            else if (Card != null)
            {
                builder.AppendFormat("Source:{0}", Card.AssetIdString);
            }
            else
            {
                builder.AppendFormat("Source:None");
            }
            builder.AppendFormat(",Type:{0}", Type);
            builder.Append("]");
            return builder.ToString();
        }

        /// <summary>
        /// Providing a standardized messaging channel abstraction for various
        /// reasons.
        /// </summary>
        public static class Message
        {
            /// <summary>
            /// Sent by the parameterless IsActive with the affected creature and this effect
            /// whenever the cached active state flips.
            /// </summary>
            public class ActiveChanged : RaldeRa.Common.IMessage<StatusEffect.Message.ActiveChanged, Creature, StatusEffect> { }
            /// <summary>
            /// Sent by StatChangeTick for card effects with the card, the creature that was changed
            /// and the card source creature.
            /// </summary>
            public class StatChangeTick : RaldeRa.Common.IMessage<StatusEffect.Message.StatChangeTick, Card, Creature, Creature> { }
        }
    }
}
