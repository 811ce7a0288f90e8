/*
 * Keeps a creature's stats in two int-keyed tables: permanent base values, and the values the game
 * reads, which are the base plus any temporary change from status effects, clamped. Every change
 * goes through ChangeStatRelative or SetStat. These write the base, then call UpdateModifiedStat,
 * which recomputes the read value, applies per-stat side effects such as death, health following
 * body, and action point adjustments, and sends messages. Steals take the stat from the victim at
 * once and queue the credit to the stealer on a transaction. Status effect messages and phase
 * starts trigger a full recompute, and save-game hooks turn creature and card references into
 * instance ids and back.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class CreatureStats : ISaveGameData
    {
        #region Vars
        /// <summary>
        /// Not serialized, so a deserialized object starts with a fresh register and must call Init
        /// again to receive messages.
        /// </summary>
        private RaldeRa.Common.MessageRegister _messageRegister = new RaldeRa.Common.MessageRegister();

        /// <summary>
        /// Instance ids for Creature, Killer and KillingCard, written just before saving and
        /// resolved back into references after loading.
        /// </summary>
        [JsonProperty]
        private InstanceId _serializedCreatureId;
        [JsonProperty]
        private InstanceId _serializedKillerId;
        [JsonProperty]
        private InstanceId _serializedKillingCardId;

        /// <summary>
        /// Permanent stat values keyed by the int value of CreatureStatsType; every stat write
        /// lands here first.
        /// </summary>
        [JsonProperty]
        private Dictionary<int, int> _baseStats = new Dictionary<int, int>();
        /// <summary>
        /// Base value plus the status effects' temporary change, clamped; every public stat
        /// property reads from here, and a missing key reads as 0.
        /// </summary>
        [JsonProperty]
        private Dictionary<int, int> _modifiedStats = new Dictionary<int, int>();
        #endregion

        #region Properties
        public Creature Creature { get; private set; }
        public int Gold { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Gold); } }
        public int SpiritStones { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.SpiritStones); } }
        public int Prestige { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Prestige); } }
        public int Fight { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Fight); } }
        public int Health { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Health); } }
        public int Body { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Body); } }
        public int RefillActionPoints { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.RefillActionPoints); } }
        public int ActionPoints { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.ActionPoints); } }
        public int OneTimeActionPoints { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.OneTimeActionPoints); } }
        /// <summary>
        /// Health is read from the modified table, so a stats object whose Health was never set
        /// counts as dead.
        /// </summary>
        public bool IsDead { get { return Health <= 0; } }
        [JsonProperty]
        public CreatureHealthChangeSource HealthChangeSource { get; private set; }
        public Creature Killer { get; private set; }
        public Card KillingCard { get; private set; }
        public int Wits { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Wits); } }
        public int Spirit { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Spirit); } }
        public int Magic { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Magic); } }
        public int Rot { get { return TryGetStatValue(_modifiedStats, CreatureStatsType.Rot); } }
        [JsonProperty]
        public bool ShouldLoseAllAPOnPalaceTiles { get; private set; }

        #endregion
        #region Initialization

        // Only used for deserialization
        private CreatureStats() { }

        /// <summary>
        /// Stores only the palace flag: no creature is set, no stat is initialized and no message
        /// handler is registered.
        /// </summary>
        public CreatureStats(StatsConfig statsConfig)
        {
            ShouldLoseAllAPOnPalaceTiles = statsConfig.ShouldLoseAllAPOnPalaceTiles;
        }

        public CreatureStats(Creature creature, StatsConfig statsConfig)
        {
            Creature = creature;

            // Body must be set before Health because ClampStat caps Health at the current Body;
            // with the order reversed, a Body of 0 would clamp a configured Health of 5 down to 0.
            InitializeStat(CreatureStatsType.Fight, statsConfig.Fight);
            InitializeStat(CreatureStatsType.Body, statsConfig.Body);
            InitializeStat(CreatureStatsType.Health, statsConfig.Health);
            InitializeStat(CreatureStatsType.Rot, statsConfig.Rot);
            // Raising RefillActionPoints can add to ActionPoints as a side effect; the absolute
            // set on the next line replaces whatever was added, so ActionPoints ends equal to the
            // refill value.
            InitializeStat(CreatureStatsType.RefillActionPoints, statsConfig.RefillActionPoints);
            InitializeStat(CreatureStatsType.ActionPoints, statsConfig.RefillActionPoints);
            InitializeStat(CreatureStatsType.OneTimeActionPoints, 0);

            if (Game.Instance.IsPrologue)
            {
                PrologueCreatureSetup creatureSetup = Game.Instance.PrologueConfig.GetCreatureSetup(creature.AssetId);
                if (creatureSetup != null)
                {
                    // Prologue overrides run after the defaults and are absolute sets, so each
                    // listed stat ends at its override value.
                    foreach (StatChangeConfig overrideStat in creatureSetup.OverrideStats)
                    {
                        InitializeStat(overrideStat.StatsType, overrideStat.StatsAmount);
                    }
                }
            }

            ShouldLoseAllAPOnPalaceTiles = statsConfig.ShouldLoseAllAPOnPalaceTiles;

            Init();
        }
        /// <summary>
        /// Subscribes to status effect gain, loss and change, and to every phase start; each of
        /// these recomputes all modified stats.
        /// </summary>
        private void Init()
        {
            _messageRegister.Add<CreatureStatusEffectList.Message.GainStatusEffect, Creature, StatusEffect>(CheckStatus);
            _messageRegister.Add<CreatureStatusEffectList.Message.LoseStatusEffect, Creature, StatusEffect>(CheckStatus);
            _messageRegister.Add<CreatureStatusEffectList.Message.ChangeStatusEffect, Creature, StatusEffect>(CheckStatus);

            _messageRegister.Add<TurnManager.Message.PhaseStart, PhaseType>(OnPhaseChange);
        }

        /// <summary>
        /// Drops every subscription made by Init; nothing recomputes on status effects or phases
        /// afterwards until Init runs again.
        /// </summary>
        public void Reset()
        {
            _messageRegister.Clear();
        }


        /// <summary>
        /// Magic starts at the configured Spirit value. A prologue setup matched by the config's
        /// asset id then overrides any listed stat.
        /// </summary>
        public void SetHeroStats(HeroConfig config)
        {
            InitializeStat(CreatureStatsType.Wits, config.Wits);
            InitializeStat(CreatureStatsType.Spirit, config.Spirit);
            InitializeStat(CreatureStatsType.Magic, config.Spirit);
            InitializeStat(CreatureStatsType.Gold, config.InitialGold);
            InitializeStat(CreatureStatsType.Prestige, config.Prestige);
            InitializeStat(CreatureStatsType.SpiritStones, config.InitialSpiritStones);

            if (Game.Instance.IsPrologue)
            {
                PrologueCreatureSetup creatureSetup = Game.Instance.PrologueConfig.GetCreatureSetup(config.AssetId);
                if (creatureSetup != null)
                {
                    foreach (StatChangeConfig overrideStat in creatureSetup.OverrideStats)
                    {
                        InitializeStat(overrideStat.StatsType, overrideStat.StatsAmount);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the current modified Body and Spirit, so temporary effects active at this moment
        /// are included in the start values.
        /// </summary>
        public void SetToStartValues()
        {
            InitializeStat(CreatureStatsType.Health, Body);
            InitializeStat(CreatureStatsType.Magic, Spirit);
        }

        #endregion

        /// <summary>
        /// An absolute set with no change source; it still runs the full update path, including
        /// messages and per-stat side effects.
        /// </summary>
        public void InitializeStat(CreatureStatsType statType, int value)
        {
            SetStat(statType, value, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
        }
        public void ClearActionPoints()
        {
            // Subtracts the current total to bring ActionPoints to 0, tagged with the Death
            // resource source.
            ChangeStatRelative(CreatureStatsType.ActionPoints, -ActionPoints, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Death);
        }
        public void ResetActionPoints()
        {
            // Sets ActionPoints to refill plus one-time points, then spends the one-time points.
            // For example, with Refill 3, ActionPoints 1 and OneTime 2, the change is 3 - 1 + 2 =
            // 4, giving 5, and OneTime drops to 0.
            ChangeStatRelative(CreatureStatsType.ActionPoints, RefillActionPoints - ActionPoints + OneTimeActionPoints, CreatureHealthChangeSource.None, CreatureResourceChangeSource.ActionPointRefill);
            ChangeStatRelative(CreatureStatsType.OneTimeActionPoints, -OneTimeActionPoints, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
        }
        public void ResetHealth(CreatureHealthChangeSource healthChangeSource = CreatureHealthChangeSource.Reset)
        {
            // Moves Health up or down to the current Body; the clamp keeps any doctor bonus from
            // pushing it past Body.
            ChangeStatRelative(CreatureStatsType.Health, Body - Health, healthChangeSource, CreatureResourceChangeSource.None);
        }

        /// <summary>
        /// Removes the stat from this creature now. The stealer receives only what was actually
        /// removed, and only when the transaction completes. For example, stealing 5 Gold from a
        /// victim holding 2 gives a change of -2, so 2 is credited. A negative amount logs a
        /// warning but still goes through.
        /// </summary>
        private CreatureStatsChange StealStat(int amount, CreatureStatsType stat, CreatureHealthChangeSource healthChangeSource, CreatureResourceChangeSource resourceChangeSource, CreatureStats stealerStats, Card cardSource, SimpleTransaction transaction)
        {
            if (amount < 0)
            {
                Log.Warn(LogTag.Gameplay, "Attempting to steal a negative stat value, this is probably not intended.");
            }

            CreatureStatsChange statsChange = ChangeStatRelative(stat, -amount, healthChangeSource, resourceChangeSource, stealerStats, cardSource);
            // The clamped change is zero or negative for a positive amount, so negating it gives
            // what the stealer gains.
            int amountStolen = -statsChange.Change;

            System.Action completionAction = delegate
            {
                stealerStats.ChangeStatRelative(stat, amountStolen, healthChangeSource, resourceChangeSource, this, cardSource);
            };
            transaction.InsertCompleteAction(completionAction);

            return statsChange;
        }

        /// <summary>
        /// Only removes the stat from this creature and announces it without a transaction; no
        /// credit to the stealer happens here. The counter is increased by the victim's signed
        /// change, so with a positive amount it accumulates zero or negative values.
        /// </summary>
        public void StealStatCumulative(int amount, CreatureStatsType stat, CreatureStats stealerStats, Card cardSource, ref int cumulativeStolenStat)
        {
            CreatureStatsChange statsChange = ChangeStatRelative(stat, -amount, CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect, stealerStats, cardSource);
            Message.StealStatViaCard.Send(stealerStats.Creature, statsChange, this.Creature, cardSource, null);

            cumulativeStolenStat += statsChange.Change;
        }

        /// <summary>
        /// Uses the caller's transaction if one is given, so several steals can share one
        /// completion; otherwise creates its own.
        /// </summary>
        public void StealStatViaCard(int amount, CreatureStatsType stat, CreatureStats stealerStats, Card cardSource, CreatureStealType stealType = CreatureStealType.Steal, SimpleTransaction transaction = null)
        {
            if (transaction == null)
            {
                transaction = SimpleTransaction.Create();
            }
            CreatureStatsChange statsChange = StealStat(amount, stat, CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect, stealerStats, cardSource, transaction);
            // Steal and transfer differ only in which message is sent; the stat movement is the
            // same.
            if (stealType == CreatureStealType.Steal)
            {
                Message.StealStatViaCard.Send(stealerStats.Creature, statsChange, this.Creature, cardSource, transaction);
            }
            else
            {
                Message.TransferStatViaCard.Send(stealerStats.Creature, statsChange, this.Creature, cardSource, transaction);
            }

            // If no one has accepted the transaction by the time the message returns, it is
            // accepted and completed here. The stealer's credit was queued as its completion
            // action.
            if (!transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Same flow as the card steal, but with no card and no health change source, tagged as a
        /// loadout item change.
        /// </summary>
        public void StealStatViaLoadoutItem(int amount, CreatureStatsType stat, CreatureStats stealerStats, LoadoutItem loadoutItemSource, SimpleTransaction transaction = null)
        {
            if (transaction == null)
            {
                transaction = SimpleTransaction.Create();
            }
            CreatureStatsChange statsChange = StealStat(amount, stat, CreatureHealthChangeSource.None, CreatureResourceChangeSource.LoadoutItem, stealerStats, null, transaction);
            Message.StealStatViaLoadoutItem.Send(stealerStats.Creature, statsChange, this.Creature, loadoutItemSource, transaction);

            if (!transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }
        /// <summary>
        /// Status effect messages arrive for every creature, so only those about this creature
        /// cause a recompute.
        /// </summary>
        private void CheckStatus(Creature creature, StatusEffect statusEffect)
        {
            if (creature != this.Creature)
            {
                return;
            }

            UpdateAllStats();
        }

        private void OnPhaseChange(PhaseType phaseType)
        {
            UpdateAllStats();
        }

        /// <summary>
        /// Calls UpdateModifiedStat with no change for each enum value, picking up changed
        /// temporary modifiers. Stats whose value stays the same return early and send nothing.
        /// </summary>
        public void UpdateAllStats()
        {
            foreach (CreatureStatsType statType in Enum.GetValues(typeof(CreatureStatsType)))
            {
                UpdateModifiedStat(statType);
            }
        }

        /// <summary>
        /// The change is relative to the modified value, not the base. triggerDeath false records
        /// the killer but does not start the death sequence.
        /// </summary>
        public CreatureStatsChange ChangeStatRelative(CreatureStatsType statsType, int value, CreatureHealthChangeSource healthChangeSource = CreatureHealthChangeSource.None, CreatureResourceChangeSource resourceChangeSource = CreatureResourceChangeSource.None, CreatureStats effecterStats = null, Card card = null, bool triggerDeath = true)
        {
            int startingStatValue = TryGetStatValue(_modifiedStats, statsType);
            return SetStat(statsType, startingStatValue + value, healthChangeSource, resourceChangeSource, effecterStats, card, triggerDeath);
        }
        /// <summary>
        /// Turns an absolute target into a change against the modified value and applies that
        /// change to the base. For example, with base Fight 3 and a +2 effect (modified 5), setting
        /// 7 gives a change of 2, so the base becomes 5 and the modified value 7.
        /// </summary>
        private CreatureStatsChange SetStat(CreatureStatsType statType, int value, CreatureHealthChangeSource healthChangeSource, CreatureResourceChangeSource resourceChangeSource, CreatureStats effecterStats = null, Card card = null, bool triggerDeath = true)
        {
            int unClampedStatChange = value - TryGetStatValue(_modifiedStats, statType);

            int unclampedTotalBaseStat = TryGetStatValue(_baseStats, statType) + unClampedStatChange;
            _baseStats[(int)statType] = ClampStat(statType, unclampedTotalBaseStat);

            return UpdateModifiedStat(statType, unClampedStatChange, healthChangeSource, resourceChangeSource, effecterStats, card, triggerDeath);
        }

        /// <summary>
        /// Recomputes one modified value as base plus the status effects' temporary change,
        /// clamped. When the result differs from the stored value, it runs that stat's side effects
        /// and messages. The unclamped change is passed through to listeners unchanged, and it is 0
        /// on recomputes.
        /// </summary>
        private CreatureStatsChange UpdateModifiedStat(CreatureStatsType statType, int unclampedStatsChange = 0, CreatureHealthChangeSource healthChangeSource = CreatureHealthChangeSource.None, CreatureResourceChangeSource resourceChangeSource = CreatureResourceChangeSource.None, CreatureStats effecterStats = null, Card card = null, bool triggerDeath = true)
        {
            int tempStatValue = TryGetStatValue(_baseStats, statType) + Creature.StatusEffectList.GetTemporaryStatChange(statType);
            tempStatValue = ClampStat(statType, tempStatValue);

            int realValueChange = tempStatValue - TryGetStatValue(_modifiedStats, statType);

            var statsChange = new CreatureStatsChange(this, statType, realValueChange, unclampedStatsChange, healthChangeSource, resourceChangeSource, effecterStats, card);

            // No change means no stored write, no message and no spirit stone check.
            if (realValueChange == 0)
            {
                return statsChange;
            }

            switch (statsChange.Type)
            {
                case CreatureStatsType.Health:
                    // IsDead still reads the old Health here, so this flag is true when the
                    // creature was alive before this change.
                    bool wasDead = !IsDead;
                    // The doctor bonus adds 2 to any health gain except one caused by a Body
                    // increase, and writes the boosted total into the base. For example, with
                    // Health 2, Body 5 and a heal of 1, the total 3 becomes min(5, 5) = 5, so the
                    // reported change is 3.
                    if (Creature.StatusEffectList.DoesGrantDoctorBonus() && statsChange.Change > 0 && statsChange.HealthChangeSource != CreatureHealthChangeSource.BodyChange)
                    {
                        tempStatValue = ClampStat(statType, tempStatValue + 2);
                        _baseStats[(int)CreatureStatsType.Health] = tempStatValue;
                        realValueChange = tempStatValue - TryGetStatValue(_modifiedStats, statType);
                        unclampedStatsChange = realValueChange;
                        statsChange = new CreatureStatsChange(this, statType, realValueChange, unclampedStatsChange, healthChangeSource, resourceChangeSource, effecterStats, card);
                    }
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;

                    // Fires only on the alive-to-dead transition, so further damage to a creature
                    // already at 0 does not record a new killer.
                    if (wasDead && IsDead)
                    {
                        HealthChangeSource = statsChange.HealthChangeSource;
                        if (statsChange.EffecterStats != null)
                        {
                            Killer = statsChange.EffecterStats.Creature;
                        }
                        else
                        {
                            Killer = null;
                        }
                        KillingCard = statsChange.Card;

                        if (triggerDeath)
                        {
                            Creature.BeginDeath();
                        }
                    }

                    Message.ChangeHealth.Send(statsChange);

                    break;
                // A Body gain adds the same amount of Health, tagged BodyChange so no doctor bonus
                // applies. A Body loss pulls Health down to the new Body: with Body going from 5
                // to 3 and Health at 5, Health changes by -2 with source Reset.
                case CreatureStatsType.Body:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeBody.Send(statsChange);

                    if (statsChange.Change > 0)
                    {
                        ChangeStatRelative(CreatureStatsType.Health, statsChange.Change, CreatureHealthChangeSource.BodyChange, CreatureResourceChangeSource.None);
                    }

                    if (Health > Body)
                    {
                        ChangeStatRelative(CreatureStatsType.Health, Body - Health, CreatureHealthChangeSource.Reset, CreatureResourceChangeSource.None);
                    }

                    break;
                case CreatureStatsType.Fight:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeFight.Send(statsChange);
                    break;
                case CreatureStatsType.Gold:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeGold.Send(statsChange);
                    break;
                case CreatureStatsType.Magic:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeMagic.Send(statsChange);
                    break;
                case CreatureStatsType.Prestige:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangePrestige.Send(statsChange);
                    break;
                case CreatureStatsType.Rot:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeRot.Send(statsChange);
                    break;
                case CreatureStatsType.Spirit:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeSpirit.Send(statsChange);
                    break;
                case CreatureStatsType.SpiritStones:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeSpiritStones.Send(statsChange);

                    // Sent only when the new total equals the target exactly; a jump from below to
                    // above the target does not send it.
                    if (_modifiedStats[(int)statsChange.Type] == Game.Instance.Config.SpiritStonesToBanishKing)
                    {
                        Message.SpiritStonesTargetReached.Send(statsChange.AffectedCreature);
                    }

                    break;
                case CreatureStatsType.Wits:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeWits.Send(statsChange);
                    break;
                // A lower refill takes the difference from current ActionPoints straight away. A
                // higher refill adds it only when the creature has no turn taker or is off turn.
                case CreatureStatsType.RefillActionPoints:
                    int realValueDifference = tempStatValue - TryGetStatValue(_modifiedStats, statsChange.Type);
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;

                    if (realValueDifference < 0)
                    {
                        ChangeStatRelative(CreatureStatsType.ActionPoints, realValueDifference, CreatureHealthChangeSource.None, CreatureResourceChangeSource.ActionPointRefill);
                    }
                    else if (realValueDifference > 0)
                    {
                        ITurnTaker activeTurnTaker = Creature.GetTurnTaker();
                        if (activeTurnTaker == null || activeTurnTaker.TurnState == TurnState.OffTurn)
                        {
                            ChangeStatRelative(CreatureStatsType.ActionPoints, realValueDifference, CreatureHealthChangeSource.None, CreatureResourceChangeSource.ActionPointRefill);
                        }
                    }
                    break;
                case CreatureStatsType.ActionPoints:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    Message.ChangeActionPoints.Send(statsChange);
                    break;
                // Stored without a stat-specific message; only the general ChangeStats message
                // below reports it.
                case CreatureStatsType.OneTimeActionPoints:
                    _modifiedStats[(int)statsChange.Type] = tempStatValue;
                    break;
                default:
                    Log.FatalError("Unknown change type {0}", statsChange.Type);
                    break;
            }

            // Runs after every non-zero change of any stat, not only spirit stones. A corrupted
            // creature at or past the target has Rot and Health set to 0, which goes through the
            // Health path and can start its death.
            if (SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
            {
                if (Creature.Corrupted.IsActive)
                {
                    Message.SpiritWalkerKillAndClearCorruption.Send(Creature);
                    ChangeStatRelative(CreatureStatsType.Rot, -Rot, CreatureHealthChangeSource.EnvironmentEffect, CreatureResourceChangeSource.None);
                    ChangeStatRelative(CreatureStatsType.Health, -Health, CreatureHealthChangeSource.EnvironmentEffect, CreatureResourceChangeSource.None);
                }
            }
            // The general message goes out after the stat-specific one and after any nested
            // changes made above.
            Message.ChangeStats.Send(statsChange);

            return statsChange;
        }

        /// <summary>
        /// Unknown types log a fatal error and read as 0.
        /// </summary>
        public int GetStat(CreatureStatsType type)
        {
            switch (type)
            {
                case CreatureStatsType.Health:
                    return Health;
                case CreatureStatsType.Body:
                    return Body;
                case CreatureStatsType.Fight:
                    return Fight;
                case CreatureStatsType.Gold:
                    return Gold;
                case CreatureStatsType.Magic:
                    return Magic;
                case CreatureStatsType.Prestige:
                    return Prestige;
                case CreatureStatsType.Rot:
                    return Rot;
                case CreatureStatsType.Spirit:
                    return Spirit;
                case CreatureStatsType.SpiritStones:
                    return SpiritStones;
                case CreatureStatsType.Wits:
                    return Wits;
                case CreatureStatsType.RefillActionPoints:
                    return RefillActionPoints;
                case CreatureStatsType.ActionPoints:
                    return ActionPoints;
                case CreatureStatsType.OneTimeActionPoints:
                    return OneTimeActionPoints;
                default:
                    Log.FatalError("Unknown stat: {0}", type);
                    return 0;
            }
        }

        public override string ToString()
        {
            return string.Format("[CreatureStats: Health:{0} Body:{1} Fight:{2} Gold:{3} Magic:{4} Prestige:{5} Rot:{6} Spirit:{7} SpiritStones:{8} Wits:{9} RefillActionPoints:{10} ActionPoints:{11}]", Health, Body, Fight, Gold, Magic, Prestige, Rot, Spirit, SpiritStones, Wits, RefillActionPoints, ActionPoints);
        }

        /// <summary>
        /// Health is kept between 0 and the current modified Body; every other stat only has a
        /// floor of 0.
        /// </summary>
        private int ClampStat(CreatureStatsType type, int newValue)
        {
            switch (type)
            {
                case CreatureStatsType.Health:
                    return Math.Max(0, Math.Min(Body, newValue));
                default:
                    return Math.Max(0, newValue);
            }
        }

        /// <summary>
        /// A missing key leaves the out value at its default, so stats never set read as 0.
        /// </summary>
        private int TryGetStatValue(Dictionary<int, int> dictionary, CreatureStatsType statType)
        {
            int value;
            dictionary.TryGetValue((int)statType, out value);
            return value;
        }

        /// <summary>
        /// Null references are saved as InstanceId.Invalid.
        /// </summary>
        public void OnSaveGamePreSerialize()
        {
            _serializedCreatureId = Creature != null ? Creature.InstanceId : InstanceId.Invalid;
            _serializedKillerId = Killer != null ? Killer.InstanceId : InstanceId.Invalid;
            _serializedKillingCardId = KillingCard != null ? KillingCard.InstanceId : InstanceId.Invalid;
        }

        public void OnSaveGameDeserialized()
        {
            // Handlers are re-registered before the references are resolved from the saved ids.
            Init();
            Creature = Game.Instance.GetCreatureByInstanceId(_serializedCreatureId);
            Killer = Game.Instance.GetCreatureByInstanceId(_serializedKillerId);
            KillingCard = Game.Instance.DeckManager.GetCardByInstanceId(_serializedKillingCardId);
        }

        #region Messages

        /// <summary>
        /// Each stat's message carries the change record; ChangeStats is sent for every non-zero
        /// change of any stat in addition to the specific one.
        /// </summary>
        public class Message
        {
            public class ChangeStats : RaldeRa.Common.IMessage<ChangeStats, CreatureStatsChange> { }
            public class ChangeFight : RaldeRa.Common.IMessage<ChangeFight, CreatureStatsChange> { }
            public class ChangeHealth : RaldeRa.Common.IMessage<ChangeHealth, CreatureStatsChange> { }
            public class ChangeBody : RaldeRa.Common.IMessage<ChangeBody, CreatureStatsChange> { }
            public class ChangeWits : RaldeRa.Common.IMessage<ChangeWits, CreatureStatsChange> { }
            public class ChangeSpirit : RaldeRa.Common.IMessage<ChangeSpirit, CreatureStatsChange> { }
            public class ChangeMagic : RaldeRa.Common.IMessage<ChangeMagic, CreatureStatsChange> { }
            public class ChangeRot : RaldeRa.Common.IMessage<ChangeRot, CreatureStatsChange> { }
            public class ChangeGold : RaldeRa.Common.IMessage<ChangeGold, CreatureStatsChange> { }
            public class ChangeSpiritStones : RaldeRa.Common.IMessage<ChangeSpiritStones, CreatureStatsChange> { }
            public class ChangePrestige : RaldeRa.Common.IMessage<ChangePrestige, CreatureStatsChange> { }
            public class ChangeActionPoints : RaldeRa.Common.IMessage<ChangeActionPoints, CreatureStatsChange> { }
            public class SpiritStonesTargetReached : RaldeRa.Common.IMessage<SpiritStonesTargetReached, Creature> { }
            public class StealStatViaCard : RaldeRa.Common.IMessage<StealStatViaCard, Creature, CreatureStatsChange, Creature, Card, SimpleTransaction> { }
            public class TransferStatViaCard : RaldeRa.Common.IMessage<TransferStatViaCard, Creature, CreatureStatsChange, Creature, Card, SimpleTransaction> { }
            public class StealStatViaLoadoutItem : RaldeRa.Common.IMessage<StealStatViaLoadoutItem, Creature, CreatureStatsChange, Creature, LoadoutItem, SimpleTransaction> { }
            public class SpiritWalkerKillAndClearCorruption : RaldeRa.Common.IMessage<SpiritWalkerKillAndClearCorruption, Creature> { }
        }

        #endregion
    }

    /// <summary>
    /// Holds the stat type, the clamped change and the unclamped change; these are fixed once
    /// constructed.
    /// </summary>
    [Serializable]
    public class StatChangeInfo
    {
        public CreatureStatsType Type { get; private set; }
        public int Change { get; private set; }
        public int UnclampedChange { get; private set; }

        public StatChangeInfo(CreatureStatsType type, int change, int unclampedChange)
        {
            Type = type;
            Change = change;
            UnclampedChange = unclampedChange;
        }
    }
    /// <summary>
    /// Describes one change to one stat: who was affected, what caused it, and by how much, both
    /// before and after clamping.
    /// </summary>
    public class CreatureStatsChange
    {
        public CreatureStats AffectedStats { get; private set; }
        /// <summary>
        /// Read from the stats object each time rather than stored, so it follows that object's
        /// current Creature.
        /// </summary>
        public Creature AffectedCreature { get { return AffectedStats.Creature; } }

        public CreatureStatsType Type { get { return StatChangeInfo.Type; } }
        // The amount of change that actually occured.
        // I.e. amount restored when doctor restores an unwounded creature: 0.
        public int Change { get { return StatChangeInfo.Change; } }
        // The amount of change that WOULD have occured had the stat not been clamped.
        public int UnclampedChange { get { return StatChangeInfo.UnclampedChange; } }
        public StatChangeInfo StatChangeInfo { get; private set; }
        public CreatureStats EffecterStats { get; private set; }
        public Creature EffecterCreature { get { return (EffecterStats != null) ? EffecterStats.Creature : null; } }
        public Card Card { get; private set; }
        public CreatureHealthChangeSource HealthChangeSource { get; private set; }
        public CreatureResourceChangeSource ResourceChangeSource { get; private set; }

        /// <summary>
        /// Checks that a game exists and has a local player before comparing that player's hero to
        /// the affected creature.
        /// </summary>
        public bool AffectsLocalPlayer
        {
            get
            {
                return Game.HasInstance && Game.Instance.LocalPlayer != null && Game.Instance.LocalPlayer.Hero == AffectedCreature;
            }
        }

        public CreatureStatsChange(CreatureStats affectedStats, CreatureStatsType type, int change, int unclampedChange, CreatureHealthChangeSource healthChangeSource, CreatureResourceChangeSource resourceChangeSource, CreatureStats effecterStats = null, Card card = null)
        {
            AffectedStats = affectedStats;
            StatChangeInfo = new StatChangeInfo(type, change, unclampedChange);
            EffecterStats = effecterStats;
            HealthChangeSource = healthChangeSource;
            ResourceChangeSource = resourceChangeSource;
            Card = card;
        }

        /// <summary>
        /// The "now" value is read when ToString is called, so it can differ from the value right
        /// after the change.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[StatsChange: {0}: creature:{1} mod:{2} now:{3}]", Type, AffectedCreature.ToString(), Change, AffectedStats.GetStat(Type));
        }
    }
}
