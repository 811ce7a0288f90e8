/*
 * Hook functions that status effects use to change combat dice, card costs and stats. Dice hooks
 * take the resolution by ref and mostly upgrade a Miss, cost hooks adjust a ref cost, and a few
 * small predicates answer yes or no questions. Each Register method adds handlers to the given
 * MessageRegister, and those handlers capture the StatusEffect so later messages can be checked
 * against its AffectedCreature. Buff-style effects rebuild their DiceBuff or StatChanges from the
 * creature's current state. They do this once at registration, unless the game is loading, and
 * again on each relevant message; most of them then send ChangeStatusEffect. Handlers that draw or
 * steal cards act only when Game.Instance.IsAuthority is set.
 */
using RaldeRa.Common;
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Each member is either called directly as a hook or called once per effect to subscribe its
    /// handlers; no member holds state of its own, so all persistent data lives on the passed
    /// StatusEffect.
    /// </summary>
    public static class StatusEffectDelegates
    {
        /// <summary>
        /// Turns a Sun or Moon that would miss into a Block, whatever the resolve type; a Sun or
        /// Moon already resolved as Hit, Pierce or Block is left as it is.
        /// </summary>
        public static void RoyalShield(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            if (symbol == DiceSymbol.Sun ||
                symbol == DiceSymbol.Moon)
            {
                if (resolution == SymbolResolver.Resolution.Miss)
                {
                    resolution = SymbolResolver.Resolution.Block;
                }
            }
        }

        /// <summary>
        /// Only burned Sword dice are touched, and only when they missed: Miss becomes Pierce,
        /// while rolled (non-burned) swords and any non-Miss result pass through unchanged.
        /// </summary>
        public static void BurnedSwordsPierce(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            if (resolveType == RollResolveType.Burned
                && symbol == DiceSymbol.Sword)
            {
                if (resolution == SymbolResolver.Resolution.Miss)
                {
                    resolution = SymbolResolver.Resolution.Pierce;
                }
            }
        }

        /// <summary>
        /// Same shape as the sword rule: a burned Sun that resolved as Miss is promoted to Hit; any
        /// other symbol, resolve type or result is untouched.
        /// </summary>
        public static void BurnedSunsAlwaysHit(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            if (resolveType == RollResolveType.Burned
                && symbol == DiceSymbol.Sun)
            {
                if (resolution == SymbolResolver.Resolution.Miss)
                {
                    resolution = SymbolResolver.Resolution.Hit;
                }
            }
        }

        /// <summary>
        /// Mirror of the Sun rule for burned Moon dice: Miss becomes Hit, everything else is
        /// unchanged.
        /// </summary>
        public static void BurnedMoonsAlwaysHit(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            if (resolveType == RollResolveType.Burned
                && symbol == DiceSymbol.Moon)
            {
                if (resolution == SymbolResolver.Resolution.Miss)
                {
                    resolution = SymbolResolver.Resolution.Hit;
                }
            }
        }

        /// <summary>
        /// Unlike the other dice hooks, this overwrites the result for every Wyld Tree symbol with
        /// Block, whether it was a Miss or not and whether the die was rolled or burned.
        /// </summary>
        public static void KingsArmour(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            if (symbol == DiceSymbol.WyldTree)
            {
                resolution = SymbolResolver.Resolution.Block;
            }
        }

        /// <summary>
        /// Reads the opponent's Corrupted effect directly, so opponent.Corrupted must be non-null.
        /// When it is active, the creature's combat stat is switched to Spirit and true is
        /// returned; otherwise the config is left alone and false tells the caller nothing changed.
        /// </summary>
        public static bool UseSpiritAgainstCorruptedCreatures(Creature creature, Creature opponent)
        {
            Corrupted corruptedEffect = opponent.Corrupted;
            if (corruptedEffect.IsActive)
            {
                creature.CurrentCombatConfig.CombatStat = CreatureStatsType.Spirit;
                return true;
            }
            else 
            {
                return false;
            }
        }

        /// <summary>
        /// True only for Spell cards; every other card type gets false.
        /// </summary>
        public static bool BurnedSpellsGrantBonusExplode(CardType burnedCardType)
        {
            if (burnedCardType == CardType.Spell)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Draws a Spell from the deck when the affected creature's own turn taker plays a Spell.
        /// All three conditions must hold: this instance has authority, the player is the effect's
        /// owner, and the card is a Spell.
        /// </summary>
        private static void Conjurer(StatusEffect statusEffect, ITurnTaker turnTaker, Card card)
        {
            if (Game.Instance.IsAuthority &&
                statusEffect.AffectedCreature == turnTaker.Creature &&
                card.Type == CardType.Spell)
            {
                // The turn taker is used as a Player here, because the draw method is only
                // available on Player.
                Player player = turnTaker as Player;
                player.DrawNextCardFromDeckAsAuthority(CardType.Spell, CardSource.Card, CardDisplayState.Selected);
            }
        }

        /// <summary>
        /// Subscribes to PlayCardAsPeril; the tile and transaction arguments are ignored and only
        /// the player and card reach the Conjurer check.
        /// </summary>
        public static void RegisterConjurer(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Player.Message.PlayCardAsPeril,
                ITurnTaker,
                Card,
                Tile,
                SimpleTransaction>(
                (turnTaker, card, tile, transaction) =>
                {
                    Conjurer(statusEffect, turnTaker, card);
                });
        }

        /// <summary>
        /// Listens for a settlement being unterrorised and forwards the creature that did it; the
        /// tile is not needed because the check only compares creatures.
        /// </summary>
        public static void RegisterDrawFollowerOnSettlementRescue(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Tile.Message.SettlementUnterrorised,
                Tile, 
                Creature, 
                SimpleTransaction>(
                (tile, creature, trans) => 
                { 
                    DrawCardOnSettlementCapture(statusEffect, creature, trans); 
                });
        }

        /// <summary>
        /// Draws one Follower card, shown as selected and sourced from the loadout item, for the
        /// affected creature's player. Only the authority does this, and only when the creature
        /// that freed the settlement is the affected creature.
        /// </summary>
        private static void DrawCardOnSettlementCapture(StatusEffect statusEffect, Creature creature, SimpleTransaction onComplete)
        {
            if (Game.Instance.IsAuthority &&
                statusEffect.AffectedCreature == creature)
            {
                Player capturingPlayer = statusEffect.AffectedCreature.GetTurnTaker() as Player;
                capturingPlayer.DrawNextCardFromDeckAsAuthority(CardType.Follower, CardSource.LoadoutItem, CardDisplayState.Selected);
            }
        }

        /// <summary>
        /// Every combat result is passed through; the filtering for heroes, defender and evasion
        /// happens in StealCardOnEvade.
        /// </summary>
        public static void RegisterStealCardOnEvade(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Combat.Message.Result, 
                CombatResult, 
                SimpleTransaction>(
                (r, t) => 
                { 
                    StealCardOnEvade(statusEffect, r); 
                });
        }

        /// <summary>
        /// Fires when the affected hero is the defender in a hero-versus-hero fight and evades. A
        /// random card from the attacker's hand is then moved to the defender through a network
        /// event.
        /// </summary>
        private static void StealCardOnEvade(StatusEffect statusEffect, CombatResult result)
        {
            if (Game.Instance.IsAuthority &&
                result.Attacker is Hero &&
                result.Defender is Hero &&
                result.Defender == statusEffect.AffectedCreature &&
                result.DefenderEvaded)
            {
                Player attacker = result.Attacker.GetTurnTaker() as Player;
                Player defender = result.Defender.GetTurnTaker() as Player;
                List<Card> attackerCards = attacker.Cards;
                // An attacker with an empty hand gives nothing and no event is sent; Random is
                // only called on a non-empty list.
                if (attackerCards.Count > 0)
                {
                    // Uses the game's shared GameplayRandom so the pick comes from the gameplay
                    // random source rather than a local generator.
                    Card cardToGive = attackerCards.Random(Game.Instance.GameplayRandom);
                    // The event is sent with the receiving (defending) player first, then the
                    // card's instance id, then the player losing it; reordering the ids would
                    // reverse the transfer.
                    NetworkGameEvent<
                        NetworkGameEvents.PlayerStealCardFromPlayer,
                        PlayerId,
                        InstanceId,
                        PlayerId>.SendAsAuthority(defender.Info.Id, cardToGive.InstanceId, attacker.Info.Id);
                }
            }
        }

        /// <summary>
        /// Each settlement capture is forwarded with its state data and the completion transaction;
        /// the owner-change source is ignored.
        /// </summary>
        public static void RegisterStealGoldOnSettlementCapture(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Tile.Message.SettlementCaptured,
                Tile,
                SettlementStateData,
                SettlementOwnerChangeSource,
                SimpleTransaction>(
                (tile, data, source, trans) =>
                {
                    StealGoldOnSettlementCapture(statusEffect, tile, data, trans);
                });
        }

        /// <summary>
        /// Takes exactly 1 Gold from the settlement's previous owner when the affected creature
        /// captures it. Example: a previous owner with 3 Gold drops to 2 and the capturer gains the
        /// stolen Gold through the loadout item.
        /// </summary>
        private static void StealGoldOnSettlementCapture(StatusEffect statusEffect, Tile tile, SettlementStateData stateData, SimpleTransaction onComplete)
        {
            // A creature is capturing the settlement
            if (stateData.Owner == statusEffect.AffectedCreature)
            {
                Creature previousOwner = stateData.PreviousOwner;
                // Settlements with no previous owner have nobody to steal from, so the capture
                // gives no Gold.
                if (previousOwner != null)
                {
                    int numGold = previousOwner.CreatureStats.Gold;
                    // A previous owner with 0 Gold is skipped, so StealStatViaLoadoutItem is never
                    // asked to take from an empty pool.
                    if (numGold > 0)
                    {
                        CreatureStats capturingStats = statusEffect.AffectedCreature.CreatureStats;
                        // onComplete is handed on so the capture's transaction can continue once
                        // the steal finishes.
                        previousOwner.CreatureStats.StealStatViaLoadoutItem(1, CreatureStatsType.Gold, capturingStats, statusEffect.LoadoutItem, onComplete);
                    }
                }
            }
        }

        /// <summary>
        /// Spell-kill variant of the shared kill-bonus registration.
        /// </summary>
        public static void RegisterSpellCardKillBonus(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            RegisterCardKillBonus(statusEffect, messageRegister, CardType.Spell);
        }

        /// <summary>
        /// Trickery-kill variant of the shared kill-bonus registration.
        /// </summary>
        public static void RegisterTrickeryCardKillBonus(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            RegisterCardKillBonus(statusEffect, messageRegister, CardType.Trickery);
        }

        /// <summary>
        /// Copies MessageTriggeredStatChanges into a new list when the handler is registered, so
        /// later edits to the effect's list do not change this handler. A null list becomes an
        /// empty one, which makes the bonus a no-op.
        /// </summary>
        private static void RegisterCardKillBonus(StatusEffect statusEffect, MessageRegister messageRegister, CardType cardType)
        {
            List<StatChangeConfig> killBonus = new List<StatChangeConfig>();
            if (statusEffect.MessageTriggeredStatChanges != null)
            {
                killBonus.AddRange(statusEffect.MessageTriggeredStatChanges);
            }

            messageRegister.Add<
                Creature.Message.DeathBegin, 
                Creature, 
                SimpleTransaction>(
                (c, t) => 
                { 
                    CardKillBonus(statusEffect, c, cardType, killBonus); 
                });
        }

        /// <summary>
        /// Grants the configured stat changes to the affected creature when another creature dies
        /// by its hand through a card of the given type. Example: a single Prestige entry of 1 with
        /// a Spell kill raises the killer's Prestige by 1. A kill without a card is ignored.
        /// </summary>
        private static void CardKillBonus(StatusEffect statusEffect, Creature creature, CardType cardType, List<StatChangeConfig> killBonus)
        {
            // The first check excludes the affected creature's own death; the null check on
            // KillingCard guards the Type read for kills that did not come from a card.
            if (creature != statusEffect.AffectedCreature && 
                creature.CreatureStats.Killer == statusEffect.AffectedCreature && 
                creature.CreatureStats.KillingCard != null &&
                creature.CreatureStats.KillingCard.Type == cardType)
            {
                CreatureStats stats = statusEffect.AffectedCreature.CreatureStats;
                foreach (var binder in killBonus)
                {
                    // The affected creature's own stats are passed as the source of the change, so
                    // the gain is recorded as self-inflicted.
                    stats.ChangeStatRelative(binder.StatsType, binder.StatsAmount,
                        statusEffect.HealthChangeSource, statusEffect.ResourceChangeSource, stats);
                }
            }
        }

        /// <summary>
        /// Raises a settlement's Value by 1 while the affected creature owns it and lowers it by 1
        /// when it is released. Example: a settlement of Value 2 reads 3 after capture and 2 again
        /// after release. The two handlers must stay paired or the Value drifts.
        /// </summary>
        public static void RegisterSettlementGoldBoost(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Tile.Message.SettlementCaptured,
                Tile,
                SettlementStateData,
                SettlementOwnerChangeSource,
                SimpleTransaction>(
                (tile, data, source, onComplete) =>
                {
                    if (data.Owner == statusEffect.AffectedCreature)
                    {
                        data.Value++;
                    }
                });

            // Release carries no transaction parameter, unlike capture, so the lambda takes three
            // arguments.
            messageRegister.Add<
                Tile.Message.SettlementReleased,
                Tile,
                SettlementStateData,
                SettlementOwnerChangeSource>(
                (tile, data, source) =>
                {
                    if (data.Owner == statusEffect.AffectedCreature)
                    {
                        data.Value--;
                    }
                });
        }

        /// <summary>
        /// Spell-burn variant of the shared burn-bonus registration.
        /// </summary>
        public static void RegisterSpellCardBurntBonus(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            RegisterCardBurntBonus(statusEffect, messageRegister, CardType.Spell);
        }

        /// <summary>
        /// Trickery-burn variant of the shared burn-bonus registration.
        /// </summary>
        public static void RegisterTrickeryCardBurntBonus(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            RegisterCardBurntBonus(statusEffect, messageRegister, CardType.Trickery);
        }

        /// <summary>
        /// Like the kill bonus, this takes a snapshot of the configured stat changes at
        /// registration and treats null as an empty list.
        /// </summary>
        private static void RegisterCardBurntBonus(StatusEffect statusEffect, MessageRegister messageRegister, CardType cardType)
        {
            List<StatChangeConfig> bonus = new List<StatChangeConfig>();
            if (statusEffect.MessageTriggeredStatChanges != null)
            {
                bonus.AddRange(statusEffect.MessageTriggeredStatChanges);
            }

            messageRegister.Add<
                Player.Message.BurnCard, 
                Player, 
                Card>(
                (p, c) => 
                { 
                    CardBurntBonus(statusEffect, p, c, cardType, bonus); 
                });
        }

        /// <summary>
        /// Applies the bonus when the burning player's hero is the affected creature and the burned
        /// card has the given type; burns by other players or of other types do nothing.
        /// </summary>
        private static void CardBurntBonus(StatusEffect statusEffect, Player player, Card card, CardType cardType, List<StatChangeConfig> bonus)
        {
            if (player.Hero == statusEffect.AffectedCreature &&
                card.Type == cardType)
            {
                CreatureStats stats = statusEffect.AffectedCreature.CreatureStats;
                foreach (var binder in bonus)
                {
                    stats.ChangeStatRelative(binder.StatsType, binder.StatsAmount,
                        statusEffect.HealthChangeSource, statusEffect.ResourceChangeSource, stats);
                }
            }
        }

        /// <summary>
        /// Snapshots the penalty list at registration, with null giving an empty list. The handler
        /// then runs on each ProcessPostCombatEffects message.
        /// </summary>
        public static void RegisterCombatKillerPenalty(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            List<StatChangeConfig> penalty = new List<StatChangeConfig>();
            if (statusEffect.MessageTriggeredStatChanges != null)
            {
                penalty.AddRange(statusEffect.MessageTriggeredStatChanges);
            }

            messageRegister.Add<
                Creature.Message.ProcessPostCombatEffects, 
                Creature>(
                (creature) =>
                {
                    CombatKillerPenalty(statusEffect, creature, penalty);
                });
        }

        /// <summary>
        /// Penalises the opponent who killed the affected creature and survived. It reads
        /// Game.Instance.Combat.Result, so it depends on that result still holding the fight being
        /// processed.
        /// </summary>
        private static void CombatKillerPenalty(StatusEffect statusEffect, Creature creature, List<StatChangeConfig> penalty)
        {
            if (creature == statusEffect.AffectedCreature)
            {
                CombatResult result = Game.Instance.Combat.Result;
                Creature opponent = result.Opponent(creature);
                // If both creatures died there is no penalty, and if the affected creature
                // survived nothing happens either.
                if (result.WasCreatureKilled(creature) && !result.WasCreatureKilled(opponent))
                {
                    CreatureStats creatureStats = statusEffect.AffectedCreature.CreatureStats;
                    CreatureStats targetStats = opponent.CreatureStats;
                    foreach (var binder in penalty)
                    {
                        // The change lands on the opponent's stats, with the affected creature
                        // recorded as the source. Example: an entry of Prestige with amount -1
                        // lowers the surviving killer's Prestige by 1.
                        targetStats.ChangeStatRelative(binder.StatsType, binder.StatsAmount,
                            statusEffect.HealthChangeSource, statusEffect.ResourceChangeSource, creatureStats);
                    }
                }
            }
        }

        /// <summary>
        /// Registers two separate EquipCard handlers; each one filters by its own card type, so a
        /// single equip triggers at most one of them.
        /// </summary>
        public static void RegisterEquipFollowerOrTreasureBonus(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            RegisterEquipFollowerBonus(statusEffect, messageRegister);
            RegisterEquipTreasureBonus(statusEffect, messageRegister);
        }

        /// <summary>
        /// Treasure-only equip bonus; the slot index argument is ignored.
        /// </summary>
        public static void RegisterEquipTreasureBonus(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Creature.Message.EquipCard,
                Creature,
                Card,
                int>(
                (cr, c, s) =>
                {
                    EquipOrUnequipCardBonus(statusEffect, cr, c, CardType.Treasure);
                });
        }

        /// <summary>
        /// Follower-only equip bonus; the slot index argument is ignored.
        /// </summary>
        public static void RegisterEquipFollowerBonus(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Creature.Message.EquipCard,
                Creature,
                Card,
                int>(
                (cr, c, i) =>
                {
                    EquipOrUnequipCardBonus(statusEffect, cr, c, CardType.Follower);
                });
        }

        /// <summary>
        /// Uses the same helper as equipping, so unequipping a Follower applies the same
        /// StatsAmount values again; they are not negated here.
        /// </summary>
        public static void RegisterUnequipFollowerBonus(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Creature.Message.UnequipCard,
                Creature,
                Card,
                UnequippedCardDestination,
                int>(
                (cr, c, d, i) =>
                {
                    EquipOrUnequipCardBonus(statusEffect, cr, c, CardType.Follower);
                });
        }

        /// <summary>
        /// Unlike the kill and burn helpers, this reads statusEffect.MessageTriggeredStatChanges at
        /// event time rather than from a copy made at registration.
        /// </summary>
        private static void EquipOrUnequipCardBonus(StatusEffect statusEffect, Creature creature, Card card, CardType eligibleType)
        {
            if (creature == statusEffect.AffectedCreature &&
                card.Type == eligibleType)
            {
                CreatureStats stats = statusEffect.AffectedCreature.CreatureStats;
                foreach (var binder in statusEffect.MessageTriggeredStatChanges)
                {
                    stats.ChangeStatRelative(binder.StatsType, binder.StatsAmount,
                        statusEffect.HealthChangeSource, statusEffect.ResourceChangeSource, stats);
                }
            }
        }

        /// <summary>
        /// Lowers the cost by exactly 1 for Spells paid in Magic. Cards costed in another stat, and
        /// non-Spells, keep their cost. No floor is applied here, so a cost of 0 becomes -1.
        /// </summary>
        public static void ReduceSpellsBy1Magic(ref int cost, StatusEffect statusEffect, Card card)
        {
            if (card.Type == CardType.Spell &&
                card.Cost.StatsType == CreatureStatsType.Magic)
            {
                cost--;
            }
        }

        /// <summary>
        /// Discounts Gold-costed Trickery cards by one less than the number of settlements the
        /// affected creature owns.
        /// </summary>
        public static void CapturedSettlementTrickeryDiscount(ref int cost, StatusEffect statusEffect, Card card)
        {
            if (card.Type == CardType.Trickery
                && card.Cost.StatsType == CreatureStatsType.Gold)
            {
                int numSettlements = Game.Instance.TileManager.OwnedSettlementCount(statusEffect.AffectedCreature);
                // Example: 3 owned settlements give a discount of 2, so a cost of 5 becomes 3;
                // with 1 or 0 settlements the discount is 0 or -1 and the positive check below
                // leaves the cost unchanged.
                int discount = numSettlements - 1;
                if (discount > 0)
                {
                    cost -= discount;
                }
            }
        }

        /// <summary>
        /// Sets the cost to 0 for any card the status effect reports through HaveUnequippedCard,
        /// whatever its type or original cost.
        /// </summary>
        public static void UnequippedCardsAreFree(ref int cost, StatusEffect statusEffect, Card card)
        {
            if (statusEffect.HaveUnequippedCard(card))
            {
                cost = 0;
            }
        }

        /// <summary>
        /// Keeps the locked-dice buff in step with equipped items by recalculating on each equip
        /// and unequip.
        /// </summary>
        public static void RegisterBlacksmith(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Creature.Message.EquipCard,
                Creature,
                Card,
                int>(
                (cr, c, i) =>
                {
                    CheckShouldRecalculateBlacksmithDiceBuff(statusEffect, cr, c);
                });

            messageRegister.Add<
                Creature.Message.UnequipCard,
                Creature,
                Card,
                UnequippedCardDestination,
                int>(
                (cr, c, d, i) =>
                {
                    CheckShouldRecalculateBlacksmithDiceBuff(statusEffect, cr, c);
                });

            // While the game is loading, the initial calculation is skipped, so the buff is only
            // rebuilt by later equip or unequip messages.
            if(Game.Instance.LoadState != GameLoadState.Loading)
            {
                RecalculateBlacksmithDiceBuff(statusEffect);
            }
        }

        /// <summary>
        /// Only the affected creature's equippable items matter; other creatures' equips and
        /// non-item cards leave the buff as it is.
        /// </summary>
        private static void CheckShouldRecalculateBlacksmithDiceBuff(StatusEffect statusEffect, Creature creature, Card card)
        {
            if (creature != statusEffect.AffectedCreature ||
                !card.IsEquippableItem)
            {
                return;
            }

            RecalculateBlacksmithDiceBuff(statusEffect);
        }

        /// <summary>
        /// Rebuilds ExtraLockedDice from scratch by clearing it first, so removed items don't leave
        /// stale dice. Example: two Sword items and one Shield item give Sword, Sword, Shield in
        /// equip order. Unlike the War Horn path, no ChangeStatusEffect message is sent afterwards.
        /// </summary>
        private static void RecalculateBlacksmithDiceBuff(StatusEffect statusEffect)
        {
            Creature creature = statusEffect.AffectedCreature;
            statusEffect.DiceBuff.ExtraLockedDice.Clear();
            foreach (Card card in creature.EquippedItems)
            {
                if (card.Symbol == DiceSymbol.Sword || card.Symbol == DiceSymbol.Shield)
                {
                    statusEffect.DiceBuff.ExtraLockedDice.Add(card.Symbol);
                }
            }
        }

        /// <summary>
        /// Same structure as the Blacksmith registration, but it tracks Followers and drives the
        /// extra-dice count.
        /// </summary>
        public static void RegisterWarHorn(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Creature.Message.EquipCard,
                Creature,
                Card,
                int>(
                (cr, c, i) =>
                {
                    CheckShouldRecalculateWarHornDiceBuff(statusEffect, cr, c);
                });

            messageRegister.Add<
                Creature.Message.UnequipCard,
                Creature,
                Card,
                UnequippedCardDestination,
                int>(
                (cr, c, d, i) =>
                {
                    CheckShouldRecalculateWarHornDiceBuff(statusEffect, cr, c);
                });

            if (Game.Instance.LoadState != GameLoadState.Loading)
            {
                RecalculateWarHornDiceBuff(statusEffect);
            }
        }

        /// <summary>
        /// Recalculates only for Follower cards equipped or unequipped by the affected creature.
        /// </summary>
        private static void CheckShouldRecalculateWarHornDiceBuff(StatusEffect statusEffect, Creature creature, Card card)
        {
            if (creature != statusEffect.AffectedCreature ||
                card.Type != CardType.Follower)
            {
                return;
            }

            RecalculateWarHornDiceBuff(statusEffect);
        }

        /// <summary>
        /// Sets ExtraDiceCount to the number of equipped followers, for example 2 followers give 2
        /// extra dice and unequipping one drops it to 1. It then sends ChangeStatusEffect so
        /// listeners see the new value.
        /// </summary>
        private static void RecalculateWarHornDiceBuff(StatusEffect statusEffect)
        {
            Creature creature = statusEffect.AffectedCreature;
            statusEffect.DiceBuff.ExtraDiceCount = creature.EquippedFollowers.Count;
            IMessage<
                CreatureStatusEffectList.Message.ChangeStatusEffect,
                Creature,
                StatusEffect>.Send(creature, statusEffect);
        }

        /// <summary>
        /// Builds up locked Sword dice for each King's Guard the affected creature kills and clears
        /// them when that hero respawns.
        /// </summary>
        public static void RegisterButcher(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Creature.Message.DeathBegin, 
                Creature, 
                SimpleTransaction>(
                (c, t) =>
                {
                    CheckShouldIncreaseButcherDiceBuff(statusEffect, c);
                });

            messageRegister.Add<
                Hero.Message.Respawn,
                Hero>(
                (h) =>
                {
                    CheckShouldResetButcherDiceBuff(statusEffect, h);
                });
        }

        /// <summary>
        /// Each qualifying kill appends another Sword rather than setting a count, so three King's
        /// Guard kills give three locked Swords until the reset.
        /// </summary>
        private static void CheckShouldIncreaseButcherDiceBuff(StatusEffect statusEffect, Creature killedCreature)
        {
            Creature creature = statusEffect.AffectedCreature;
            if (killedCreature is KingsGuard &&
                killedCreature.CreatureStats.Killer == creature)
            {
                statusEffect.DiceBuff.ExtraLockedDice.Add(DiceSymbol.Sword);
                IMessage<
                    CreatureStatusEffectList.Message.ChangeStatusEffect,
                    Creature,
                    StatusEffect>.Send(creature, statusEffect);

                // The hero-power message is sent only when the King's Guard died from something
                // other than combat; combat kills still add the Sword but send no activation
                // message.
                if (killedCreature.CreatureStats.HealthChangeSource != CreatureHealthChangeSource.Combat)
                {
                    IMessage<Hero.Message.HeroPowerActivated, Hero>.Send(creature as Hero);
                }
            }
        }

        /// <summary>
        /// Runs for every Respawn message but clears the dice only when the respawning hero is the
        /// affected creature, wiping every accumulated Sword.
        /// </summary>
        private static void CheckShouldResetButcherDiceBuff(StatusEffect statusEffect, Hero killedhero)
        {
            Creature creature = statusEffect.AffectedCreature;
            if (killedhero == creature)
            {
                statusEffect.DiceBuff.ExtraLockedDice.Clear();
                IMessage<
                    CreatureStatusEffectList.Message.ChangeStatusEffect,
                    Creature,
                    StatusEffect>.Send(creature, statusEffect);
            }
        }

        /// <summary>
        /// Recalculates the Prestige buff whenever the affected creature equips or unequips a
        /// Treasure or Follower.
        /// </summary>
        public static void RegisterDiamondSignet(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Creature.Message.EquipCard,
                Creature,
                Card,
                int>(
                (cr, c, i) =>
                {
                    CheckShouldRecalculateDiamondSignetPrestigeBuff(statusEffect, cr, c);
                });

            messageRegister.Add<
                Creature.Message.UnequipCard,
                Creature,
                Card,
                UnequippedCardDestination,
                int>(
                (cr, c, d, i) =>
                {
                    CheckShouldRecalculateDiamondSignetPrestigeBuff(statusEffect, cr, c);
                });

            if (Game.Instance.LoadState != GameLoadState.Loading)
            {
                RecalculateDiamondSignetPrestigeBuff(statusEffect);
            }
        }

        /// <summary>
        /// Cards that are neither Treasure nor Follower, or that belong to other creatures, do not
        /// change the Prestige count and are skipped.
        /// </summary>
        private static void CheckShouldRecalculateDiamondSignetPrestigeBuff(StatusEffect statusEffect, Creature creature, Card card)
        {
            if (creature != statusEffect.AffectedCreature ||
                (card.Type != CardType.Treasure && card.Type != CardType.Follower))
            {
                return;
            }

            RecalculateDiamondSignetPrestigeBuff(statusEffect);
        }

        /// <summary>
        /// Replaces StatChanges with a single Prestige entry equal to equipped followers plus
        /// equipped treasures. Example: 2 followers and 1 treasure give +3. No ChangeStatusEffect
        /// message is sent from here.
        /// </summary>
        private static void RecalculateDiamondSignetPrestigeBuff(StatusEffect statusEffect)
        {
            Creature creature = statusEffect.AffectedCreature;
            statusEffect.StatChanges.Clear();
            StatChangeConfig statConfig = new StatChangeConfig()
            {
                StatsType = CreatureStatsType.Prestige,
                StatsAmount = creature.EquippedFollowers.Count + creature.EquippedTreasureCount
            };
            statusEffect.StatChanges.Add(statConfig);
        }

        /// <summary>
        /// Subscribes to settlement count changes; the message only carries the creature whose
        /// count changed.
        /// </summary>
        public static void RegisterLordsScepter(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<Tile.Message.SettlementCountChanged, Creature>(
                (creature) =>
                {
                    CheckShouldRecalculateRoyalScepterPrestigeBuff(statusEffect, creature);
                });

            if (Game.Instance.LoadState != GameLoadState.Loading)
            {
                RecalculateRoyalScepterPrestigeBuff(statusEffect);
            }
        }

        /// <summary>
        /// Another creature's settlement count change does not affect this buff.
        /// </summary>
        private static void CheckShouldRecalculateRoyalScepterPrestigeBuff(StatusEffect statusEffect, Creature creature)
        {
            if (creature != statusEffect.AffectedCreature)
            {
                return;
            }

            RecalculateRoyalScepterPrestigeBuff(statusEffect);
        }

        /// <summary>
        /// Replaces StatChanges with one Prestige entry equal to the affected creature's owned
        /// settlement count, for example 4 settlements give +4. It then announces the change.
        /// </summary>
        private static void RecalculateRoyalScepterPrestigeBuff(StatusEffect statusEffect)
        {
            Creature creature = statusEffect.AffectedCreature;
            statusEffect.StatChanges.Clear();
            StatChangeConfig statConfig = new StatChangeConfig()
            {
                StatsType = CreatureStatsType.Prestige,
                StatsAmount = Game.Instance.TileManager.OwnedSettlementCount(creature)
            };
            statusEffect.StatChanges.Add(statConfig);

            IMessage<
                CreatureStatusEffectList.Message.ChangeStatusEffect,
                Creature,
                StatusEffect>.Send(creature, statusEffect);
        }

        /// <summary>
        /// The phase-change handler passes true so each transition can grant Magic. The
        /// registration-time call passes false, so equipping the effect never grants Magic by
        /// itself.
        /// </summary>
        public static void RegisterMasqueradeMask(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<TurnManager.Message.PhaseChangeComplete, SimpleTransaction>(
                (t) =>
                {
                    RecalculateMasqueradeMaskBuff(statusEffect, true);
                });

            if (Game.Instance.LoadState != GameLoadState.Loading)
            {
                RecalculateMasqueradeMaskBuff(statusEffect, false);
            }
        }

        /// <summary>
        /// Rebuilds the single +1 buff from the current phase: Day gives Wits and every other phase
        /// gives Spirit.
        /// </summary>
        private static void RecalculateMasqueradeMaskBuff(StatusEffect statusEffect, bool shouldAddMagic)
        {
            statusEffect.StatChanges.Clear();
            StatChangeConfig statConfig = new StatChangeConfig()
            {
                StatsAmount = 1,
            };

            if (Game.Instance.TurnManager.CurrentPhase == PhaseType.Day)
            {
                statConfig.StatsType = CreatureStatsType.Wits;
            }
            else
            {
                statConfig.StatsType = CreatureStatsType.Spirit;

                // The Magic point is applied straight to the creature's stats rather than stored
                // in StatChanges. It is granted on every completed change into a non-Day phase.
                if (shouldAddMagic)
                {
                    statusEffect.AffectedCreature.CreatureStats.ChangeStatRelative(
                        CreatureStatsType.Magic,
                        1,
                        CreatureHealthChangeSource.Card,
                        CreatureResourceChangeSource.CardEffect);
                }
            }

            statusEffect.StatChanges.Add(statConfig);
            IMessage<
                CreatureStatusEffectList.Message.ChangeStatusEffect,
                Creature,
                StatusEffect>.Send(statusEffect.AffectedCreature, statusEffect);
        }

        /// <summary>
        /// Rerolls the random stat buff at the start of each turn belonging to the affected
        /// creature's turn taker.
        /// </summary>
        public static void RegisterAlchemist(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                TurnManager.Message.TurnTakerStartTurn, 
                ITurnTaker>(
                (tt) =>
                {
                    CheckShouldRecalculateAlchemistBuff(statusEffect, tt);
                });

            if (Game.Instance.LoadState != GameLoadState.Loading)
            {
                RecalculateAlchemistBuff(statusEffect);
            }
        }

        /// <summary>
        /// Start-of-turn messages for other turn takers are ignored, so the roll happens once per
        /// owner turn.
        /// </summary>
        private static void CheckShouldRecalculateAlchemistBuff(StatusEffect statusEffect, ITurnTaker turnTaker)
        {
            if (turnTaker == statusEffect.AffectedCreature.GetTurnTaker())
            {
                RecalculateAlchemistBuff(statusEffect);
            }
        }

        /// <summary>
        /// Replaces StatChanges with one +1 entry for a stat chosen by the effect's own
        /// AlchemistRandom.
        /// </summary>
        private static void RecalculateAlchemistBuff(StatusEffect statusEffect)
        {
            statusEffect.StatChanges.Clear();
            StatChangeConfig statConfig = new StatChangeConfig()
            {
                StatsAmount = 1,
            };

            // The remainder picks one of four cases; for example, a draw of 10 gives 10 % 4 = 2,
            // which is Wits.
            int random = statusEffect.AlchemistRandom.Next() % 4;
            switch (random)
            {
                case 0:
                    statConfig.StatsType = CreatureStatsType.Body;
                    break;
                case 1:
                    statConfig.StatsType = CreatureStatsType.Fight;
                    break;
                case 2:
                    statConfig.StatsType = CreatureStatsType.Wits;
                    break;
                case 3:
                    statConfig.StatsType = CreatureStatsType.Spirit;
                    break;
            }

            statusEffect.StatChanges.Add(statConfig);
            IMessage<
                CreatureStatusEffectList.Message.ChangeStatusEffect,
                Creature,
                StatusEffect>.Send(statusEffect.AffectedCreature, statusEffect);
        }

        /// <summary>
        /// Keeps the effect's scouted positions matched to the tiles of settlements the affected
        /// creature owns.
        /// </summary>
        public static void RegisterScoutCapturedSettlementsAtNight(StatusEffect statusEffect, MessageRegister messageRegister)
        {
            messageRegister.Add<
                Tile.Message.SettlementCaptured,
                Tile,
                SettlementStateData,
                SettlementOwnerChangeSource,
                SimpleTransaction>(
                (tile, data, source, t) =>
                {
                    OnGainSettlement(statusEffect, tile, data);
                });

            messageRegister.Add<
                Tile.Message.SettlementReleased,
                Tile,
                SettlementStateData,
                SettlementOwnerChangeSource>(
                (tile, data, source) =>
                {
                    OnLoseSettlement(statusEffect, tile, data);
                });

            if (Game.Instance.LoadState != GameLoadState.Loading)
            {
                CalculateScoutedSettlements(statusEffect);
            }
        }

        /// <summary>
        /// Adds the captured tile's map position only when the new owner is the affected creature.
        /// </summary>
        private static void OnGainSettlement(StatusEffect statusEffect, Tile tile, SettlementStateData stateData)
        {
            if (stateData.Owner == statusEffect.AffectedCreature)
            {
                statusEffect.AddScoutedPosition(tile.MapPos);
            }
        }

        /// <summary>
        /// Removes the released tile's position when the state data still names the affected
        /// creature as owner.
        /// </summary>
        private static void OnLoseSettlement(StatusEffect statusEffect, Tile tile, SettlementStateData stateData)
        {
            if (stateData.Owner == statusEffect.AffectedCreature)
            {
                statusEffect.RemoveScoutedPosition(tile.MapPos);
            }
        }

        /// <summary>
        /// Seeds the scouted positions from every currently owned settlement that the affected
        /// creature holds; later captures and releases keep the list current.
        /// </summary>
        private static void CalculateScoutedSettlements(StatusEffect statusEffect)
        {
            Creature creature = statusEffect.AffectedCreature;
            List<Tile> settlements = Game.Instance.TileManager.OwnedSettlements;
            foreach (Tile tile in settlements)
            {
                SettlementStateData data = tile.SettlementStateData;
                if (data.Owner == creature)
                {
                    statusEffect.AddScoutedPosition(tile.MapPos);
                }
            }
        }

        /// <summary>
        /// Performs the bow strike only if the opponent is visible to the creature; when it is not,
        /// the strike is skipped entirely.
        /// </summary>
        public static void RiverBowStrike(Creature creature, Creature opponent, SimpleTransaction onCompleteTransaction)
        {
            if (opponent.IsVisibleTo(creature))
            {
                creature.BowStrike(opponent, onCompleteTransaction);
            }
        }

        /// <summary>
        /// True for Item and Treasure cards and false for every other type.
        /// </summary>
        public static bool KeepItemsAndTreasures(Card card)
        {
            return card.Type == CardType.Item || card.Type == CardType.Treasure;
        }
    }
}
