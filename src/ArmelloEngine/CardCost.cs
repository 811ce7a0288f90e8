/*
 * Prices a card in one hero stat, or grants that stat, and records what a played card paid and
 * targeted. GetCurrentValue works out the effective amount from the fixed Value or, for
 * ConsumeAll, the hero's whole stat, then lets status effects adjust it. CanAfford compares that
 * amount with the stat, and Apply turns it into a signed relative change on the hero's stats.
 * PlayedCardData keeps turn-taker ids rather than objects and looks them up through Game.Instance
 * each time a property is read.
 */
using System;
using RaldeRa.Serialization;
using Tile = RaldeRa.ArmelloEngine.Tile;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class CardCost
    {
        public CreatureStatsType StatsType;

        /// <summary>
        /// Data saved under the old field name CardCostType still loads into Type.
        /// </summary>
        [FormerlySerializedAs("CardCostType")] public CardCostType Type;

        /// <summary>
        /// Hidden in the inspector for ConsumeAll, because GetCurrentValue ignores Value in that
        /// case and uses the hero's current stat instead.
        /// </summary>
        [Hideable("Type", CardCostType.ConsumeAll, HideableAttributeType.HideIfFound)]
        public int Value;

        public CardCost() : this(CardCostType.Cost, CreatureStatsType.None, 0) { }

        public CardCost(CardCostType ct, CreatureStatsType st, int v)
        {
            StatsType = st;
            Type = ct;
            Value = v;
        }

        //Returns the current value of the cost, accounting for status effects and ConsumeAll.  Returns -1 if ConsumeAll and the hero is null
        public int GetCurrentValue(Hero hero, Card card)
        {
            int value;

            if (Type == CardCostType.ConsumeAll)
            {
                if (hero != null)
                    value = hero.CreatureStats.GetStat(StatsType);
                else
                    return -1;
            }
            else
            {
                value = Value;
            }

            // Status effects adjust the amount in place through the ref parameter, so a discount
            // or surcharge is applied before clamping.
            if (hero != null)
                hero.StatusEffectList.ChangeCardCost(ref value, card);

            // An adjustment that takes the amount below zero, for example to -1, becomes 0, so a
            // discount can make a card free but never pays the hero.
            value = Math.Max(value, 0);

            return value;
        }

        public StatChangeInfo Apply(Player player, Card card)
        {
            int value = GetCurrentValue(player.Hero, card);
            Log.Assert(value >= 0,
                       "Trying to apply a CardCost with a negative value - if this was desired, ensure you're using the correct CostType instead.");

            if (Type == CardCostType.Cost || Type == CardCostType.ConsumeAll) // if we're paying a cost, then change relative by the negative amount
                value *= -1;

            // Keeps the signed amount before the Prestige clamp, so StatChangeInfo carries both
            // the requested and the applied change.
            int startingValue = value;
            if (StatsType == CreatureStatsType.Prestige)
            {
                // Prestige is not taken below zero: with 2 Prestige and a cost of 5, value goes
                // from -5 to -2 while startingValue stays -5.
                if (player.Hero.CreatureStats.Prestige + value < 0)
                    value = -player.Hero.CreatureStats.Prestige;
            }

            //If CardCost pays with magic, and hero has BloodCasting, attempt to pay with health as well if we're out of magic
            if (StatsType == CreatureStatsType.Magic && player.Hero.StatusEffectList.DoesGrantBloodCasting())
            {
                // Value is already negative here, so adding current Magic gives the shortfall: a
                // cost of 5 with 3 Magic gives -2, which is taken from Health.
                int remainingMagicCost = value + player.Hero.CreatureStats.Magic;
                if (remainingMagicCost < 0)
                {
                    player.Hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, remainingMagicCost,
                                                                 CreatureHealthChangeSource.Card,
                                                                 CreatureResourceChangeSource.None,
                                                                 player.Hero.CreatureStats, card, false);
                }
            }

            StatChangeInfo paidInfo = new StatChangeInfo(StatsType, value, startingValue);

            player.Hero.CreatureStats.ChangeStatRelative(StatsType, value, CreatureHealthChangeSource.None,
                                                         CreatureResourceChangeSource.Spent, player.Hero.CreatureStats,
                                                         card, true);
            return paidInfo;
        }

        public bool CanAfford(Hero hero, Card card)
        {
            // Gains need no stat, so they are always affordable.
            if (Type == CardCostType.Gain)
                return true;

            int costValue = GetCurrentValue(hero, card);
            int stat = hero.CreatureStats.GetStat(StatsType);

            //If CardCost pays with magic, and we have BloodCasting, attempt to pay with health as well
            if (StatsType == CreatureStatsType.Magic && hero.StatusEffectList.DoesGrantBloodCasting())
                stat += hero.CreatureStats.Health;

            return stat >= costValue;
        }
    }

    public class PlayedCardData
    {
        public readonly StatChangeInfo StatPaidInfo;
        public readonly PrecalculatedEffectResult PrecalculatedResult;
        public readonly SimpleTransaction<CardEffectResult> OnCompleteTransaction;
        public readonly int PerilFailAmount;
        public readonly TileEncounter PerilTileEncounter;

        public PlayedCardData(ITurnTaker sourceTurnTaker, Card card, Creature targetCreature, Tile targetTile,
                              StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult = null,
                              SimpleTransaction<CardEffectResult> onCompleteTransaction = null,
                              TileEncounter perilTileEncounter = null, int perilFailAmount = -1)
        {
            // Only ids are stored, so each property below resolves the current turn taker through
            // Game.Instance when read.
            SourceTurnTakerId = sourceTurnTaker.Id;
            Card = card;
            // With no target creature, TargetTurnTakerId is left unset, and TargetCreature gives
            // null only when that id equals TurnTakerId.Invalid.
            if (targetCreature != null)
                TargetTurnTakerId = targetCreature.TurnTakerId;
            TargetTile = targetTile;
            StatPaidInfo = statPaidInfo;
            PrecalculatedResult = precalculatedResult;
            OnCompleteTransaction = onCompleteTransaction;
            PerilTileEncounter = perilTileEncounter;
            // PerilFailAmount is -1 when the caller passes no value.
            PerilFailAmount = perilFailAmount;
        }

        public ITurnTaker SourceTurnTaker
        {
            get { return Game.Instance.GetTurnTaker(SourceTurnTakerId); }
        }

        public TurnTakerId SourceTurnTakerId { get; private set; }

        public Player SourcePlayer
        {
            // Null when the source turn taker is not a Player.
            get { return SourceTurnTaker as Player; }
        }

        public Creature SourceCreature
        {
            get { return SourceTurnTaker.Creature; }
        }

        public Tile TargetTile { get; private set; }

        public Card Card { get; private set; }

        public ITurnTaker TargetTurnTaker
        {
            get { return Game.Instance.GetTurnTaker(TargetTurnTakerId); }
        }

        public TurnTakerId TargetTurnTakerId { get; private set; }

        public Player TargetPlayer
        {
            // Null when the target turn taker is not a Player.
            get { return TargetTurnTaker as Player; }
        }

        public Creature TargetCreature
        {
            get { return TargetTurnTakerId != TurnTakerId.Invalid ? TargetTurnTaker.Creature : null; }
        }

        /// <summary>
        /// Settable after construction, unlike the other members, so the result can be added once
        /// the card's effect resolves.
        /// </summary>
        public CardEffectResult CardEffectResult { get; set; }
    }
}
