using Newtonsoft.Json;
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Stealth : SpecialStatus
    {
        [JsonProperty]
        bool _stealthBroken;

        public static class Message
        {
            public class StealthChanged : IMessage<StealthChanged, Creature> { }
        }

        Stealth() { } // Constructor for serialization

        public Stealth(Creature creature, SpecialStatusConfig config) : base(creature, config)
        {
            _type = SpecialStatusType.Stealth;
        }

        /// <summary>
        /// A hero in a forest at night always has stealth available, whatever the base rules say.
        /// </summary>
        public override bool IsAvailable(PhaseType phase, Tile tile)
        {
            // Stealth is up at night when a hero is in a forest
            if (_creature is Hero && phase == PhaseType.Night && tile.Type == TileType.Forest)
            {
                return true;
            }

            return base.IsAvailable(phase, tile);
        }

        /// <summary>
        /// Moving clears the broken flag, but only after the base call has re-evaluated IsActive,
        /// so stealth can return on the tile reached.
        /// </summary>
        public override void OnCreatureEndMove(Creature creature, SimpleTransaction transaction)
        {
            if (creature != _creature) return;

            base.OnCreatureEndMove(creature, transaction);

            _stealthBroken = false;
        }

        protected override void HandleActiveChanged()
        {
            IMessage<Message.StealthChanged, Creature>.Send(_creature, LogTag.Gameplay);
        }

        /// <summary>
        /// Marks stealth broken so phase changes and lost statuses can't switch it back on until
        /// the creature moves.
        /// </summary>
        public void BreakStealth()
        {
            if (IsActive)
            {
                _stealthBroken = true;
                IsActive = false;
            }
        }

        protected override void OnPhaseChange(PhaseType phase)
        {
            // Once broken, don't re-evaluate on phase change
            if (_stealthBroken) return;

            base.OnPhaseChange(phase);
        }

        /// <summary>
        /// While broken, only an effect that grants stealth can bring it back.
        /// </summary>
        protected override void OnGainStatus(Creature creature, StatusEffect statusEffect)
        {
            // Once broken, only care about gaining statuses that grant stealth
            if (_stealthBroken && statusEffect.DoesGrantSpecialStatus(_type) == false) return;

            base.OnGainStatus(creature, statusEffect);
        }

        protected override void OnLoseStatus(Creature creature, StatusEffect statusEffect)
        {
            // Once broken, don't care about lost statuses
            if (_stealthBroken) return;

            base.OnLoseStatus(creature, statusEffect);
        }
    }
}
