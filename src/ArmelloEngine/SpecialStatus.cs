/*
 * Gives each special status a shared lifecycle built on message handlers. Handlers registered in
 * Init re-evaluate IsActive on game start, phase start, the owner's move end, and the gain or loss
 * of a granting status effect. Every evaluation goes through the virtual IsAvailable, which
 * defaults to asking the creature. The IsActive setter announces Changed and calls the
 * HandleActiveChanged hook only on a real change. Save games store the creature as an instance id,
 * which is taken before serialization and resolved back to a reference after loading.
 * SpecialStatusConfig carries the type and combat relevance used at construction.
 */
using Newtonsoft.Json;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using System;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class SpecialStatusConfig : EngineData
    {
        public SpecialStatusType Type;
        public bool IsRelevantInCombat;

        public SpecialStatusConfig(SpecialStatusConfig other)
        {
            Type = other.Type;
            IsRelevantInCombat = other.IsRelevantInCombat;
        }
    }

    [JsonObject(MemberSerialization.OptIn)]
    public abstract class SpecialStatus : ISaveGameData
    {
        /// <summary>
        /// The creature is saved by instance id only. The reference itself is not serialized and is
        /// rebuilt in OnSaveGameDeserialized.
        /// </summary>
        [JsonProperty]
        InstanceId _serializedCreatureInstanceId;
        protected Creature _creature;
        [JsonProperty]
        protected SpecialStatusType _type;
        [JsonProperty]
        public bool IsRelevantInCombat { get; private set; }
        [JsonProperty]
        protected bool _isActive;

        /// <summary>
        /// Holds every handler registered in Init. Reset clears them all.
        /// </summary>
        protected MessageRegister MessageRegister = new MessageRegister();

        public static class Message
        {
            public class Changed : IMessage<Changed, Creature> { }
        }

        /// <summary>
        /// Does not call Init. Handlers are registered in OnSaveGameDeserialized instead.
        /// </summary>
        protected SpecialStatus() { } // Constructor for serialization

        protected SpecialStatus(Creature creature, SpecialStatusConfig config)
        {
            _creature = creature;
            IsRelevantInCombat = config.IsRelevantInCombat;
            // Init is virtual and runs here, so subclass overrides of Init execute before the
            // subclass constructor body sets its own fields.
            Init();
        }

        public SpecialStatusType Type { get { return _type; } }
        protected virtual void Init()
        {
            MessageRegister.Add<Game.Message.Start, SimpleTransaction>((trans) => OnGameStart());
            MessageRegister.Add<Game.Message.StartPrologue, PrologueAct>((act) => OnGameStart());

            MessageRegister.Add<TurnManager.Message.PhaseStart, PhaseType>(OnPhaseChange);
            MessageRegister.Add<CreatureStatusEffectList.Message.GainStatusEffect, Creature, StatusEffect>(OnGainStatus);
            MessageRegister.Add<CreatureStatusEffectList.Message.LoseStatusEffect, Creature, StatusEffect>(OnLoseStatus);

            MessageRegister.Add<Creature.Message.MoveEnd, Creature, SimpleTransaction>(OnCreatureEndMove);
        }

        public virtual void Reset()
        {
            MessageRegister.Clear();
        }

        public bool IsActive
        {
            get { return _isActive; }

            set
            {
                // Changed and HandleActiveChanged fire only on a real change; assigning the
                // current value is silent.
                if (_isActive != value)
                {
                    _isActive = value;

                    IMessage<Message.Changed, Creature>.Send(_creature);

                    HandleActiveChanged();
                }
            }
        }

        private void OnGameStart()
        {
            IsActive = IsAvailable(Game.Instance.TurnManager.CurrentPhase, _creature.GetTile());
        }

        protected virtual void OnPhaseChange(PhaseType phase)
        {
            IsActive = IsAvailable(phase, _creature.GetTile());
        }

        protected virtual void OnGainStatus(Creature creature, StatusEffect statusEffect)
        {
            CheckStatus(creature, statusEffect);
        }

        protected virtual void OnLoseStatus(Creature creature, StatusEffect statusEffect)
        {
            CheckStatus(creature, statusEffect);
        }

        /// <summary>
        /// Re-evaluates only when the owner gains or loses a SpecialStatus effect that grants this
        /// status type.
        /// </summary>
        private void CheckStatus(Creature creature, StatusEffect statusEffect)
        {
            if (creature == _creature)
            {
                if (statusEffect.Type == StatusEffectType.SpecialStatus)
                {
                    if (statusEffect.DoesGrantSpecialStatus(Type))
                    {
                        IsActive = IsAvailable(Game.Instance.TurnManager.CurrentPhase, _creature.GetTile());
                    }
                }
            }
        }

        public virtual bool IsAvailable(PhaseType phase, Tile tile)
        {
            return _creature.IsSpecialStatusAvailable(_type, phase, tile);
        }

        public virtual void OnCreatureEndMove(Creature creature, SimpleTransaction transaction)
        {
            if (creature != _creature)
            {
                return;
            }
            IsActive = IsAvailable(Game.Instance.TurnManager.CurrentPhase, _creature.GetTile());
        }

        protected virtual void HandleActiveChanged()
        { }

        public virtual void BeginApplyToDiceConfig(CombatConfig fighter, CombatantType sourceCombatant, SimpleTransaction specialStatusTransaction)
        {
            // The completion callback runs CompleteApplyToDiceConfig when this inner transaction
            // completes.
            SimpleTransaction trans = SimpleTransaction.Create(() =>
            {
                CompleteApplyToDiceConfig(fighter, sourceCombatant, specialStatusTransaction);
            });

            IMessage<DiceRollConfig.Message.ApplySpecialStatus, SpecialStatus, CombatantType, SimpleTransaction>.Send(this, sourceCombatant, trans);

            // If no listener accepted the transaction, it is accepted and completed here. The
            // completion therefore runs whether or not anything handles ApplySpecialStatus.
            if (trans.Accepted == false)
            {
                trans.AcceptAndComplete();
            }
        }

        protected virtual void CompleteApplyToDiceConfig(CombatConfig fighter, CombatantType sourceCombatant, SimpleTransaction specialStatusTransaction)
        {
            // By default this finishes the caller's transaction at once, leaving the combat config
            // untouched.
            specialStatusTransaction.AcceptAndComplete();
        }

        public virtual void OnSaveGamePreSerialize()
        {
            if (_creature != null)
            {
                // Must run before serialization so the saved id matches the current creature. With
                // no creature, the previously stored id is kept.
                _serializedCreatureInstanceId = _creature.InstanceId;
            }
        }

        public virtual void OnSaveGameDeserialized()
        {
            // Handlers are re-registered before _creature is restored. They read _creature only
            // when invoked.
            Init();
            _creature = Game.Instance.GetCreatureByInstanceId(_serializedCreatureInstanceId);
        }
    }
}
