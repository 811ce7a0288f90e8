/*
 * Models one map tile: its terrain type and category, base movement, damage and healing values,
 * type-specific state data, an optional peril and its status effects. Movement code checks
 * CanMoveTo and CanMoveFrom and prices a step with GetMovementCost, then calls
 * ApplyTileEnterEffects, which changes health, may request a king bounty and broadcasts
 * ApplyTileEffect. Settlement and spirit-stone operations change the shared state data and
 * broadcast the nested Message types. Most of them finish their SimpleTransaction themselves when
 * no listener accepted it. The save hooks forward to state data, status effects and any peril.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.Common;
using Newtonsoft.Json;
using System.ComponentModel;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// With opt-in serialization only the JsonProperty members are saved, so adjacency, card
    /// effects, the movement flags, the display and preset keys and the prologue flags are not
    /// written.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Tile : Placeable
    {
        /// <summary>
        /// Each nested class is one broadcast, and its later generic arguments match the payload
        /// passed to its Send calls below, e.g. SettlementCaptured gets the tile, the state, the
        /// source and the transaction.
        /// </summary>
        public class Message
        {
            public class ApplyTileEffect : IMessage<ApplyTileEffect, Tile, Creature, SimpleTransaction> { }
            public class AddPeril : IMessage<AddPeril, Tile, Peril> { }
            public class RemovePeril : IMessage<RemovePeril, Tile, Peril> { }
            public class SettlementCaptured : IMessage<SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction> { }
            public class SettlementReleased : IMessage<SettlementReleased, Tile, SettlementStateData, SettlementOwnerChangeSource> { }
            public class SettlementCountChanged : IMessage<SettlementCountChanged, Creature> { }
            public class SettlementTerrorised : IMessage<SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction> { }
            public class SettlementUnterrorised : IMessage<SettlementUnterrorised, Tile, Creature, SimpleTransaction> { }
            public class SpiritStoneSpawned : IMessage<SpiritStoneSpawned, Tile, Creature> { }
            public class SpiritStoneDiscovered : IMessage<SpiritStoneDiscovered, Tile> { }
            public class SpiritStoneCollected : IMessage<SpiritStoneCollected, Tile, Creature, SimpleTransaction> { }
            public class StoneCircleCorruptedKill : IMessage<StoneCircleCorruptedKill, Creature> { }
        }

        [JsonProperty]
        public TileType Type;
        [JsonProperty]
        public TileCategory Category;
        [JsonProperty]
        int _baseMovementCost;
        [JsonProperty]
        int _baseEnterDamage;
        [JsonProperty]
        int _baseEnterHealth;
        /// <summary>
        /// Holds settlement or stone-circle data depending on Type; assign it through StateData so
        /// the type check runs.
        /// </summary>
        [JsonProperty]
        private TileStateData _stateData;

        /// <summary>
        /// A tile has a single peril slot, and AddPeril overwrites whatever is there.
        /// </summary>
        [JsonProperty]
        public Peril Peril { get; private set; }
        
        /// <summary>
        /// This list starts empty in Init and is not serialized.
        /// </summary>
        public List<Tile> AdjacentTiles { get; private set; }
        
        public string DisplayNameStringTableKey { get; set; }

        /// <summary>
        /// This flag and ActiveTileEncounter block entry through CanMoveTo but not exit, and
        /// neither is saved.
        /// </summary>
        public bool ReservedForForcedMovement = false;
        public bool ActiveTileEncounter = false;

        public TileCardEffects TileCardEffects;

        [JsonProperty]
        public TileStatusEffectList StatusEffectList;

        /// <summary>
        /// Runs a linear scan that compares neighbour positions rather than references, so a
        /// different Tile object at a neighbouring position still counts.
        /// </summary>
        public bool IsAdjacentTo(Pos pos)
        {
            foreach (var a in AdjacentTiles)
                if (a.MapPos == pos)
                    return true;
            return false;
        }

        public bool IsAdjacentTo(Tile tile)
        {
            return IsAdjacentTo(tile.MapPos);
        }

        public Creature GetCreature()
        {
            return this.FindFirstPlaceable<Creature>();
        }

        public Hero GetHero()
        {
            return this.FindFirstPlaceable<Hero>();
        }

        public KingsGuard GetKingsGuard()
        {
            return this.FindFirstPlaceable<KingsGuard>();
        }

        /// <summary>
        /// The setter asserts a matching data class for Settlement and StoneCircle tiles and then
        /// assigns anyway. Other tile types accept any value.
        /// </summary>
        public TileStateData StateData
        {
            get => _stateData;
            set
            {
                switch (Type)
                {
                    case TileType.Settlement:
                        Log.Assert(value is SettlementStateData,
                            "StateData must be SettlementStateData for Settlement tiles.");
                        break;

                    case TileType.StoneCircle:
                        Log.Assert(value is StoneCircleStateData,
                            "StateData must be StoneCircleStateData for StoneCircle tile.");
                        break;
                }

                _stateData = value;
            }
        }

        /// <summary>
        /// The as-casts return null when the stored data is of another class, for example
        /// SettlementStateData on a stone circle.
        /// </summary>
        public SettlementStateData SettlementStateData => _stateData as SettlementStateData;

        public StoneCircleStateData StoneCircleStateData => _stateData as StoneCircleStateData;

        /// <summary>
        /// Entering is refused during an encounter, while reserved for forced movement, or when a
        /// status effect blocks the tile. Leaving is refused only by the blocking status.
        /// </summary>
        public bool CanMoveTo => !ActiveTileEncounter && !ReservedForForcedMovement && !StatusEffectList.IsTileBlocked();

        public bool CanMoveFrom => !StatusEffectList.IsTileBlocked();

        public bool IsPrologueBlocked { get; private set; }
        public bool IsPrologueAIBlocked { get; private set; }
        public string PresetNameStringTableKey { get; private set; }
        
        public float SortTieBreakValue { get; set; }

        /// <summary>
        /// Newtonsoft uses a public parameterless constructor, and this one runs only Init.
        /// StatusEffectList, Type and the base values must therefore come from the deserialized
        /// JSON.
        /// </summary>
        public Tile()
        {
            Init();
        }

        /// <summary>
        /// StatusEffectList is created here before Init, and it gets a back-reference to this tile.
        /// </summary>
        public Tile(Pos pos, TileConfig config, InstanceId instanceId, bool prologueBlocked, bool prologueAIBlocked, string presetNameStringTableKey)
            : base(pos, instanceId)
        {
            Type = config.Type;
            Category = config.Category;

            IsPrologueBlocked = prologueBlocked;
            IsPrologueAIBlocked = prologueAIBlocked;
            PresetNameStringTableKey = presetNameStringTableKey;

            _baseMovementCost = config.MovementCost;
            _baseEnterDamage = config.EnterDamage;
            _baseEnterHealth = config.EnterHealth;
            StatusEffectList = new TileStatusEffectList(this);

            Init();
        }

        /// <summary>
        /// This overload makes a tile that is not prologue-blocked and has no preset name key.
        /// </summary>
        public Tile(Pos pos, TileConfig config, InstanceId instanceId)
            : this(pos, config, instanceId, false, false, null)
        { }

        /// <summary>
        /// Rebuilds the members that are not serialized: an empty adjacency list, card effects
        /// bound to this tile, and a cleared encounter flag.
        /// </summary>
        private void Init()
        {
            AdjacentTiles = new List<Tile>();

            TileCardEffects = new TileCardEffects(this);
            ActiveTileEncounter = false;
        }

        public void AddStatusEffect(StatusEffectConfig effectConfig, PlayedCardData playedCardData, StatusEffectOptionalData effectOptionalData = null)
        {
            StatusEffectList.AddStatus(effectConfig, playedCardData, effectOptionalData);
        }

        /// <summary>
        /// Replaces any existing peril without sending RemovePeril. The TileManager is told first,
        /// and the message is sent after Peril is set, so listeners read the new value.
        /// </summary>
        public void AddPeril(Card card, ITurnTaker owner, InstanceId instanceId, StatChangeInfo statPaidInfo = null)
        {
            Peril = new Peril(card, owner, instanceId, statPaidInfo);

            Game.Instance.TileManager.PerilAdded(this, Peril);

            Tile.Message.AddPeril.Send(this, Peril, LogTag.Peril);
        }

        /// <summary>
        /// Keeps the old peril so the message can carry it while Peril already reads null. With no
        /// peril present it still notifies and sends a null payload.
        /// </summary>
        public void RemovePeril()
        {
            var peril = Peril;
            Peril = null;

            Game.Instance.TileManager.PerilRemoved(this);

            Tile.Message.RemovePeril.Send(this, peril, LogTag.Peril);
        }

        public bool HasPeril()
        {
            return (Peril != null);
        }

        public bool IsOccupied()
        {
            return (GetCreature() != null);
        }

        public bool IsOccupiedByKingsguard()
        {
            return (GetKingsGuard() != null);
        }

        public bool IsOccupiedByHero()
        {
            return (GetHero() != null);
        }

        public PrecalculatedEffectResult PrecalculateCardEffectResult(Card card)
        {
            return TileCardEffects.PrecalculateTileEffectResult(card);
        }

        /// <summary>
        /// A corrupted creature entering a stone circle takes damage equal to its current health:
        /// health 5 gives 5, which empties it. Otherwise only heroes take the base damage, and they
        /// take none if a status negates harmful effects of this tile type. Other creatures take 0.
        /// </summary>
        public int GetEnterDamage(CreatureStats stats)
        {
            var dmg = 0;

            if(Type == TileType.StoneCircle && stats.Creature.Corrupted.IsActive)
            {
                dmg = stats.Health;
            }
            else if (stats.Creature is Hero)
            {
                if (stats.Creature.StatusEffectList.DoesNegateHarmfulTileEffects(Type))
                    dmg = 0;
                else dmg = _baseEnterDamage;
            }

            return dmg;
        }

        /// <summary>
        /// Healing goes only to heroes, and a corrupted creature on a stone circle gets 0 even if
        /// it is a hero.
        /// </summary>
        public int GetEnterHealth(CreatureStats stats)
        {
            var heal = 0;

            if (Type == TileType.StoneCircle && stats.Creature.Corrupted.IsActive)
                heal = 0;
            else if (stats.Creature is Hero)
                heal = _baseEnterHealth;

            return heal;
        }

        /// <summary>
        /// The checks run in order, first match wins. On a palace tile with the lose-all flag the
        /// cost is all remaining AP with a minimum of 1: AP 3 gives 3, AP 0 gives 1. This comes
        /// before negation and the Bane rule, which both give 1. Everything else pays the base
        /// cost.
        /// </summary>
        public int GetMovementCost(CreatureStats stats)
        {
            if(Category == TileCategory.Palace && stats.ShouldLoseAllAPOnPalaceTiles)
            {
                return UnityEngine.Mathf.Max(stats.ActionPoints, 1);
            }

            var creature = stats.Creature;

            if (creature != null && creature.StatusEffectList.DoesNegateHarmfulTileEffects(Type))
                return 1;

            if(creature is Bane)
                return 1;

            return _baseMovementCost;
        }

        public void ApplyTileEnterEffects(Creature creature, int actionPointsSpent, SimpleTransaction completeTransaction)
        {
            // Status effects react to the entry before damage and healing are computed.
            creature.StatusEffectList.OnEnterTile(this);

            var damage = GetEnterDamage(creature.CreatureStats);
            var heal = GetEnterHealth(creature.CreatureStats);

            // Damage and healing are folded into one health change of heal minus damage, e.g. heal
            // 1 and damage 2 give -1.
            if (damage != 0 || heal != 0)
            {
                // The corrupted-kill message is sent before the health change is applied.
                if (damage>0 && Type == TileType.StoneCircle && creature.Corrupted.IsActive)
                {
                    Tile.Message.StoneCircleCorruptedKill.Send(creature);
                }

                creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, heal - damage, CreatureHealthChangeSource.EnvironmentEffect, CreatureResourceChangeSource.None);
            }

            // Poison costs one health per action point spent on the move, e.g. 3 AP gives -3. This
            // is a separate change from the tile effect.
            if (actionPointsSpent > 0 && creature.Poisoned.IsActive)
            {
                creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -actionPointsSpent, CreatureHealthChangeSource.Poison, CreatureResourceChangeSource.None);
            }

            // Update whether hero should have king bounty.
            if (creature is Hero hero && Game.Instance.King.ForbiddenTileTypes.Contains(Type))
            {
                Game.Instance.King.RequestApplyBounty(hero, false);
            }

            // A listener may accept the transaction and is then left to complete it. Otherwise it
            // is completed here.
            Tile.Message.ApplyTileEffect.Send(this, creature, completeTransaction, LogTag.Gameplay);

            if (!completeTransaction.Accepted)
                completeTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// The hero is looked up through the game at this position. It receives the transaction.
        /// With no hero present the transaction is completed immediately.
        /// </summary>
        public void DiscoverSpiritStone(SimpleTransaction transaction)
        {
            Tile.Message.SpiritStoneDiscovered.Send(this);
            var hero = Game.Instance.FindFirstPlaceable<Hero>(MapPos);
            if (hero != null)
            {
                hero.CollectSpiritStone(this, transaction);
            }
            else
            {
                transaction.AcceptAndComplete();
            }
            
        }

        /// <summary>
        /// The flag is cleared only on stone circles. The transaction is not completed here but
        /// passed to listeners in the message.
        /// </summary>
        public void CollectSpiritStone(Creature creature, SimpleTransaction completeTransaction)
        {
            if (Type == TileType.StoneCircle)
            {
                StoneCircleStateData.HasSpiritStone = false;
            }

            Tile.Message.SpiritStoneCollected.Send(this, creature, completeTransaction);
        }

        /// <summary>
        /// Builds a sub-step transaction whose completion runs a check over the shared list. The
        /// list is captured by reference, so entries added later are seen too.
        /// </summary>
        private SimpleTransaction GetSettlementEncounterTransaction(List<SimpleTransaction> transactions, SimpleTransaction encounterTransaction)
        {
            var transaction = SimpleTransaction.Create(null);
            transaction.InsertCompleteAction(() => CheckSettlementEncounterDone(transactions, transaction, encounterTransaction));
            return transaction;
        }
        /// <summary>
        /// Completes the encounter only when every other sub-step has completed. The caller is
        /// skipped, since it is the one finishing, so the last sub-step to finish closes the
        /// encounter.
        /// </summary>
        private void CheckSettlementEncounterDone(List<SimpleTransaction> transactions, SimpleTransaction thisTransaction, SimpleTransaction encounterTransaction)
        {
            foreach (var transaction in transactions)
            {
                if (!transaction.Completed && transaction != thisTransaction)
                    return;
            }

            encounterTransaction.Complete();
        }

        /// <summary>
        /// The first entry is a placeholder that stays open until the final loop. Steps that
        /// complete synchronously therefore cannot close the encounter before all steps are
        /// created. Example: unterrorise plus capture gives three entries, and the encounter
        /// completes after all three.
        /// </summary>
        public void EncounterSettlement(Creature creature, SimpleTransaction encounterTransaction)
        {
            encounterTransaction.Accept();

            var transactions = new List<SimpleTransaction>();
            transactions.Add(GetSettlementEncounterTransaction(transactions, encounterTransaction));

            if (creature.ShouldUnterroriseSettlements())
            {
                transactions.Add(GetSettlementEncounterTransaction(transactions, encounterTransaction));
                UnterroriseSettlement(creature, transactions.Last());
            }

            // Capturing and terrorising exclude each other, and capture wins when both apply.
            if (creature.ShouldCaptureSettlements())
            {
                transactions.Add(GetSettlementEncounterTransaction(transactions, encounterTransaction));
                CaptureSettlement(creature, SettlementOwnerChangeSource.HeroClaim, transactions.Last());
            }
            else if (creature.ShouldTerroriseSettlements())
            {
                transactions.Add(GetSettlementEncounterTransaction(transactions, encounterTransaction));
                TerroriseSettlement(creature, creature.GetTerroriseSource(), transactions.Last());
            }

            // Every step method already completes its own unaccepted transaction, so this loop
            // mainly closes the placeholder.
            foreach (var transaction in transactions)
            {
                if (!transaction.Accepted)
                    transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Only hero rescuers gain 1 prestige. An unterrorised settlement is left as is, but the
        /// transaction is still finished.
        /// </summary>
        public void UnterroriseSettlement(Creature rescuer, SimpleTransaction rescueTransaction)
        {
            Log.Assert(Type == TileType.Settlement);
            var stateData = SettlementStateData;
            
            if (stateData.Terrorised)
            {
                if (rescuer is Hero)
                {
                    rescuer.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.RescueSettlement);
                }

                stateData.Terrorised = false;

                Tile.Message.SettlementUnterrorised.Send(this, rescuer, rescueTransaction, LogTag.Gameplay);
            }
            
            if (!rescueTransaction.Accepted)
                rescueTransaction.AcceptAndComplete();
        }

        public void CaptureSettlement(Creature newOwner, SettlementOwnerChangeSource source, SimpleTransaction captureTransaction)
        {
            Log.Assert(Type == TileType.Settlement);
            var stateData = SettlementStateData;
            
            // Recapture by the current owner changes nothing beyond finishing the transaction.
            if (stateData.Owner != newOwner)
            {
                if(stateData.Owner != null)
                {
                    // The release is sent before Owner changes, so listeners still see the old
                    // owner in stateData.
                    Tile.Message.SettlementReleased.Send(this, stateData, source, LogTag.Gameplay);
                }

                stateData.PreviousOwner = stateData.Owner;
                stateData.Owner = newOwner;

                Tile.Message.SettlementCaptured.Send(this, stateData, source, captureTransaction, LogTag.Gameplay);

                // Both the old and the new owner get a count-changed message so their settlement
                // totals can be refreshed.
                if(stateData.PreviousOwner != null)
                    Tile.Message.SettlementCountChanged.Send(stateData.PreviousOwner);
                if(stateData.Owner != null)
                    Tile.Message.SettlementCountChanged.Send(stateData.Owner);
            }

            if (!captureTransaction.Accepted)
                captureTransaction.AcceptAndComplete();
        }
        
        /// <summary>
        /// Terrorising clears ownership and records the former owner. Only that former owner gets a
        /// count change. An already terrorised settlement is left unchanged.
        /// </summary>
        public void TerroriseSettlement(Creature terroriser, SettlementOwnerChangeSource source, SimpleTransaction terroriseTransaction)
        {
            Log.Assert(Type == TileType.Settlement);
            var stateData = SettlementStateData;

            if (!stateData.Terrorised)
            {
                if(stateData.Owner != null)
                {
                    Tile.Message.SettlementReleased.Send(this, stateData, source, LogTag.Gameplay);
                }

                stateData.PreviousOwner = stateData.Owner;
                stateData.Owner = null;
                stateData.Terrorised = true;

                Tile.Message.SettlementTerrorised.Send(this, stateData, terroriser, terroriseTransaction, LogTag.Gameplay);

                if(stateData.PreviousOwner != null)
                    Tile.Message.SettlementCountChanged.Send(stateData.PreviousOwner);
            }

            if (!terroriseTransaction.Accepted)
                terroriseTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// These settlement getters assert the tile type and read through SettlementStateData,
        /// which is null on other tiles.
        /// </summary>
        public Creature GetSettlementOwner()
        {
            Log.Assert(Type == TileType.Settlement);

            return SettlementStateData.Owner;
        }

        public int GetSettlementValue()
        {
            Log.Assert(Type == TileType.Settlement);

            return SettlementStateData.Value;
        }

        public bool IsSettlementTerrorised()
        {
            Log.Assert(Type == TileType.Settlement);

            return SettlementStateData.Terrorised;
        }

        /// <summary>
        /// Does nothing to a circle that already has a stone. Otherwise it pushes NightToSpawn
        /// forward by the default night count, e.g. 2 plus 3 gives 5. A creature already on the
        /// tile that collects stones receives the transaction.
        /// </summary>
        public void SpawnSpiritStone(Creature spawningCreature, SimpleTransaction transaction)
        {
            Log.Assert(Type == TileType.StoneCircle);
            var stateData = StoneCircleStateData;

            if (!stateData.HasSpiritStone)
            {
                stateData.HasSpiritStone = true;
                stateData.NightToSpawn += Game.Instance.Config.DefaultNightCount;

                Tile.Message.SpiritStoneSpawned.Send(this, spawningCreature, LogTag.Gameplay);

                var creature = Game.Instance.FindFirstPlaceable<Creature>(MapPos);
                if(creature != null && creature.ShouldCollectSpiritStones())
                { 
                    creature.CollectSpiritStone(this, transaction);
                }
            }

            // Finishes the transaction if no collector or listener accepted it, including when no
            // stone was spawned.
            if (!transaction.Accepted)
                transaction.AcceptAndComplete();
        }

        public bool StoneCircleHasSpiritStone()
        {
            Log.Assert(Type == TileType.StoneCircle);

            return StoneCircleStateData.HasSpiritStone;
        }

        /// <summary>
        /// Charged once the current night index reaches NightToSpawn: 5 against night 4 is false,
        /// and against night 5 it is true.
        /// </summary>
        public bool StoneCircleHasCharge()
        {
            Log.Assert(Type == TileType.StoneCircle);

            return StoneCircleStateData.NightToSpawn <= Game.Instance.NightIndex;
        }
        
        public override string ToString()
        {
            return string.Format("[Tile: Pos={0}, Type={1}]", MapPos, Type);
        }

        /// <summary>
        /// The base runs first, then state data, status effects and the peril if one exists.
        /// _stateData is dereferenced without a check, so a tile being saved needs state data.
        /// </summary>
        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();

            _stateData.OnSaveGamePreSerialize();

            StatusEffectList.OnSaveGamePreSerialize();

            if (Peril != null)
                Peril.OnSaveGamePreSerialize();
        }

        /// <summary>
        /// Restores in the same order as pre-serialize: base first, then state data, status effects
        /// and any peril.
        /// </summary>
        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();

            _stateData.OnSaveGameDeserialized();

            StatusEffectList.OnSaveGameDeserialized();

            if (Peril != null)
                Peril.OnSaveGameDeserialized();
        }
    }
}
