using RaldeRa.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Only members marked JsonProperty are saved. The player references are rebuilt from the saved
    /// id after loading.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CardPlayPlanner : ISaveGameData
    {
        public class CardPlayConfig
        {

        }

        #region private vars P0
        [JsonProperty]
        PlayerId _serializedPlayerId;
        Player _player; // Reference object
        /// <summary>
        /// _aiPlayer is null when the player is not an AIPlayer. The relation-weighted paths check
        /// for that, but several other methods use it without a check.
        /// </summary>
        AIPlayer _aiPlayer; // this is a duplicate from Player
        #endregion


        #region constructors P1
        private CardPlayPlanner() { }

        public CardPlayPlanner(Player player)
        {
            _player = player;
            _aiPlayer = player as AIPlayer;
        }
        #endregion

        #region public methods P2

        /// <summary>
        /// Run for interceptions of other player's Movement Planners
        /// </summary>
        public void RunForIntercepts()
        {
            var orderedEstimates = new List<KeyValuePair<Pos, float>>();
            Dictionary<Pos, float> byLocation = new Dictionary<Pos, float>();
            foreach (var creature in Game.Instance.PlayerManager.MovementPlanners) 
            {
                // Paths of heroes this player cannot see are skipped, so the AI does not react to
                // moves it should not know about.
                if (!creature.Player.Hero.IsVisibleTo(_player.Hero)) continue; // ignore heroes not visible to this player
                List<Pos> path = creature.Path();

                foreach(var pos in path)
                {
                    // Scores from several planners whose paths cross the same tile add up into one
                    // total for that position.
                    if (! byLocation.TryGetValue(pos, out var total))
                        total = 0.0f;

                    float score = creature.GetBestScore(pos);
                    
                    // Scores on our own path are negated, and so are positive relation scores on
                    // other heroes' paths. A tile that others value highly therefore becomes a
                    // good target only for heroes we dislike.
                    if (creature.Player == _player)
                    {
                        // Playing on ourselves heh
                        score *= -1.0f;
                    }
                    else if(_aiPlayer != null)
                    {
                        // bring this back into -1 positive / negative
                        score *= -_aiPlayer.GetRelationScore(creature.Player.Hero);
                        // This divides by hex distance with a floor of 1, so adjacent or same-tile
                        // heroes are not amplified. A hero 4 tiles away contributes a quarter of
                        // the score.
                        score /= Mathf.Max(1, Pos.HexDistance(_player.Hero.MapPos, creature.Player.Hero.MapPos));
                    }

                    total += score; // normalise by distance?

                    byLocation[pos] = total;
                    
                }              
            }


            foreach (var kv in byLocation)
            {
                // Occupied tiles are dropped, so only empty tiles on planned paths are candidates
                // here, for example for perils.
                if(!Game.Instance.TileManager.IsOccupied(kv.Key))
                    orderedEstimates.Add(kv);
            }
            orderedEstimates.RemoveAll(pos => Game.Instance.TileManager.IsOccupied(pos.Key));


            // Shuffling changes the order in which the weighted pick walks the list. This varies
            // which tile wins among equal cumulative scores.
            orderedEstimates.Shuffle(Game.Instance.GameplayRandom);


            PlayCardsToTargets(orderedEstimates);
        }
        /// <summary>
        /// Run the card play for placing cards on settlements. Regular Settlements and King's Palace
        /// </summary>
        public void RunForSettlements()
        {
            var settlementScores = new List<KeyValuePair<Pos, float>>();
            foreach (var tile in Game.Instance.TileManager.TilesByType[TileType.Settlement])
            {
                var owner = tile.GetSettlementOwner();
                // Our own settlements are skipped, so this pass only places hostile cards.
                if (owner == _player.Hero) continue; // Can't harm yourself. For now Cooperative cards will be dealt with elsewhere
                float score = 1.0f; 
                if (_aiPlayer != null)
                {
                    // Each settlement starts at 1 and is scaled by the negated relation to its
                    // owner. Settlements of heroes we like end up non-positive and are never
                    // picked.
                    score *= -_aiPlayer.GetRelationScore(owner);
                }
                settlementScores.Add(new KeyValuePair<Pos, float>(tile.MapPos, score));
            }

            settlementScores.Shuffle(Game.Instance.GameplayRandom);

            PlayCardsToTargets(settlementScores, true);
        }

        private void PlayCardsToTargets(List<KeyValuePair<Pos, float>> potentialTargets, bool toSettlements = false)
        {
            // Create list of cards in the player's hand
            var availableCards = new List<Card>(_player.Cards);
            availableCards.Shuffle(Game.Instance.GameplayRandom);
            // This assumes _aiPlayer is set. A planner built for a non-AI player would fail here.
            availableCards.RemoveAll(card => _aiPlayer.HasDoNotUseCard(card.AssetId));
            availableCards.RemoveAll(card => card.Action == CardAction.Equip || card.Action == CardAction.Follower); // YAGNI optimization, not doing equip or follower cards yet just validating that out

            if (toSettlements)
            {
                availableCards.RemoveAll(card => card.AIEffectValidator != AICardEffectValidator.HostileSettlement && card.AIEffectValidator != AICardEffectValidator.HostileOrNeutralSettlement);
            }

            // Only positive scores form the roulette total. Targets at or below zero can never be
            // drawn, and the loop ends once no positive weight is left.
            float totalIntersectionScore = 0;
            foreach (var kv in potentialTargets)
            {
                if (kv.Value > 0)
                    totalIntersectionScore += kv.Value;
            }

            while (potentialTargets.Count > 0)
            {
                // Decide a random target by pos. Check it is possible from the validator to play on the target, and then randomly determine what card to play.                
                KeyValuePair<Pos, float> targetPos = new KeyValuePair<Pos, float>();
                // This is a roulette pick: a value in [0, total) is reduced by each positive
                // weight until it drops to zero or below. With weights 1, 3 and a roll of 2.5, the
                // second target is chosen.
                float randomSeed = (Game.Instance.GameplayRandom.Value() * totalIntersectionScore);

                bool found = false;
                foreach (var kv in potentialTargets)
                {
                    if (kv.Value <= 0) continue; // ignores any negative values and 0 values, they just get pruned later
                    randomSeed -= kv.Value;

                    if (randomSeed <= 0)
                    {
                        targetPos = kv;
                        // Removing the target while enumerating is allowed only because the loop
                        // breaks immediately afterwards. The chosen weight is also taken out of
                        // the total so the next draw stays in range.
                        potentialTargets.Remove(kv);
                        totalIntersectionScore -= kv.Value;
                        found = true;
                        break;
                    }
                }
                // If float rounding leaves the roll just above zero after the last positive entry,
                // nothing is found and the method stops without trying any remaining targets.
                if (!found)
                { 
                    // no valid target
                    return;
                }

                Tile tile = Game.Instance.TileManager.GetTile(targetPos.Key);
                Creature targetCreature = tile.GetCreature(); // will be null if nothing is there


                // Search for cards that can be played on the target
                foreach (var card in availableCards)
                {
                    if ( toSettlements )
                    {
                        bool playOnSettlement = false;
                        Creature settlementOwner = tile.GetSettlementOwner();
                        if ( card.AIEffectValidator == AICardEffectValidator.HostileOrNeutralSettlement )
                        {
                            playOnSettlement = true;
                        }
                        // Cards limited to hostile settlements need an owner. Unowned settlements
                        // only accept HostileOrNeutralSettlement cards.
                        if ( card.AIEffectValidator == AICardEffectValidator.HostileSettlement && settlementOwner != null )
                        {
                            playOnSettlement = true;
                        }
                        if ( ! playOnSettlement )
                        {
                            continue;
                        }
                    }

                    var context = PlaceCardValidator.MakeContext(_player, card);

                    // This rejects creature-incompatible cards before the more expensive position
                    // validation runs.
                    if (targetCreature != null && !ValidationDelegates.CanBePlayedOnCreature(context, targetCreature))
                        continue;

                    if (!ValidateCard(card)) continue;


                    var validator = new PlaceCardValidator.Builder().Build();
                    var code = validator.Validate(targetPos.Key, context);
                    if (code == ValidationCode.IsValid && targetCreature != null && ValidationDelegates.CanBePlayedOnCreature(context, targetCreature))
                    {
                        float relationScore = _aiPlayer.GetRelationScore(targetCreature);
                        // Friendliness is a strict comparison against the configured threshold. A
                        // relation score equal to the threshold counts as hostile.
                        bool isFriendly = relationScore > _aiPlayer.AIConfig.BeneficialCardThreshold;

                        if (ShouldPlayOnCreature(card, targetCreature, isFriendly)) 
                        {
                            // At most one card is sent per call. Every successful send returns at
                            // once, so the authority's result is never combined with a second play
                            // in the same pass.
                            NetworkGameEvents.PlayerAttemptPlayCardOnCreature.SendToAuthority(_player.Info.Id, card.InstanceId, targetCreature.InstanceId);
                            return;
                        }
                    }
                    else if(code == ValidationCode.IsValid && targetCreature == null)
                    {
                        Tile playTile = Game.Instance.TileManager.GetTile(targetPos.Key);
                        // Only play one card per request to join a creature - but keep testing other creatures
                        
                        var hasPeril = playTile.HasPeril();

                        // A peril is placed only where no peril already exists. Instant cards on
                        // empty tiles must also pass ShouldPlayOnTile.
                        if (!hasPeril && card.Action == CardAction.Peril)
                        {
                            NetworkGameEvents.PlayerAttemptPlayCardAsPeril.SendToAuthority(_player.Info.Id, card.InstanceId, targetPos.Key);
                            return;
                        }
                        else if (card.Action == CardAction.Instant && ShouldPlayOnTile(card, playTile))
                        {
                            NetworkGameEvents.PlayerAttemptPlayCardOnTile.SendToAuthority(_player.Info.Id, card.InstanceId, targetPos.Key );
                            return;
                        }
                    }

                    // Fell through all checks, does not need to play card
                }
                // Fell through select random target and check cards
            }
        }

        public bool ShouldPlayOnCreature(Card card, Creature targetCreature, bool isFriendly)
        {
            bool isBeneficial = IsBeneficialForTarget(card, targetCreature);
            // A card is played only when its effect matches intent: beneficial cards go to friends
            // and harmful ones to enemies.
            if ((!isBeneficial && isFriendly) || (isBeneficial && !isFriendly))
            {
                return false;
            }

            switch(card.AIEffectValidator)
            { 
                case AICardEffectValidator.None:
                    return true;
                case AICardEffectValidator.ItemsEquipped:
                    return targetCreature.EquippedItems.Count > 0;
                case AICardEffectValidator.CardsInHand:
                    // The cast assumes a hero's turn taker is a Player.
                    return targetCreature is Hero && ((Player)targetCreature.GetTurnTaker()).HasCards;
                case AICardEffectValidator.HasMagic:
                    return targetCreature.CreatureStats.Magic > 0;
                case AICardEffectValidator.IsWounded:
                    return targetCreature.CreatureStats.Health < targetCreature.CreatureStats.Body;
                case AICardEffectValidator.HasRot:
                    return targetCreature.CreatureStats.Rot > 0;
                case AICardEffectValidator.OwnsSettlements:
                    foreach ( var tile in Game.Instance.TileManager.OwnedSettlements )
                    {
                        if ( tile.GetSettlementOwner() == targetCreature )
                        {
                            return true;
                        }
                    }
                    return false;
                case AICardEffectValidator.HasGold:
                    return targetCreature.CreatureStats.Gold > 0;
                case AICardEffectValidator.HasFollowers:
                    return targetCreature.EquippedFollowers.Count > 0;
                case AICardEffectValidator.HasPrestige:
                    return targetCreature.CreatureStats.Prestige > 0;
                case AICardEffectValidator.HasSpiritStones:
                    return targetCreature.CreatureStats.SpiritStones > 0;
                case AICardEffectValidator.IsPrestigeLeader:
                    // This compares against the current prestige leader's hero. It assumes a
                    // leader is always present when the validator is reached.
                    return Game.Instance.PrestigeLeader.Hero == targetCreature;
                case AICardEffectValidator.IsCorrupted:
                    return targetCreature.Corrupted.IsActive;
                case AICardEffectValidator.NotCorrupted:
                    return !targetCreature.Corrupted.IsActive;
                case AICardEffectValidator.LeastPrestige:
                    foreach( var hero in Game.Instance.Heroes )
                    {
                        // Ties count as least, so several heroes sharing the lowest prestige all
                        // pass.
                        if (hero != targetCreature && hero.CreatureStats.Prestige < targetCreature.CreatureStats.Prestige)
                        {
                            return false;
                        }
                    }
                    return true;
                case AICardEffectValidator.HasBounty:
                    return targetCreature is Hero hero1 && hero1.Bounty.IsActive;
                case AICardEffectValidator.NoBounty:
                    return targetCreature is Hero hero2 && !hero2.Bounty.IsActive;
                case AICardEffectValidator.HighHealth:
                    // Health divided by Body gives the remaining share, and the roll plays the
                    // card when it exceeds the missing share. At 1 of 4 health the missing share
                    // is 0.75, so the card plays with a chance of about 25%. At full health the
                    // chance is close to 100%. This assumes Body is above zero.
                    float pOfHavingHealth = (float)targetCreature.CreatureStats.Health / (float)targetCreature.CreatureStats.Body;
                    float reversedP = (1 - pOfHavingHealth);

                    // Weighting towards playing if lower health
                    // Humanity
                    float humanity = 1.0f; // Consistent AIProfile level? AI Lights follow an evil path, mages follow a greedy path too etc. Easier to apply these as config values emulating humanity across all players
                    float evilAdjust = humanity * reversedP;

                    // evilAdjust "fades" towards 0 for humanity = 0. giving a probability closer to pOfHavingHealth for not 
                    // roll the dice, anything above, give back 2 body to the target.
                    return Game.Instance.GameplayRandom.NextFloat() > evilAdjust;
                case AICardEffectValidator.NearbyThreat:
                    int availableActionPoints = targetCreature.CreatureStats.ActionPoints;
                    int distance = Pos.HexDistance(_aiPlayer.Hero.MapPos, targetCreature.MapPos);
                    // A creature counts as a threat only if it can reach us with its current
                    // action points and the estimated battle is not a win for us.
                    if(distance <= availableActionPoints)
                    {
                        var estBattle = _aiPlayer.EstimateBattleInformation(targetCreature); // estimate battle may be too expensive for client?
                        if( ! _aiPlayer.EstimateWinBattle(estBattle))
                        {
                            return true;
                        }
                    }
                    return false;

            }

            // Validators with no case here, including tile-only ones such as Teleport, allow the
            // play.
            return true; // Everything that was false, should return false anwyay
        }

        public bool ShouldPlayOnTile( Card card, Tile tile )
        {
            switch( card.AIEffectValidator )
            {
                case AICardEffectValidator.Teleport:
                    {
                        // Only use teleport to get closer to a meta goal.
                        // But don't use teleport if there is a chance the ai will attack on their way to the target
                        Pos posHero = _aiPlayer.Hero.MapPos;
                        Pos posMeta = _aiPlayer.MovementPlanner.MetaGoal;
                        Pos posTile = tile.MapPos;
                        // Teleport is accepted only when the target tile is strictly closer to the
                        // meta goal and entering it could not bring health to zero or below.
                        int currentDistance = Pos.HexDistance( posHero, posMeta );
                        int nextDistance = Pos.HexDistance( posTile, posMeta );

                        bool closer = nextDistance < currentDistance;
                        bool avoidEnemies = _aiPlayer.Hero.CreatureStats.Health <= tile.GetEnterDamage( _aiPlayer.Hero.CreatureStats );

                        return closer && !avoidEnemies;

                    }

            }

            return true;
        }

        public static bool IsBeneficialForTarget(Card card, Creature targetCreature)
        {
            AIPlayer targetAIPlayer = targetCreature.GetTurnTaker() as AIPlayer; // Note: Might not be ai player! The player is typically AIPLayer (on server)
            switch (card.AIBeneficialValidator)
            {
                case AIBeneficialValidator.MoreThanOneBody:
                    return targetCreature.CreatureStats.Health > 1;
                case AIBeneficialValidator.RotPath:
                    if(targetAIPlayer != null)
                    {
                        return targetAIPlayer.MetaStrategy == AIMetaStrategy.Rot;
                    }
                    else
                    {
                        // For heroes that are not AI, rot path is inferred by comparing rot with
                        // the King's rot. A tie counts as rot path, and NotRotPath takes the
                        // strict opposite.
                        return targetCreature.CreatureStats.Rot >= Game.Instance.King.CreatureStats.Rot;
                    }
                case AIBeneficialValidator.NotRotPath:
                    if (targetAIPlayer != null)
                    {
                        return targetAIPlayer.MetaStrategy != AIMetaStrategy.Rot;
                    }
                    else
                    {
                        return targetCreature.CreatureStats.Rot < Game.Instance.King.CreatureStats.Rot;
                    }
                case AIBeneficialValidator.Corrupted:
                    return targetCreature.Corrupted.IsActive;
                case AIBeneficialValidator.PlagueBearers:
                    if( targetAIPlayer != null )
                    {
                        // Sometimes corrupt sets rot; 3 damage for example. those players can also use this.

                        // used this rule to figure out which player would have played it
                        return targetAIPlayer.MetaStrategy == AIMetaStrategy.Rot && targetCreature.CreatureStats.Health <= 2 && ( Game.Instance.TurnManager.Current != targetAIPlayer || targetCreature.CreatureStats.ActionPoints == 0 );
                    }
                    else
                    {
                        return targetCreature.CreatureStats.Rot >= Game.Instance.King.CreatureStats.Rot && !(targetCreature.CreatureStats.Health > 2);
                    }

                case AIBeneficialValidator.None: // Mostly none (for now)
                default:
                    return card.Beneficial;
            }
        }

        public void RunForCreatures()
        {
            var nearbyCreatureScores = new List<KeyValuePair<Pos, float>>();
            int nearbyPlayers = 0;
            foreach (var creature in Game.Instance.Creatures)
            {
                if (creature == _player.Hero) continue;
                if (!creature.IsVisibleTo(_player.Hero)) continue;
                if (creature is Hero creaturehero && creaturehero.InCastle) continue;
                {

                    float score = -_aiPlayer.GetRelationScore(creature);
                    // Creature scores shrink with the square root of distance: a creature 4 tiles
                    // away gets half the weight. A creature on the same or an adjacent tile gets
                    // full weight.
                    score /= Mathf.Max(1, Mathf.Sqrt(Pos.HexDistance(_player.Hero.MapPos, creature.MapPos)));
                    nearbyCreatureScores.Add(new KeyValuePair<Pos, float>(creature.MapPos, score));
                    if (creature is Hero)
                        nearbyPlayers++;
                }
            }
            // The chance of attempting a play rises with the number of visible heroes. With one
            // hero it is about one in three, and with three or more it is always attempted.
            if ((Game.Instance.GameplayRandom.Value() * (3)) > nearbyPlayers)
            {
                Log.Trace(LogTag.AI, "Not playing card; not enough players visible");
                return; // don't even try and play cards on nearby creatures unless we've got a certain density of enemies nearby
            }
            PlayCardsToTargets(nearbyCreatureScores);
            
        }

        /// <summary>
        /// Run on Self. Cheaper than Run For Creatures, as no intersection with MovementPlanner
        /// </summary>
        public void RunForSelf()
        {

            var availableCards = new List<Card>(_player.Cards);
            bool tookAnAction = false;
            
            while (availableCards.Count > 0)
            {

                Card card = availableCards.Random( Game.Instance.GameplayRandom );
                availableCards.Remove(card);
                // Non-beneficial manual cards and equip or follower cards are never played on
                // self.
                if (card.Action == CardAction.Equip || card.Action == CardAction.Follower || (!card.Beneficial && card.AIBeneficialValidator == AIBeneficialValidator.None))
                    continue;
                // After the first self-play, only cards with no validator (None) are still considered.
                // Cards with dynamic validators could be judged on stats that the earlier play has
                // just changed.
                if (tookAnAction && card.AIBeneficialValidator != AIBeneficialValidator.None)
                    continue;


                var context = PlaceCardValidator.MakeContext(_player, card);

                var validator = new PlaceCardValidator.Builder().Build();

                if (!ValidationDelegates.CanBePlayedOnHero(context))
                    continue;

                var code = validator.Validate(_player.Hero.MapPos, context); 
                if (code == ValidationCode.IsValid && ValidateCard(card) && ShouldPlayOnCreature(card, _player.Hero, true))
                {
                    
                    NetworkGameEvents.PlayerAttemptPlayCardOnCreature.SendToAuthority(_player.Info.Id, card.InstanceId, _player.Creature.InstanceId);
                    tookAnAction = true;
                }
            }
        }


        private bool ValidateCard(Card card)
        {
            if (card.Cost.StatsType == CreatureStatsType.Magic)
            {
                if(_player.Hero.StatusEffectList.DoesGrantBloodCasting()) // bardo's path mag -> blood, if no mag, can still play cards with blood
                {
                    // This check applies only under blood casting. Without blood casting,
                    // magic-cost cards always pass here. With it, the cost may be covered by magic
                    // plus health minus 2, so magic 1 and health 4 allow a cost of up to 3.
                    if (card.Cost.Value > _player.Hero.CreatureStats.Magic && card.Cost.Value > _player.Hero.CreatureStats.Magic + _player.Hero.CreatureStats.Health - 2)
                        return false;
                }
                
            }
            return true;
        }
        #endregion

        #region saving/loading P3
        /* Probably not going to be used. Leaving in anyway to be safe. */
        public void OnSaveGamePreSerialize()
        {
            _serializedPlayerId = _player.Info.Id;
        }

        public void OnSaveGameDeserialized()
        {
            // safe after all. But this is used because sometimes in neetwork/getting end of game state, the references are not present

            _player = Game.Instance.GetPlayer(_serializedPlayerId);
            _aiPlayer = _player as AIPlayer;
        }
        #endregion
    }

}
