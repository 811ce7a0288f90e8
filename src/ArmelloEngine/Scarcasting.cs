/*
 * Tracks how many spell cards the owning creature's turn taker plays and turns that count into a
 * fight bonus. Card-play messages raise a running count. The owner's turn start moves that count
 * into a carried slot, and turn end drops the carried slot. Death or combat end clears both slots.
 * Each change routed through BuffUpdated recomputes CurrentFightBonus, IsActive and the creature's
 * stats, then announces the new bonus.
 */
using Newtonsoft.Json;
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Scarcasting : SpecialStatus
    {
        /// <summary>
        /// Slot 1 counts spells played since the owner's last turn start. Slot 0 holds the previous
        /// window's count until the owner's turn ends.
        /// </summary>
        [JsonProperty]
        SerializableDictionary<int, int> _scarcastingBuffDurations;

        /// <summary>
        /// Sum of both slots as of the last BuffUpdated. IsAvailable requires it to be above zero.
        /// </summary>
        [JsonProperty]
        public int CurrentFightBonus { get; private set; }

        public static class Message
        {
            public class ScarcastingChanged : IMessage<ScarcastingChanged, Creature, Scarcasting> { }
            public class ScarcastingBonusUpdated : IMessage<ScarcastingBonusUpdated, Creature, Scarcasting> { }
        }

        Scarcasting() { } // Constructor for serialization

        public Scarcasting(Creature creature, SpecialStatusConfig config) : base(creature, config)
        {
            _type = SpecialStatusType.Scarcasting;
            _scarcastingBuffDurations = new SerializableDictionary<int, int> { { 0, 0 }, { 1, 0 } }; //amount of cards played per turnTaker
        }

        protected override void Init()
        {
            base.Init();

            MessageRegister.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(OnTurnStart);
            MessageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnTurnEnd);

            MessageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>((c, t) => ClearBonus(c));
            MessageRegister.Add<Creature.Message.CombatEnd, Creature>(ClearBonus);

            // All three ways of playing a card feed the same counter, and the card's target is
            // ignored.
            MessageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>((tt, ca, cr, t) => OnCardPlayed(tt, ca));
            MessageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>((tt, ca, ti, t) => OnCardPlayed(tt, ca));
            MessageRegister.Add<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>((tt, ca, ti, t) => OnCardPlayed(tt, ca));
        }

        private void OnCardPlayed(ITurnTaker turnTaker, Card card)
        {
            // Only spells played by the owner's own turn taker count.
            if (turnTaker == _creature.GetTurnTaker() && card.Type == CardType.Spell)
            {
                _scarcastingBuffDurations[1]++;
                BuffUpdated();
            }
        }

        private void OnTurnStart(ITurnTaker turnTaker)
        {
            //Current turn
            if (turnTaker.Id != _creature.TurnTakerId) return;
            // Carries the finished window into slot 0 and opens a new one. BuffUpdated is not
            // called here, so CurrentFightBonus keeps its value until the next spell, turn end or
            // clear.
            _scarcastingBuffDurations[0] = _scarcastingBuffDurations[1];
            _scarcastingBuffDurations[1] = 0;
        }

        private void OnTurnEnd(ITurnTaker turnTaker)
        {
            if (turnTaker.Id != _creature.TurnTakerId) return;
            // Example: two spells on turn A give [0]=0 and [1]=2, so the bonus is 2. Turn B start
            // gives [0]=2 and [1]=0. One more spell makes the bonus 3, and turn B end sets [0]=0,
            // leaving a bonus of 1.
            _scarcastingBuffDurations[0] = 0;
            BuffUpdated();
        }

        private void ClearBonus(Creature creature)
        {
            if (creature != _creature) return;

            _scarcastingBuffDurations[0] = 0;
            _scarcastingBuffDurations[1] = 0;
            BuffUpdated();
        }

        private void BuffUpdated()
        {
            PhaseType phase = Game.Instance.TurnManager.CurrentPhase;
            Tile tile = _creature.GetTile();

            // When the base status is unavailable nothing is recomputed, so the previous bonus and
            // IsActive stay as they were.
            if (base.IsAvailable(phase, tile))
            {
                CurrentFightBonus = _scarcastingBuffDurations[0] + _scarcastingBuffDurations[1];
                // This IsAvailable also requires the newly set bonus to be above zero, so a bonus
                // of 0 deactivates the status.
                IsActive = IsAvailable(phase, tile);
                _creature.CreatureStats.UpdateAllStats();

                IMessage<Message.ScarcastingBonusUpdated, Creature, Scarcasting>.Send(_creature, this, LogTag.Gameplay);
            }
        }

        public override bool IsAvailable(PhaseType phase, Tile tile)
        {
            return base.IsAvailable(phase, tile) && CurrentFightBonus > 0;
        }

        protected override void HandleActiveChanged()
        {
            IMessage<Message.ScarcastingChanged, Creature, Scarcasting>.Send(_creature, this, LogTag.Gameplay);
        }
    }
}
