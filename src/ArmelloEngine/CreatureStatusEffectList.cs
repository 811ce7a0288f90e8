/*
 * Keeps the status effects attached to one creature and reacts to game messages by ticking,
 * expiring or removing them. Init registers handlers for turn start and end, stealth changes,
 * unequips, explore end, item copying, combat end, post-combat processing, peril resolution and
 * death. Most handlers ignore messages about other creatures, but combat end and the deaths of
 * other creatures are handled by every list. Triggered effects go through
 * ApplyStatChangeTicksToCreature, which ticks the effects of one type from a snapshot copy. Combat
 * queries read both the creature's own effects and effects copied from a card for the current
 * combat, and those copies are cleared when any combat ends.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Opt-in serialization writes only members marked JsonProperty, so the creature reference is
    /// not saved and is rebuilt from _serializedCreatureInstanceId after loading.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CreatureStatusEffectList : StatusEffectList
    {
        /// <summary>
        /// Set only in OnSaveGamePreSerialize and read in OnSaveGameDeserialized, so between saves
        /// it may not match the current owner.
        /// </summary>
        [JsonProperty] private InstanceId _serializedCreatureInstanceId;
        
        /// <summary>
        /// Leaves _creature null until OnSaveGameDeserialized looks it up.
        /// </summary>
        protected CreatureStatusEffectList() { } // for serializers to call
        public CreatureStatusEffectList(Creature creature) { _creature = creature; }

        /// <summary>
        /// The owner: effects created in this class target it, and the handlers compare message
        /// arguments against it by reference.
        /// </summary>
        private Creature _creature;
        /// <summary>
        /// Types this list accepts, handed to the base class by GetValidStatusEffects. The list is
        /// static, so all creature lists share this one instance.
        /// </summary>
        private static List<StatusEffectType> _validCreatureStatusEffects = new List<StatusEffectType>
        {
            StatusEffectType.SpecialStatus,
            StatusEffectType.CharacterStats,
            StatusEffectType.EnemyPenalty,
            StatusEffectType.ScoutedTiles,
            StatusEffectType.StartOfTurnEffect,
            StatusEffectType.Message,
            StatusEffectType.DiceBuff,
            StatusEffectType.DiceResolution,
            StatusEffectType.NegateHarmfulTileEffects,
            StatusEffectType.ExploreTable,
            StatusEffectType.DawnEffect,
            StatusEffectType.AutoMatchPerils,
            StatusEffectType.KillCombatEffect,
            StatusEffectType.NeutralBanes,
            StatusEffectType.DoctorBonus,
            StatusEffectType.BountyImmunity,
            StatusEffectType.DeathEffect,
            StatusEffectType.ChangeCardSymbols,
            StatusEffectType.AfterCombatEffect,
            StatusEffectType.CombatWoundInflictedEffect,
            StatusEffectType.ChangeCombatStat,
            StatusEffectType.ExcessActionPointEffect,
            StatusEffectType.CardCostEffect,
            StatusEffectType.DuskEffect,
            StatusEffectType.BloodCasting,
            StatusEffectType.NeverRetreat,
            StatusEffectType.ScoutedCreature,
            StatusEffectType.KilledCombatOpponentEffect,
            StatusEffectType.BonusExplode,
            StatusEffectType.ScoutedBonusDiceBuff,
            StatusEffectType.StatBonusDiceBuff,
            StatusEffectType.SurvivedCombatOpponentEffect,
            StatusEffectType.OverkillEffect,
            StatusEffectType.RerollOpponentMissedDice,
            StatusEffectType.EnterTileEffect,
            StatusEffectType.PreCombatOpponentEffect,
            StatusEffectType.KeepUnequippedCards,
            StatusEffectType.EscapePerilEffect,
            StatusEffectType.CopyItem,
            StatusEffectType.Squire,
            StatusEffectType.SwapWithKingsGuard,
            StatusEffectType.AfterExploreEffect
        };
        /// <summary>
        /// Effects built from a copied item's card for one combat. They are not in StatusEffects
        /// and are not serialized, and HandleCombatEnd empties them.
        /// </summary>
        private readonly List<StatusEffect> _copiedCombatStatusEffects = new List<StatusEffect>();
        /// <summary>
        /// Returns the live list rather than a copy, so a caller's changes affect the combat
        /// queries directly.
        /// </summary>
        public List<StatusEffect> CopiedCombatStatusEffects
        {
            get { return _copiedCombatStatusEffects; }
        }
        /// <summary>
        /// Yields the owner's effects and then the copied ones, lazily. The combat queries below
        /// iterate this, so copied items count in combat but not in tile, turn, card or stat
        /// queries.
        /// </summary>
        private IEnumerable<StatusEffect> _combatStatusEffects
        {
            get
            {
                foreach (StatusEffect statusEffect in StatusEffects)
                {
                    yield return statusEffect;
                }
                foreach (StatusEffect statusEffect in _copiedCombatStatusEffects)
                {
                    yield return statusEffect;
                }
            }
        }
        
        protected override List<StatusEffectType> GetValidStatusEffects()
        {
            return _validCreatureStatusEffects;
        }
        
        /// <summary>
        /// Registers after base.Init. Each handler receives the message for every creature and must
        /// filter by itself.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            
            MessageRegister message = MessageRegister;
            message.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(
                StartOfTurn);
            message.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(
                EndOfTurn);
            message.Add<Stealth.Message.StealthChanged, Creature>(HandleStealthChanged);
            message.Add<Creature.Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>(
                HandleCardUnequipped);
            message.Add<ExploreManager.Message.End, Hero, ExploreResolution, Card, SimpleTransaction>(
                ProcessPostExploreEffects);
            message.Add<Combat.Message.CopyItem, TurnTakerId, Card, SimpleTransaction>(
                CopyItem);
            message.Add<Creature.Message.CombatEnd, Creature>(
                HandleCreatureCombatEnd);
            message.Add<Combat.Message.End, CombatResult>(
                HandleCombatEnd);
            message.Add<Creature.Message.ProcessPostCombatEffects, Creature>(
                ProcessPostCombatEffects);
            message.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>(
                HandlePerilResolved);
            message.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(
                HandleDeath);
        }
        
        /// <summary>
        /// Only the copying creature's list reacts. The transaction is accepted before the effects
        /// are built and completed after. Only combat-relevant effects are kept, and CopyItem
        /// effects are skipped so a copied copy-item cannot chain.
        /// </summary>
        public void CopyItem(TurnTakerId copierId, Card copiedCard, SimpleTransaction copyItemTransaction)
        {
            if (copierId == _creature.TurnTakerId)
            {
                copyItemTransaction.Accept();
                // Expects at most one copy per combat, because the copied list is only emptied at
                // combat end; a second copy would add its effects to the first.
                Log.Assert(_copiedCombatStatusEffects.Count == 0, "TurnTaker {0} has already copied a card in this combat!", copierId);
                foreach (CardEffect cardEffect in copiedCard.Effects)
                {
                    // A new config is constructed from the card's config for each effect, and its
                    // type and combat relevance decide whether the effect is kept.
                    StatusEffectConfig effectConfig = new StatusEffectConfig(cardEffect.StatusEffectConfig);
                    if (effectConfig.Type != StatusEffectType.CopyItem && effectConfig.IsRelevantInCombat)
                    {
                        _copiedCombatStatusEffects.Add(new StatusEffect(effectConfig, copiedCard, _creature, _creature));
                    }
                }
                copyItemTransaction.Complete();
            }
        }

        /// <summary>
        /// The effect's source is the played card and its source creature, and its target is this
        /// list's creature.
        /// </summary>
        public void AddStatus(StatusEffectConfig effectConfig, PlayedCardData playedCardData, StatusEffectOptionalData effectOptionalData = null)
        {
            AddStatus(effectConfig, new StatusEffect (effectConfig, playedCardData.Card, playedCardData.SourceCreature, _creature, effectOptionalData));
        }
        
        /// <summary>
        /// The effect's source is a loadout item rather than a played card, and its target is this
        /// creature.
        /// </summary>
        public void AddStatus(StatusEffectConfig effectConfig, LoadoutItem loadoutItem, StatusEffectOptionalData effectOptionalData = null)
        {
            AddStatus(effectConfig, new StatusEffect (effectConfig, loadoutItem, _creature, effectOptionalData));
        }

        /// <summary>
        /// The effect has no card or item source, only this creature as target.
        /// </summary>
        public void AddStatus(StatusEffectConfig effectConfig, StatusEffectOptionalData effectOptionalData = null)
        {
            AddStatus(effectConfig, new StatusEffect (effectConfig, _creature, effectOptionalData));
        }

        /// <summary>
        /// Callers learn from the result whether the base accepted the effect. The gain message and
        /// the card refresh only follow a success.
        /// </summary>
        protected override bool AddStatus(StatusEffectConfig effectConfig, StatusEffect statusEffect)
        {
            // Execute super class first so that we
            // send change stats before gain status effect event
            var success = base.AddStatus(effectConfig, statusEffect);
            if (success)
            {
                CreatureStatusEffectList.Message.GainStatusEffect.Send(_creature, statusEffect, LogTag.Gameplay);

                // Only a Player turn taker has card data to refresh. Other turn takers are
                // skipped.
                if (_creature.GetTurnTaker() is Player)
                    (_creature.GetTurnTaker() as Player).UpdateCardData();
            }
            
            return success;
        }

        /// <summary>
        /// Unlike AddStatus, the lose message and the card refresh run whatever the base removal
        /// did.
        /// </summary>
        public override void RemoveStatus(StatusEffect statusEffect)
        {
            base.RemoveStatus(statusEffect);
            
            CreatureStatusEffectList.Message.LoseStatusEffect.Send(_creature, statusEffect, LogTag.Gameplay);

            if (_creature.GetTurnTaker() is Player)
                (_creature.GetTurnTaker() as Player).UpdateCardData();
        }
        
        /// <summary>
        /// Dawn effects tick when the Day phase ends and dusk effects when Night ends. Both run
        /// before the base's own end-of-round handling.
        /// </summary>
        protected override void EndOfRound(PhaseType phase)
        {
            if( phase == PhaseType.Day )
            {
                ApplyStatChangeTicksToSelf(StatusEffectType.DawnEffect);
            }
            else if( phase == PhaseType.Night )
            {
                ApplyStatChangeTicksToSelf(StatusEffectType.DuskEffect);
            }
            
            base.EndOfRound( phase );
        }
        
        /// <summary>
        /// Order matters. Start-of-turn effects tick first, then StartOfTurn durations are updated
        /// and checked for expiry. EndOfTurn durations are updated here, but their expiry is only
        /// checked in EndOfTurn.
        /// </summary>
        private void StartOfTurn(ITurnTaker turnTaker)
        {
            if (turnTaker.Id != _creature.TurnTakerId)
            {
                return;
            }
            ApplyStatChangeTicksToSelf(StatusEffectType.StartOfTurnEffect);
            UpdateStatusDuration(StatusEffectExpiryType.StartOfTurn);
            CheckStatusExpiry(StatusEffectExpiryType.StartOfTurn);
            UpdateStatusDuration(StatusEffectExpiryType.EndOfTurn);
        }

        /// <summary>
        /// Unspent action points scale ExcessActionPointEffect. With 3 points left, each such
        /// effect ticks with multiplier 3. At 0 or below nothing ticks, and the EndOfTurn expiry
        /// check still runs.
        /// </summary>
        private void EndOfTurn(ITurnTaker turnTaker)
        {
            if (turnTaker.Id != _creature.TurnTakerId)
            {
                return;
            }

            int excessAp = _creature.CreatureStats.ActionPoints;
            if (excessAp > 0)
            {
                ApplyStatChangeTicksToSelf(StatusEffectType.ExcessActionPointEffect, excessAp);
            }
            CheckStatusExpiry(StatusEffectExpiryType.EndOfTurn);
        }

        /// <summary>
        /// Public and not registered in Init, so callers must invoke it on each tile entry.
        /// Enter-tile effects tick before tile-type expiry, so an effect can fire on the same tile
        /// that expires it.
        /// </summary>
        public void OnEnterTile(Tile tile)
        {
            ApplyStatChangeTicksToSelf(StatusEffectType.EnterTileEffect);
            // Iterates a copy so the list can change while effects are being expired.
            List<StatusEffect> statusEffectsToExpire = new List<StatusEffect>(StatusEffects);
            foreach (StatusEffect statusEffect in statusEffectsToExpire)
            {
                if (statusEffect.ShouldExpireOnTile(tile.Type))
                {
                    ExpireStatus(statusEffect);
                }
            }
        }

        /// <summary>
        /// Removes only effects that came from this exact card and list Unequip among their expiry
        /// types. Effects from other cards stay.
        /// </summary>
        private void HandleCardUnequipped(Creature creature, Card card, UnequippedCardDestination dest, int slot)
        {
            if (creature != _creature)
            {
                return;
            }
            List<StatusEffect> statusEffectsToExpire = new List<StatusEffect>(StatusEffects);
            foreach (StatusEffect statusEffect in statusEffectsToExpire)
            {
                if (statusEffect.Card == card 
                    && statusEffect.CheckForExpiryType(StatusEffectExpiryType.Unequip))
                {
                    RemoveStatus(statusEffect);
                }
            }
        }
        
        /// <summary>
        /// Reads the result of the game's current combat. A survivor ticks
        /// CombatWoundInflictedEffect once per wound dealt: an attacker that did 2 damage to the
        /// defender ticks with multiplier 2. Overkill ticks even if the owner was killed. A
        /// creature that is neither attacker nor defender ticks both with multiplier 0.
        /// </summary>
        private void HandleCreatureCombatEnd(Creature creature)
        {
            if (_creature != creature)
            {
                return;
            }
            CombatResult combatResult = Game.Instance.Combat.Result;
            if (!combatResult.WasCreatureKilled(_creature))
            {
                int woundsInflicted = 0;
                if (combatResult.Attacker != null && combatResult.Attacker == _creature)
                {
                    woundsInflicted = combatResult.DamageToDefender;
                }
                else if (combatResult.Defender != null && combatResult.Defender == _creature)
                {
                    woundsInflicted = combatResult.DamageToAttacker;
                }
                ApplyStatChangeTicksToSelf(StatusEffectType.CombatWoundInflictedEffect, woundsInflicted);
            }
            int overkill = 0;
            if (combatResult.Attacker != null && combatResult.Attacker == _creature)
            {
                overkill = combatResult.DefendingPlayerOverkill;
            }
            else if (combatResult.Defender != null && combatResult.Defender == _creature)
            {
                overkill = combatResult.AttackingPlayerOverkill;
            }
            ApplyStatChangeTicksToSelf(StatusEffectType.OverkillEffect, overkill);
        }

        /// <summary>
        /// Only a surviving owner ticks AfterCombatEffect. SurvivedCombatOpponentEffect is then
        /// applied to the opponent, but only if an opponent exists and also survived.
        /// </summary>
        private void ProcessPostCombatEffects(Creature creature)
        {
            if (_creature != creature)
            {
                return;
            }
            CombatResult combatResult = Game.Instance.Combat.Result;
            if (!combatResult.WasCreatureKilled(_creature))
            {
                ApplyStatChangeTicksToSelf(StatusEffectType.AfterCombatEffect);
                Creature opponent = combatResult.Opponent(_creature);
                if (opponent != null && !combatResult.WasCreatureKilled(opponent))
                {
                    ApplyStatChangeTicksToCreature(combatResult.Opponent(_creature), StatusEffectType.SurvivedCombatOpponentEffect);
                }
            }
        }

        /// <summary>
        /// The exploring hero ticks AfterExploreEffect whatever the resolution or card was.
        /// </summary>
        private void ProcessPostExploreEffects(Hero hero, ExploreResolution resolution, Card card, SimpleTransaction transaction)
        {
            if (_creature == hero)
            {
                ApplyStatChangeTicksToSelf(StatusEffectType.AfterExploreEffect);
            }
        }

        /// <summary>
        /// The snapshot is taken before either branch, so removals don't disturb the loop. When the
        /// owner dies, each DeathEffect ticks before the remove-on-death check, so one effect can
        /// fire and be removed in the same pass. For another creature's death, only effects tied to
        /// that creature are removed.
        /// </summary>
        private void HandleDeath(Creature creature, SimpleTransaction simpleTransaction)
        {
            List<StatusEffect> statusEffectsToExpire = new List<StatusEffect>(StatusEffects);
            if (creature == _creature)
            {
                foreach (StatusEffect statusEffect in statusEffectsToExpire)
                {
                    if (statusEffect.Type == StatusEffectType.DeathEffect)
                    {
                        statusEffect.StatChangeTick(_creature);
                    }
                    if (statusEffect.ShouldRemoveOnDeath())
                    {
                        RemoveStatus(statusEffect);
                    }
                }
            }
            else
            {
                foreach (StatusEffect statusEffect in statusEffectsToExpire)
                {
                    if (statusEffect.ShouldExpireOnCreatureDeath(creature))
                    {
                        RemoveStatus(statusEffect);
                    }
                }
            }
        }

        /// <summary>
        /// Only losing stealth matters. Gaining stealth, or a change on another creature, removes
        /// nothing.
        /// </summary>
        private void HandleStealthChanged(Creature creature)
        {
            if (creature == _creature && !creature.Stealth.IsActive)
            {
                List<StatusEffect> statusEffectsToExpire = new List<StatusEffect>(StatusEffects);
                foreach (StatusEffect statusEffect in statusEffectsToExpire)
                {
                    if (statusEffect.CheckForExpiryType(StatusEffectExpiryType.BreakStealth))
                    {
                        RemoveStatus(statusEffect);
                    }
                }
            }
        }

        /// <summary>
        /// Every list clears its copied effects on any combat end, even if its creature did not
        /// fight. A fighter whose opponent was killed ticks KillCombatEffect on itself and
        /// KilledCombatOpponentEffect on the opponent, unless that opponent is the King.
        /// </summary>
        private void HandleCombatEnd(CombatResult combatResult)
        {
            _copiedCombatStatusEffects.Clear();
            if (combatResult.WasInCombat(_creature))
            {
                Creature opponent = combatResult.Opponent(_creature);
                bool killedByCombat = combatResult.WasCreatureKilled(opponent);
                if (killedByCombat)
                {
                    ApplyStatChangeTicksToCreature(_creature, StatusEffectType.KillCombatEffect);
                    if (!(opponent is King))
                    {
                        ApplyStatChangeTicksToCreature(opponent, StatusEffectType.KilledCombatOpponentEffect);
                    }
                }
            }
        }

        /// <summary>
        /// Fires only for the challenging player's hero, and only when the challenge was won.
        /// </summary>
        private void HandlePerilResolved(PerilChallenge challenge, PerilChallengeResult result)
        {
            if(challenge.Player.Hero == _creature && result == PerilChallengeResult.Win) {
                // Hero successfully resolved the peril challenge
                ApplyStatChangeTicksToSelf(StatusEffectType.EscapePerilEffect);
            }
        }

        private void ApplyStatChangeTicksToSelf(StatusEffectType statusEffectType, int multiplier = 1)
        {
            ApplyStatChangeTicksToCreature(_creature, statusEffectType, multiplier);
        }

        /// <summary>
        /// The effects come from this owner's list, not from the target's, so the target may be the
        /// opponent. Copied combat effects are not included. A snapshot is iterated so an effect
        /// removed during its tick does not break the loop.
        /// </summary>
        private void ApplyStatChangeTicksToCreature(Creature creature, StatusEffectType statusEffectType, int multiplier = 1)
        {
            List<StatusEffect> statusEffects = new List<StatusEffect>(StatusEffects);
            foreach (StatusEffect statusEffect in statusEffects)
            {
                if (statusEffect.Type == statusEffectType)
                {
                    statusEffect.StatChangeTick(creature, multiplier);
                }
            }
        }

        /// <summary>
        /// Returns true at the first effect that grants the status for this phase and tile type,
        /// and false for an empty list.
        /// </summary>
        public bool IsSpecialStatusAvailable(SpecialStatusType specialStatusType, PhaseType phase, TileType tileType)
        {
            foreach (StatusEffect statusEffect in StatusEffects)
            {
                if (statusEffect.DoesGrantSpecialStatus(specialStatusType, phase, tileType))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sums each effect's self stat change. For Fight on a hero with active Scarcasting, the
        /// current fight bonus is added: effects of +1 and -2 with a bonus of 3 give 2. Copied
        /// combat effects are not counted.
        /// </summary>
        public int GetTemporaryStatChange(CreatureStatsType statType)
        {
            int result = 0;

            foreach (StatusEffect statusEffect in StatusEffects)
            {
                result += statusEffect.GetSelfStatChange(statType);
            }

            if (statType == CreatureStatsType.Fight && _creature as Hero != null)
            {
                Hero hero = _creature as Hero;
                if (hero.Scarcasting != null && hero.Scarcasting.IsActive)
                {
                    result += hero.Scarcasting.CurrentFightBonus;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Returns true as soon as any own effect has scouted the creature in this phase.
        /// </summary>
        public bool IsCreatureScouted(Creature creature, PhaseType phase)
        {
            foreach (StatusEffect statusEffect in StatusEffects)
            {
                if (statusEffect.HasScoutedCreature(creature, phase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Concatenates each combat effect's symbols in order and keeps duplicates, so a symbol
        /// granted by two effects appears twice.
        /// </summary>
        public List<DiceSymbol> GetExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            List<DiceSymbol> explodes = new List<DiceSymbol>();
            foreach (StatusEffect statusEffect in _combatStatusEffects)
            {
                explodes.AddRange(statusEffect.GetExplodes(phase, context, combatRole));
            }
            return explodes;
        }

        /// <summary>
        /// Same collection as GetExplodes, over the symbols that do not explode.
        /// </summary>
        public List<DiceSymbol> GetNonExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            List<DiceSymbol> nonExplodes = new List<DiceSymbol>();
            foreach (StatusEffect statusEffect in _combatStatusEffects)
            {
                nonExplodes.AddRange(statusEffect.GetNonExplodes(phase, context, combatRole));
            }
            return nonExplodes;
        }

        public List<DiceSymbol> GetLimitedExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            List<DiceSymbol> limitedExplodes = new List<DiceSymbol>();
            foreach (StatusEffect statusEffect in _combatStatusEffects)
            {
                limitedExplodes.AddRange(statusEffect.GetLimitedExplodes(phase, context, combatRole));
            }
            return limitedExplodes;
        }

        public List<DiceSymbol> GetLimitedPierces(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            List<DiceSymbol> limitedPierces = new List<DiceSymbol>();
            foreach (StatusEffect statusEffect in _combatStatusEffects)
            {
                limitedPierces.AddRange(statusEffect.GetLimitedPierces(phase, context, combatRole));
            }
            return limitedPierces;
        }

        /// <summary>
        /// Each combat effect in turn may rewrite the resolution through ref. Later effects see
        /// earlier changes, so iteration order decides the final value.
        /// </summary>
        public void ChangeSymbolResolution(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            foreach (StatusEffect statusEffect in _combatStatusEffects)
            {
                statusEffect.ChangeSymbolResolution(ref resolution, symbol, resolveType);
            }
        }

        /// <summary>
        /// Chains like ChangeSymbolResolution, over the changes the owner's effects make to an
        /// opponent's symbols.
        /// </summary>
        public void ChangeOpponentSymbolResolution(ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType)
        {
            foreach (StatusEffect statusEffect in _combatStatusEffects)
            {
                statusEffect.ChangeOpponentSymbolResolution(ref resolution, symbol, resolveType);
            }
        }

        /// <summary>
        /// Changes the combat stat based off the status effects of the passed in creature.
        /// This will handle both apply debuffs on the owned creature status effects and receiving
        /// debuffs that are being inflicted by the attacking creature status effects list if the owner
        /// is a DEFENDER.
        /// </summary>
        public List<StatusEffect> ChangeCombatStat(Creature fighter, Creature opponent)
        {
            // The message is sent only when at least one effect reported a change. Otherwise the
            // returned list is empty.
            List<StatusEffect> changedStatusEffects = new List<StatusEffect>();
            foreach (StatusEffect statusEffect in _combatStatusEffects)
            {
                if (statusEffect.ChangeCombatStat(fighter, opponent))
                {
                    changedStatusEffects.Add(statusEffect);
                }
            }

            if (changedStatusEffects.Count > 0)
            {
                CreatureStatusEffectList.Message.StatusEffectCombatStatChanged.Send(_creature, changedStatusEffects);
            }
            return changedStatusEffects;
        }

        public bool ResolveBonusExplode(CardType burnedCardType)
        {
            bool anySuccesses = false;
            foreach (StatusEffect statusEffect in _combatStatusEffects)
            {
                // The non-short-circuiting OR lets every effect resolve even after one has
                // succeeded.
                anySuccesses |= statusEffect.ResolveBonusExplode(burnedCardType);
            }
            return anySuccesses;
        }

        /// <summary>
        /// Only the owner's effects count; copied combat effects do not.
        /// </summary>
        public bool DoesNegateHarmfulTileEffects(TileType tileType)
        {
            foreach (StatusEffect statusEffect in StatusEffects)
            {
                if (statusEffect.DoesNegateHarmfulTileEffects(tileType))
                {
                    return true;
                }
            }
            return false;
        }

        public bool DoesGrantDoctorBonus()
        {
            return DoesGrantStatusEffectType(StatusEffectType.DoctorBonus);
        }

        public bool DoesGrantBountyImmunity()
        {
            return DoesGrantStatusEffectType(StatusEffectType.BountyImmunity);
        }

        public bool DoesGrantNeutralBanes()
        {
            return DoesGrantStatusEffectType(StatusEffectType.NeutralBanes);
        }

        public bool DoesGrantBloodCasting()
        {
            return DoesGrantStatusEffectType(StatusEffectType.BloodCasting);
        }

        public bool DoesGrantNeverRetreat()
        {
            return DoesGrantStatusEffectType(StatusEffectType.NeverRetreat);
        }

        /// <summary>
        /// A hero with an active bounty cannot swap, whatever its effects. Non-heroes skip the
        /// bounty check.
        /// </summary>
        public bool DoesGrantSwapWithKingsGuard()
        {
            Hero hero = _creature as Hero;
            if( hero != null && hero.Bounty.IsActive )
            {
                return false;
            }
            return DoesGrantStatusEffectType(StatusEffectType.SwapWithKingsGuard);
        }

        public bool DoesHaveSquire(out Card squireCard)
        {
            return DoesGrantStatusEffectType(StatusEffectType.Squire, out squireCard);
        }

        public bool CanKeepCard(Card card)
        {
            foreach (StatusEffect statusEffect in StatusEffects)
            {
                if (statusEffect.CanKeepCard(card))
                {
                    return true;
                }
            }
            return false;
        }

        public bool DoesUnlockExploreTable(int exploreTableId)
        {
            foreach (StatusEffect statusEffect in StatusEffects)
            {
                if (statusEffect.DoesUnlockExploreTable(exploreTableId))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The first effect that changes the symbol wins, and later effects are not asked. If none
        /// changes it, the input symbol comes back.
        /// </summary>
        public DiceSymbol CardSymbolChange(DiceSymbol symbol)
        {
            foreach (StatusEffect statusEffect in StatusEffects)
            {
                DiceSymbol diceSymbolResult = statusEffect.CardSymbolChange(symbol);
                if (diceSymbolResult != symbol)
                {
                    return diceSymbolResult;
                }
            }
            return symbol;
        }

        /// <summary>
        /// Each effect may adjust the cost in place, so the changes accumulate in list order.
        /// </summary>
        public void ChangeCardCost(ref int result, Card card)
        {
            foreach (StatusEffect statusEffect in StatusEffects)
            {
                statusEffect.ChangeCardCost(ref result, card);
            }
        }

        /// <summary>
        /// Returns the first active PreCombatOpponentEffect in list order, or null when none is
        /// active.
        /// </summary>
        public StatusEffect GetPreCombatOpponentEffectDelegate()
        {
            foreach (StatusEffect statusEffect in StatusEffects)
            {
                if (statusEffect.Type == StatusEffectType.PreCombatOpponentEffect && statusEffect.IsActive())
                {
                    return statusEffect;
                }
            }
            return null;
        }

        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();

            // Stores Invalid when no creature is attached.
            _serializedCreatureInstanceId = _creature != null ? _creature.InstanceId : InstanceId.Invalid;
        }

        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();

            // Runs after the base restores its state. The creature must already be findable
            // through the game by this id.
            _creature = Game.Instance.GetCreatureByInstanceId(_serializedCreatureInstanceId);
        }
        
        /// <summary>
        /// Message types keyed to the owning creature. Gain and Lose carry the effect involved, and
        /// StatusEffectCombatStatChanged carries the effects whose combat stat change applied.
        /// </summary>
        public class Message
        {
            public class GainStatusEffect : IMessage<Message.GainStatusEffect, Creature, StatusEffect> { }
            public class LoseStatusEffect : IMessage<Message.LoseStatusEffect, Creature, StatusEffect> { }
            public class ChangeStatusEffect : IMessage<Message.ChangeStatusEffect, Creature, StatusEffect> { }
            public class StatusEffectCombatStatChanged : IMessage<Message.StatusEffectCombatStatChanged, Creature, List<StatusEffect>> { }
        }
    }
}
