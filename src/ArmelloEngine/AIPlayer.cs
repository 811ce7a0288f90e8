/*
 * Runs a computer-controlled hero. At the first action of each turn it scores four meta strategies
 * from the board, swaps the matching trait sets into its own AIConfig, and sets a
 * MovementPlanner.MetaGoal position. Each TakeAction call then moves the hero one validated tile
 * along the planned path, until action points or the path run out. PlayerRelation scores are
 * changed by message handlers for kills, captured settlements and cards played on this hero, decay
 * each turn, and feed GetRelationScore. Most AI steps are sent as a Message carrying a
 * SimpleTransaction whose completion runs the step, and many steps run only on the game or combat
 * authority.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Opt-in serialization: only JsonProperty members are saved, so _aiConfig, Path, the encounter
    /// counter and all card burning state are rebuilt at run time rather than loaded.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AIPlayer : Player
    {
        /// <summary>
        /// Relation scores toward one player. InitRelations creates one entry for every player,
        /// this AI included, and GetRelation finds an entry by that player's hero.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        public class PlayerRelation
        {
            [JsonProperty]
            public PlayerId PlayerId;
            /// <summary>
            /// Raised by cooperative or beneficial cards played on this hero and lowered by harm.
            /// It decays by Forgetfulness at the start of each turn and is clamped at zero.
            /// </summary>
            [JsonProperty]
            public float Friendliness;
            /// <summary>
            /// Raised by kills, captured settlements, harmful cards and standing in the palace. It
            /// decays by Forgiveness each turn, is clamped at zero, and above 1.0 it makes
            /// CalculateMetaGoal chase that player.
            /// </summary>
            [JsonProperty]
            public float Hostility;
            /// <summary>
            /// The highest strategy weight that GetStrategy gave that player at this AI's last
            /// GetNewStrategy call. GetRelationScore subtracts half of it.
            /// </summary>
            [JsonProperty]
            public float WinProgress;
            /// <summary>
            /// Records whether PalaceRelationBonus is currently added to Hostility, so that
            /// entering the palace adds it once and leaving removes it once.
            /// </summary>
            [JsonProperty]
            public bool PalacePenalty;
        }

        /// <summary>
        /// The kind of target CalculateMetaGoal chose last. Only AttackKing changes what TakeAction
        /// does: the hero then tries to fight the King directly instead of following the path.
        /// </summary>
        public enum MetaGoal
        {
            None = 0,
            Quest,
            SpiritStone,
            AttackKing,
            DefendKing,
            Revenge
        }

        private ActiveMoveValidator _activeMoveValidator = new ActiveMoveValidator();

        /// <summary>
        /// Trait sets that ApplyTraits adds to _aiConfig while the matching meta strategy is active
        /// and removes when the strategy changes. Spirit and Assassin both include DungeonHunter
        /// and QuestHunter.
        /// </summary>
        public const AITrait PrestigeTraits  = AITrait.ProtectPalace;
        public const AITrait RotTraits       = AITrait.BaneHunter | AITrait.RotLover;
        public const AITrait SpiritTraits    = AITrait.StoneCircleUser | AITrait.DungeonHunter | AITrait.QuestHunter;
        public const AITrait AssassinTraits  = AITrait.DungeonHunter | AITrait.QuestHunter;

        /// <summary>
        /// Set by SetupFromRemotePlayer when the player this AI replaces was a RemotePlayer.
        /// </summary>
        public bool WasRemotePlayer { get; private set; }
        [JsonProperty]
        public CardPlayPlanner CardPlayPlanner;
        [JsonProperty]
        public AIMetaStrategy MetaStrategy { get; private set; }
        /// <summary>
        /// Weights that GetStrategy writes on every GetNewStrategy call, one slot per
        /// AIMetaStrategy value below Count.
        /// </summary>
        public float[] MetaStrategyWeights = new float[(int)AIMetaStrategy.Count];

        /// <summary>
        /// Tiles to walk, with _pathPos as the index of the next step. Replan rebuilds the path on
        /// each TakeAction unless a preset path is active.
        /// </summary>
        public List<Pos> Path { get; private set; }
        /// <summary>
        /// While true, Replan keeps the path given to SetPresetPath, so it is walked entry by
        /// entry. It is cleared whenever TakeAction ends the turn.
        /// </summary>
        private bool _presetPath;
        private int _pathPos;
        /// <summary>
        /// Counts PrepareToTakeAction calls this turn. StartTurn resets it, so only the first call
        /// of a turn runs the start-of-turn planning.
        /// </summary>
        private int _currentTurnActionCount;
        /// <summary>
        /// Retries already spent waiting on a busy target tile. PrepareToTakeAction resets it and
        /// TakeAction caps it at MaxActionReplanAttempts.
        /// </summary>
        private int _actionReplanAttempts;
        private const int MaxActionReplanAttempts = 3;
        /// <summary>
        /// This player's own config, built in InitMovementPlanner. Trait changes and palace side
        /// bonuses are written here.
        /// </summary>
        private AIConfig _aiConfig;
        public AIConfig AIConfig { get { return _aiConfig; } }
        [JsonProperty]
        private MetaGoal _metaGoal;
        [JsonProperty]
        private int _attackKingBody; // King stat representing when they should just start attacking instead of doing their other Meta Strategy goals
        [JsonProperty]
        private int _attackKingRound; // Round when King stat representing when they should just start attacking instead of doing their other Meta Strategy goals
        [JsonProperty]
        public AILevel AILevel = AILevel.Normal;
        /// <summary>
        /// True from StartCardBurning until CompleteCardBurning for this hero. CombatBurnCards and
        /// PerilBurnCards do nothing once it is false, so a queued burn step that fires late has no
        /// effect.
        /// </summary>
        private bool _burningCards;
        /// <summary>
        /// Dice still unresolved when burning started. Each combat burn lowers it by one, and
        /// CombatBurnCards stops burning when it reaches zero.
        /// </summary>
        private int _diceRemaining;
        /// <summary>
        /// Burn candidates in this order: do-not-use cards first, then cards that are neither
        /// preferred nor do-not-use. Preferred cards are never added.
        /// </summary>
        private List<Card> _burnCardsInHand;
        /// <summary>
        /// Cards that CalculatePerilBurnCards chose up front. PerilBurnCards burns them one step at
        /// a time from the front.
        /// </summary>
        private List<Card> _perilBurnCards;
        /// <summary>
        /// Combat passes that may still end without a burn before the AI rolls early. Passes that
        /// do burn a card do not use an attempt.
        /// </summary>
        private int _burnAttempts;
        [JsonProperty] 
        private InstanceId _serializedQuestTileInstanceId;
        private Tile _questTile;
        [JsonProperty]
        public PlayerRelation[] Relations = new PlayerRelation[0];
        /// <summary>
        /// Starts at int.MaxValue, so OnAnyEncounterEnded and OnAnyTurnStarted make no reactive
        /// card plans until the first StartTurn message resets it to zero.
        /// </summary>
        private int _encountersThisTurn = int.MaxValue;
        /// <summary>
        /// Both lists stay sorted and hold no duplicates, which lets lookup, insert and remove use
        /// BinarySearch.
        /// </summary>
        private List<GameDatabaseAssetId> _preferredCards = new List<GameDatabaseAssetId>();
        private List<GameDatabaseAssetId> _doNotUseCards = new List<GameDatabaseAssetId>();

        //                                     |_./|
        //     Don't cross the Message Streams!|o O |
        //                                     //_\\
        public class Message
        {
            /// <summary>
            /// Each message type is sent just before the matching AI step. Its SimpleTransaction
            /// carries that step as the completion, so a listener can accept the transaction to
            /// hold the step back and complete it later.
            /// </summary>
            public class PrepareToTakeAction : IMessage<PrepareToTakeAction, AIPlayer, SimpleTransaction> { }
            public class WaitForBusyCreature : IMessage<WaitForBusyCreature, AIPlayer, Pos, SimpleTransaction> { }
            public class PrepareToBurnCombatCard : IMessage<PrepareToBurnCombatCard, AIPlayer, SimpleTransaction> { }
            public class PrepareToRollDiceEarly : IMessage<PrepareToRollDiceEarly, AIPlayer, SimpleTransaction> { }
            public class PrepareToBurnPerilCard : IMessage<PrepareToBurnPerilCard, AIPlayer, SimpleTransaction> { }
            public class PrepareToCompleteQuest : IMessage<PrepareToCompleteQuest, AIPlayer, SimpleTransaction> { }
            /// <summary>
            /// The int is the number of cards RefillHand asked to draw.
            /// </summary>
            public class FinishedDrawingCards : IMessage<FinishedDrawingCards, AIPlayer, int, SimpleTransaction> { }
            /// <summary>
            /// Carries no transaction: it only reports that CalculateMetaGoal switched to
            /// AttackKing, with the strategy that led there.
            /// </summary>
            public class ReachedEndGameForStrategy : IMessage<ReachedEndGameForStrategy, AIPlayer, AIMetaStrategy> { }
            public class PrepareToEndTurn : IMessage<PrepareToEndTurn, AIPlayer, SimpleTransaction> { }
        }

        /// <summary>
        /// Leaves out the random King-attack thresholds and the CardPlayPlanner. Both are
        /// JsonProperty members, so a save can fill them.
        /// </summary>
        private AIPlayer() : base() { }

        /// <summary>
        /// Draws this AI's own King-attack thresholds from the game config with GameplayRandom, so
        /// different AIs turn on the King at different rounds or King health values.
        /// </summary>
        public AIPlayer(PlayerConfig config, AIConfig aiConfig) : base(PlayerType.AI, config, aiConfig)
        {
            CardPlayPlanner = new CardPlayPlanner(this);

            var gameConfig = Game.Instance.Config;
            // CalculateMetaGoal compares this value with Game.RoundIndex and the next one with the
            // King's current health.
            _attackKingRound = Game.Instance.GameplayRandom.Next(gameConfig.AttackKingMinRound - 1, gameConfig.AttackKingMaxRound);
            _attackKingBody = Game.Instance.GameplayRandom.Next(gameConfig.AttackKingMinHealth, gameConfig.AttackKingMaxHealth + 1);
        }

        /// <summary>
        /// Copies the five preferred and five do-not-use card lists from the config into the sorted
        /// sets. An asset id named in more than one list is stored once.
        /// </summary>
        public override void Init(AIConfig aiConfig)
        {
            base.Init(aiConfig);

            AddPreferredCards(aiConfig.PreferredItemCards.CardAssetIDs);
            AddPreferredCards(aiConfig.PreferredSpellCards.CardAssetIDs);
            AddPreferredCards(aiConfig.PreferredTrickeryCards.CardAssetIDs);
            AddPreferredCards(aiConfig.PreferredTreasureCards.CardAssetIDs);
            AddPreferredCards(aiConfig.PreferredFollowerCards.CardAssetIDs);

            AddDoNotUseCards(aiConfig.DoNotUseItemCards.CardAssetIDs);
            AddDoNotUseCards(aiConfig.DoNotUseSpellCards.CardAssetIDs);
            AddDoNotUseCards(aiConfig.DoNotUseTrickeryCards.CardAssetIDs);
            AddDoNotUseCards(aiConfig.DoNotUseTreasureCards.CardAssetIDs);
            AddDoNotUseCards(aiConfig.DoNotUseFollowerCards.CardAssetIDs);
        }

        /// <summary>
        /// The handlers registered here receive these messages for every creature, tile, quest and
        /// player, so each handler first filters down to what concerns this AI.
        /// </summary>
        public override void InitMessageRegister()
        {
            base.InitMessageRegister();

            // Relations can only be built once the player list is known, which is what
            // SetupPlayerList delivers.
            MessageRegister.Add<PlayerManager.Message.SetupPlayerList, List<Player>>(InitRelations);

            MessageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnAnyEncounterEnded);
            MessageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnAnyTurnStarted);

            MessageRegister.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction>(QuestSpawned);
            MessageRegister.Add<QuestManager.Message.EncounterQuest, Quest>(OnEncounterQuest);

            MessageRegister.Add<Creature.Message.StartCardBurning, Creature, CardBurnContext>(StartCardBurning);
            MessageRegister.Add<Creature.Message.CompleteCardBurning, Creature, CardBurnContext>(CompleteCardBurning);

            MessageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnDeathBegin);
            MessageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnSettlementCaptured);
            MessageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(OnCardPlayed);
        }

        /// <summary>
        /// Builds relations only when none exist, so relations restored from a save survive. The
        /// count comes from playerList, and each id is read from Game.Instance.Players at the same
        /// index.
        /// </summary>
        private void InitRelations(List<Player> playerList)
        {
            if (Relations == null || Relations.Length == 0)
            {
                Relations = new PlayerRelation[playerList.Count];
                for (var i = 0; i < Relations.Length; i++)
                {
                    Relations[i] = new PlayerRelation {PlayerId = Game.Instance.Players[i].Info.Id};
                }
            }
        }

        /// <summary>
        /// The planner receives the private _aiConfig instead of the shared config, so trait and
        /// palace bonus changes stay with this player.
        /// </summary>
        protected override void InitMovementPlanner(AIConfig aiConfig)
        {
            _aiConfig = new AIConfig(aiConfig);
            // The config's own base traits are applied first. GetNewStrategy later layers the
            // strategy trait sets on top.
            _aiConfig.ApplyTraits(_aiConfig.Traits, this, true);

            // All four palace sides start with the same bonus. CalculateMetaGoal later sets the
            // chosen entry side to -KingsPalaceBonus and the other three to 0.
            _aiConfig.KingsPalaceNorthAttackBonus = _aiConfig.KingsPalaceBonus;
            _aiConfig.KingsPalaceEastAttackBonus = _aiConfig.KingsPalaceBonus;
            _aiConfig.KingsPalaceSouthAttackBonus = _aiConfig.KingsPalaceBonus;
            _aiConfig.KingsPalaceWestAttackBonus = _aiConfig.KingsPalaceBonus;

            base.InitMovementPlanner(_aiConfig);
        }

        /// <summary>
        /// A non-negative BinarySearch result means the id is in the sorted list.
        /// </summary>
        public bool HasPreferredCard(GameDatabaseAssetId assetId)
        {
            int index = _preferredCards.BinarySearch(assetId);
            return index >= 0;
        }

        /// <summary>
        /// When an id is missing, BinarySearch returns the bitwise complement of its insert
        /// position. For example, list [3, 7] and id 5 give ~1, and ~index turns that back into 1,
        /// giving [3, 5, 7]. Ids already present are skipped.
        /// </summary>
        public void AddPreferredCards(List<GameDatabaseAssetId> assetIds)
        {
            foreach (var assetId in assetIds)
            {
                int index = _preferredCards.BinarySearch(assetId);
                if (index < 0)
                {
                    index = ~index;
                    _preferredCards.Insert(index, assetId);
                }
            }
        }

        /// <summary>
        /// Removing an id that is not in the list does nothing.
        /// </summary>
        public void RemovePreferredCard(GameDatabaseAssetId assetId)
        {
            int index = _preferredCards.BinarySearch(assetId);
            if (index >= 0)
            {
                _preferredCards.RemoveAt(index);
            }
        }

        /// <summary>
        /// Same sorted-list lookup as HasPreferredCard, on the do-not-use set.
        /// </summary>
        public bool HasDoNotUseCard(GameDatabaseAssetId assetId)
        {
            int index = _doNotUseCards.BinarySearch(assetId);
            return index >= 0;
        }

        /// <summary>
        /// Same sorted insert as AddPreferredCards, so the do-not-use set stays ordered and without
        /// duplicates.
        /// </summary>
        public void AddDoNotUseCards(List<GameDatabaseAssetId> assetIds)
        {
            foreach (var assetId in assetIds)
            {
                int index = _doNotUseCards.BinarySearch(assetId);
                if (index < 0)
                {
                    index = ~index;
                    _doNotUseCards.Insert(index, assetId);
                }
            }
        }

        /// <summary>
        /// Removing an id that is not in the set does nothing.
        /// </summary>
        public void RemoveDoNotUseCard(GameDatabaseAssetId assetId)
        {
            int index = _doNotUseCards.BinarySearch(assetId);
            if (index >= 0)
            {
                _doNotUseCards.RemoveAt(index);
            }
        }

        /// <summary>
        /// When another hero dies, hostility toward its player is reset to zero. When this hero
        /// dies from combat or a card, hostility rises only toward a player whose hero is the
        /// recorded killer and whose turn it currently is.
        /// </summary>
        private void OnDeathBegin(Creature creature, SimpleTransaction transaction)
        {
            if (creature != Hero)
            {
                var relation = GetRelation(creature as Hero);
                if (relation != null)
                {
                    relation.Hostility = 0f;
                }
                return;
            }
                
            if (Hero.CreatureStats.HealthChangeSource == CreatureHealthChangeSource.Combat ||
                Hero.CreatureStats.HealthChangeSource == CreatureHealthChangeSource.Card)
            {
                // Example: KillRelationBonus 1 adds 1 to hostility toward the killer's player and
                // takes 0.5 from friendliness.
                foreach (var relation in Relations)
                {
                    var player = Game.Instance.GetPlayer(relation.PlayerId);
                    if (player != null && player.Hero == Hero.CreatureStats.Killer && Game.Instance.TurnManager.Current == player)
                    {
                        relation.Hostility += _aiConfig.KillRelationBonus;
                        relation.Friendliness -= _aiConfig.KillRelationBonus * 0.5f;
                    }
                }
            }
        }

        private void OnLoseStatusEffect(Creature creature, StatusEffect statusEffect)
        {
            if (creature == Hero && statusEffect.Card != null && statusEffect.Card.IsCooperative)
            {
                var hero = statusEffect.CardSourceCreature as Hero;
                if (hero != null)
                {
                    var relation = GetRelation(hero);
                    if (relation != null)
                    {
                        relation.Friendliness -= _aiConfig.CooperativeCardRelationBonus;
                        relation.Hostility += _aiConfig.CooperativeCardRelationBonus * 0.5f;
                    }
                }
            }
        }

        /// <summary>
        /// Only captures that take a settlement away from this hero count. Toward the new owner's
        /// player, hostility rises by SettlementRelationBonus and friendliness falls by half of it.
        /// </summary>
        private void OnSettlementCaptured(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction transaction)
        {
            if (stateData.PreviousOwner == Hero)
            {
                var relation = GetRelation(stateData.Owner as Hero);
                if (relation != null)
                {
                    relation.Hostility += _aiConfig.SettlementRelationBonus;
                    relation.Friendliness -= _aiConfig.SettlementRelationBonus * 0.5f;
                }
            }
        }

        /// <summary>
        /// Reacts only to cards a Player plays on a creature owned by this AI. Cooperative cards
        /// move both scores by the full bonus. A card that CardPlayPlanner rates beneficial to this
        /// hero raises friendliness and lowers hostility by half the bonus. Any other card counts
        /// as harmful.
        /// </summary>
        private void OnCardPlayed(ITurnTaker turnTaker, Card card, Creature target, SimpleTransaction transaction)
        {
            var player = turnTaker as Player;
            if (player == null || target.GetTurnTaker() != this)
                return;
        
            var relation = GetRelation(player.Hero);
            if (relation != null)
            {
                if (card.IsCooperative)
                {
                    relation.Friendliness += _aiConfig.CooperativeCardRelationBonus;
                    relation.Hostility -= _aiConfig.CooperativeCardRelationBonus;
                }
                else if (CardPlayPlanner.IsBeneficialForTarget(card, Hero))
                {
                    relation.Friendliness += _aiConfig.BeneficialCardRelationBonus;
                    relation.Hostility -= (_aiConfig.BeneficialCardRelationBonus * 0.5f);
                }
                else
                {
                    relation.Hostility += _aiConfig.HarmfulCardRelationBonus;
                    relation.Friendliness -= (_aiConfig.HarmfulCardRelationBonus * 0.5f);
                }
            }
        }
        
        /// <summary>
        /// Linear scan that compares each relation's player's current hero with the given hero.
        /// Returns null when no relation's player owns that hero.
        /// </summary>
        public PlayerRelation GetRelation(Hero hero)
        {
            foreach (var relation in Relations)
            {
                var player = Game.Instance.GetPlayer(relation.PlayerId);
                if (player.Hero == hero)
                {
                    return relation;
                }
            }

            return null;
        }

        /// <summary>
        /// Positive scores mean a friendly creature and negative scores a hostile one. Heroes
        /// without a relation and any creature type not handled below score 0.
        /// </summary>
        public float GetRelationScore(Creature creature)
        {
            if (creature is Hero)
            {
                var relation = GetRelation((Hero)creature);
                if (relation != null)
                {
                    // Example: Friendliness 1, Hostility 0.5 and WinProgress 1.2 give 1 - 0.5 -
                    // 0.6 = -0.1.
                    var score = relation.Friendliness - relation.Hostility - relation.WinProgress / 2f;
                    
                    // Leading heroes are more dangerous
                    if (Game.Instance.PrestigeLeader == creature.GetTurnTaker())
                    {
                        // The lead is measured against the second entry of PlayerPrestigeRanking.
                        // For example, a lead of 3 with PrestigeLeaderPenalty 0.2 takes 0.6 off
                        // the score.
                        var secondRankPlayer = Game.Instance.GetPlayer(Game.Instance.PlayerPrestigeRanking[1]);
                        var secondRankPrestige = secondRankPlayer.Hero.CreatureStats.Prestige;
                        var prestigeLead = creature.CreatureStats.Prestige - secondRankPrestige;
                        score -= prestigeLead * AIConfig.PrestigeLeaderPenalty;
                    }

                    return score;
                }
            }
            else if (creature is KingsGuard)
            {
                // Under the Prestige strategy the King's guards count as allies (1). Otherwise
                // they score -1 when hostile to this hero and 0 when not.
                return MetaStrategy == AIMetaStrategy.Prestige ? 1 : creature.IsHostileTo(Hero) ? -1 : 0;
            }
            else if (creature is Bane)
            {
                // Banes always count as enemies.
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Swaps trait sets only when the chosen strategy differs from the current one. The old set
        /// is removed while MetaStrategy still names it, then the new set is added. Afterwards
        /// every relation's WinProgress is refreshed with the same scoring, run for that player.
        /// </summary>
        public void GetNewStrategy()
        {
            var metaStrategy = GetStrategy(Info.Id, MetaStrategyWeights);
            if (metaStrategy != MetaStrategy)
            {
                ApplyTraits(MetaStrategy, false);
                MetaStrategy = metaStrategy;
                ApplyTraits(MetaStrategy, true);
            }

            foreach (var relation in Relations)
            {
                // Each relation gets a fresh array. The strategy GetStrategy returns is ignored
                // and only the top weight is kept, so weights 0.4, 1.2, 0.7 and 0.5 give a
                // WinProgress of 1.2.
                var relationWinProgress = new float[(int)AIMetaStrategy.Count];
                GetStrategy(relation.PlayerId, relationWinProgress);
                relation.WinProgress = Mathf.Max(relationWinProgress);
            }
        }

        /// <summary>
        /// Scores Rot, Prestige, Spirit and Assassin for any player into the caller's array and
        /// returns the best one. The per-strategy config weights and the bonus for keeping the
        /// current strategy apply only when the player is an AIPlayer. Other players use a weight
        /// of 1.
        /// </summary>
        private static AIMetaStrategy GetStrategy(PlayerId playerId, float[] metaStrategyWeights)
        {
            Player player = Game.Instance.GetPlayer(playerId);
            AIPlayer aiPlayer = player as AIPlayer;

            // The rot estimate is the hero's rot, plus rot gained by paying card costs, plus one
            // for each card with the RotPath validator. For AI players, do-not-use cards are
            // skipped.
            int rot = player.Hero.CreatureStats.Rot;
            foreach (var card in player.Cards)
            {
                if (aiPlayer != null && aiPlayer.HasDoNotUseCard(card.AssetId))
                    continue;

                if (card.Cost.StatsType == CreatureStatsType.Rot && card.Cost.Type == CardCostType.Gain)
                {
                    rot += card.GetCurrentCostValue(player.Hero);
                }

                if (card.AIBeneficialValidator == AIBeneficialValidator.RotPath)
                {
                    rot++;
                }
            }
            
            // The divisor is the King's rot, but at least 2. For example, a rot estimate of 3
            // against King rot 3 gives 1.0 times MetaRotWeight.
            metaStrategyWeights[(int) AIMetaStrategy.Rot] = ((float) rot / Mathf.Max(Game.Instance.King.CreatureStats.Rot, 2)) * (aiPlayer == null ? 1 : aiPlayer._aiConfig.MetaRotWeight);
            // For the prestige leader this ratio is always 1, and 0.1 is then added per point of
            // lead: prestige 6 against 4 gives 1.2. Every other player's prestige weight is set to
            // 0.
            metaStrategyWeights[(int) AIMetaStrategy.Prestige] = (float) player.Hero.CreatureStats.Prestige /  Game.Instance.PrestigeLeader.Hero.CreatureStats.Prestige;
            if (Game.Instance.PrestigeLeader == player)
            {
                var secondRankPlayer = Game.Instance.GetPlayer(Game.Instance.PlayerPrestigeRanking[1]);
                metaStrategyWeights[(int)AIMetaStrategy.Prestige] += (player.Hero.CreatureStats.Prestige - secondRankPlayer.Hero.CreatureStats.Prestige) * 0.1f;
            }
            else
            {
                metaStrategyWeights[(int) AIMetaStrategy.Prestige] = 0;
            }
            metaStrategyWeights[(int) AIMetaStrategy.Prestige] *= (aiPlayer == null ? 1 : aiPlayer._aiConfig.MetaPrestigeWeight);
            // Stones are divided by 0.1 plus a term that grows with PhaseCount and is capped at
            // 3.3. At phase 7 the term is 7 / 14 * 4 = 2, so 2 stones score 2 / 2.1, about 0.95.
            // From phase 12 on, the divisor stays at 3.4.
            metaStrategyWeights[(int) AIMetaStrategy.Spirit] = ((player.Hero.CreatureStats.SpiritStones) / (0.1f + Mathf.Min(Game.Instance.TurnManager.PhaseCount / 14f * 4f, 3.3f)))* (aiPlayer == null ? 1 : aiPlayer._aiConfig.MetaSpiritWeight);
            // Corrupted Heroes can't possibly meet their goals of getting spirit stones, so should switch gears
            if (player.Hero.Corrupted.IsActive && player.Hero.CreatureStats.SpiritStones < 4)
            {
                metaStrategyWeights[(int)AIMetaStrategy.Spirit] = 0;
            }

            // Assassin MetaStrategy, the hope of being able to attack the King at the end is a decent one
            metaStrategyWeights[(int)AIMetaStrategy.Assassin] = 0.5f * (aiPlayer == null ? 1 : aiPlayer._aiConfig.MetaAssassinWeight);

            // AIs lean towards sticking to their current meta strategy
            if (aiPlayer != null)
            {
                // Example: a Rot AI whose Rot weight is 0.9 keeps Rot against a Spirit weight of
                // 1.0, because 0.9 + 0.2 = 1.1.
                metaStrategyWeights[(int)aiPlayer.MetaStrategy] += 0.2f;
            }

            // The scan runs from Prestige up to Count with a strict comparison, so on a tie the
            // strategy earlier in AIMetaStrategy wins. Prestige is also the result if no weight
            // beats float.MinValue.
            float maxWeight = float.MinValue;
            var metaStrategy = AIMetaStrategy.Prestige;
            for (var i = AIMetaStrategy.Prestige; i < AIMetaStrategy.Count; i++)
            {
                if (metaStrategyWeights[(int)i] > maxWeight)
                {
                    maxWeight = metaStrategyWeights[(int)i];
                    metaStrategy = i;
                }
            }

            return metaStrategy;
        }

        /// <summary>
        /// Strategy values without a case leave the traits unchanged.
        /// </summary>
        private void ApplyTraits(AIMetaStrategy metaStrategy, bool add)
        {
            switch (metaStrategy)
            {
                case AIMetaStrategy.Prestige:
                    _aiConfig.ApplyTraits(PrestigeTraits, this, add);
                    break;

                case AIMetaStrategy.Rot:
                    _aiConfig.ApplyTraits(RotTraits, this, add);
                    break;

                case AIMetaStrategy.Spirit:
                    _aiConfig.ApplyTraits(SpiritTraits, this, add);
                    break;

                case AIMetaStrategy.Assassin:
                    _aiConfig.ApplyTraits(AssassinTraits, this, add);
                    break;
            }
        }

        /// <summary>
        /// On the authority, counts hero encounters until MaxEncountersPerTurn is reached. Each
        /// counted encounter has a 1 in ChangeToUsePerilDivider chance to make CardPlayPlanner look
        /// for intercept plays; a divider of 4 gives 25%.
        /// </summary>
        private void OnAnyEncounterEnded(TileEncounter encounter, SimpleTransaction transaction)
        {
            if (Game.Instance.IsAuthority)
            {
                if (AILevel < AILevel.Normal) return;

                if (encounter.Creature is Hero && _encountersThisTurn < _aiConfig.MaxEncountersPerTurn)
                {
                    if (Game.Instance.GameplayRandom.Value() < 1f / _aiConfig.ChangeToUsePerilDivider)
                    {
                        CardPlayPlanner.RunForIntercepts();
                    }
                    _encountersThisTurn++;
                }
            }
        }

        /// <summary>
        /// At the start of another player's turn, the chance to plan card plays on creatures and
        /// intercepts grows with the unused encounter budget from the turn that just ended. The
        /// counter is then reset for the new turn.
        /// </summary>
        private void OnAnyTurnStarted(Player player, SimpleTransaction trans)
        {
            if (Game.Instance.IsAuthority)
            {
                if (_encountersThisTurn < _aiConfig.MaxEncountersPerTurn)
                {
                    if (AILevel < AILevel.Normal) return;

                    if (player != this && Game.Instance.GameplayRandom.Value() < (_aiConfig.MaxEncountersPerTurn - _encountersThisTurn) / _aiConfig.ChangeToUsePerilDivider)
                    {
                        CardPlayPlanner.RunForCreatures();
                        CardPlayPlanner.RunForIntercepts();
                    }
                }
                // The reset also happens when no plan was made. The only exception is a low AI
                // level returning early above while the counter is under the limit.
                _encountersThisTurn = 0;
            }
        }

        /// <summary>
        /// The counter is reset before base.StartTurn so that the first PrepareToTakeAction of the
        /// turn sees 0 and runs the start-of-turn planning.
        /// </summary>
        public override void StartTurn()
        {
            MovementPlanner.NewTurn();
            _currentTurnActionCount = 0;
            base.StartTurn();
        }

        /// <summary>
        /// Forecasts a fight without rolling. The side with more rot adds the other side's rot to
        /// its fight: own rot 3 against opponent rot 1 adds 1 to own fight, and equal rot adds
        /// nothing. Attacks are sword dice locked in by status effects plus half the fight, and
        /// blocks are locked shield dice plus a third. For example, fight 6 with one locked sword
        /// gives 4 attacks and 2 blocks.
        /// </summary>
        public EstimatedBattleInformation EstimateBattleInformation(Creature opponent)
        {
            var result = new EstimatedBattleInformation();

            var fight = Hero.CreatureStats.Fight;
            var oppFight = opponent.CreatureStats.Fight;
            var rot = Hero.CreatureStats.Rot;
            var oppRot = opponent.CreatureStats.Rot;
            if (oppRot < rot)
            {
                fight += oppRot;
            }
            else if (rot < oppRot)
            {
                oppFight += rot;
            }

            result.SelfAttack = GetAttacks(Hero) + fight / 2;
            result.OpponentAttack = GetAttacks(opponent) + oppFight / 2;
            result.SelfHealth = Hero.CreatureStats.Health;
            result.OpponentHealth = opponent.CreatureStats.Health;
            result.SelfBlocks = GetBlocks(Hero) + fight / 3;
            result.OpponentBlocks = GetBlocks(opponent) + oppFight / 3;

            return result;
        }

        /// <summary>
        /// Survival needs expected damage taken to stay strictly below current health.
        /// </summary>
        public bool EstimateSurviveBattle(EstimatedBattleInformation battleInfo)
        {
            return battleInfo.DamageToSelf < battleInfo.SelfHealth;
        }

        /// <summary>
        /// Winning here only means dealing more damage than is taken, so equal damage counts as not
        /// winning.
        /// </summary>
        public bool EstimateWinBattle(EstimatedBattleInformation battleInfo)
        {
            return battleInfo.DamageToOpponent > battleInfo.DamageToSelf;
        }

        /// <summary>
        /// A kill needs expected damage to reach the opponent's full current health.
        /// </summary>
        public bool EstimateKill(EstimatedBattleInformation battleInfo)
        {
            return battleInfo.DamageToOpponent >= battleInfo.OpponentHealth;
        }

        /// <summary>
        /// Counts Shield symbols among the extra locked dice of status effects that have a dice
        /// buff. GetAttacks below does the same for Sword.
        /// </summary>
        private int GetBlocks(Creature creature)
        {
            var blocks = 0;

            foreach (var statusEffect in creature.StatusEffectList.StatusEffects)
            {
                if (statusEffect.DoesHaveDiceBuff())
                {
                    foreach (var extraLockedDie in statusEffect.DiceBuff.ExtraLockedDice)
                    {
                        if (extraLockedDie == DiceSymbol.Shield)
                            blocks++;
                    }
                }
            }

            return blocks;
        }

        private int GetAttacks(Creature creature)
        {
            var attacks = 0;

            foreach (var statusEffect in creature.StatusEffectList.StatusEffects)
            {
                if (statusEffect.DoesHaveDiceBuff())
                {
                    foreach (var extraLockedDie in statusEffect.DiceBuff.ExtraLockedDice)
                    {
                        if (extraLockedDie == DiceSymbol.Sword)
                            attacks++;
                    }
                }
            }

            return attacks;
        }

        /// <summary>
        /// Sets _metaGoal and MovementPlanner.MetaGoal. It first decides whether to attack the
        /// King. A non-Prestige attacker then heads for a palace entry, and an attacking Prestige
        /// AI chases the nearest threat to the King. Otherwise the goal is, in turn, corrupted
        /// revenge, a spirit stone, the quest tile, and finally revenge against any player with
        /// hostility above 1.0.
        /// </summary>
        private void CalculateMetaGoal()
        {
            var game = Game.Instance;
            // Example: with a round threshold of 8 this holds from RoundIndex 8 on, or earlier
            // once the King's health drops below _attackKingBody.
            var attackKing = game.RoundIndex >= _attackKingRound || game.King.CreatureStats.Health < _attackKingBody;
            if (!game.IsPrologue)
            {
                var hasUnstabilizedKingTile = false;
                // A palace tile without a peril counts as unstabilized. One such tile is enough to
                // run the strategy checks below.
                foreach (var palaceTile in game.TileManager.GetPalaceTiles(false))
                {
                    if (!palaceTile.HasPeril())
                    {
                        hasUnstabilizedKingTile = true;
                    }
                }
                if (hasUnstabilizedKingTile)
                {
                    // * END GAME INIT*
                    switch (MetaStrategy)
                    {
                        // Just go!
                        case AIMetaStrategy.Prestige:
                            attackKing = true;
                            break;

                        case AIMetaStrategy.Rot:
                        case AIMetaStrategy.Assassin:
                            {
                                // If the AI isn't stable and can defeat the King, GO GO GO!
                                var battleInfo = EstimateBattleInformation(game.King);
                                // Attacks only when the estimate against the King says the hero
                                // both survives and kills.
                                if (EstimateSurviveBattle(battleInfo) && EstimateKill(battleInfo))
                                {
                                    attackKing = true;
                                }
                            }
                            break;

                        case AIMetaStrategy.Spirit:
                            // If you have a ton of spirit stones, you may be able to make a run at the King
                            if (Hero.CreatureStats.SpiritStones >= 4)
                            {
                                attackKing = true;
                            }
                            break;
                    }
                }
            }

            // Spirit strategized heroes should only be attacking when they have enough spirit stones
            if (MetaStrategy == AIMetaStrategy.Spirit)
            {
                // For Spirit this overrides every earlier decision, including round, King health
                // and prologue: the hero attacks with 4 or more spirit stones and otherwise does
                // not.
                attackKing = Hero.CreatureStats.SpiritStones >= 4;
            }

            if (attackKing && MetaStrategy != AIMetaStrategy.Prestige)
            {
                _metaGoal = MetaGoal.AttackKing;
                // * END GAME INIT*

                Message.ReachedEndGameForStrategy.Send(this, MetaStrategy);

                var palaceTiles = game.TileManager.GetPalaceTiles(false);
                var nonPerilledPalaceTiles = new List<Tile>();
                var nonHenchmanPerilledPalaceTiles = new List<Tile>();
                Tile candidateTile = null;
                var maxHenchmanStat = int.MinValue;
                // Sorts palace tiles into three groups: free tiles, tiles with a peril whose card
                // is not a PalacePeril, and PalacePeril tiles. Among the PalacePeril tiles, the
                // one whose guarding stat is this hero's highest becomes the fallback candidate.
                foreach (var palaceTile in palaceTiles)
                {
                    if (palaceTile.HasPeril())
                    {
                        var peril = palaceTile.Peril;
                        if (peril.Card.Type != CardType.PalacePeril)
                        {
                            nonHenchmanPerilledPalaceTiles.Add(palaceTile);
                        }
                        else
                        {
                            var henchmanStat = Hero.CreatureStats.GetStat(peril.CharacterStatsType);
                            if (henchmanStat > maxHenchmanStat)
                            {
                                candidateTile = palaceTile;
                                maxHenchmanStat = henchmanStat;
                            }
                        }
                    }
                    else
                    {
                        nonPerilledPalaceTiles.Add(palaceTile);
                    }
                }

                var questData = game.QuestManager.GetPlayerQuestDataForHero(Hero);
                // Priority: a random free palace tile first. Failing that, when the quest tier
                // count is reached, the active quest's tile becomes the goal, although a
                // PalacePeril candidate found above still replaces it further down. Failing both,
                // a random tile with a non-PalacePeril peril is used when no PalacePeril candidate
                // exists.
                if (nonPerilledPalaceTiles.Count > 0)
                {
                    candidateTile = nonPerilledPalaceTiles.Random(Game.Instance.GameplayRandom);
                }
                // If they don't have a quest or they can't find any non-Perilled/Henchmen-guarded tiles, then let's just enter the King's Palace without worrying about cleaning it up
                else if (questData.CurrentTier == game.Config.QuestManagerConfig.QuestTierCount)
                {
                    MovementPlanner.MetaGoal = questData.ActiveQuest.Tile.MapPos;
                }
                else if (candidateTile == null && nonHenchmanPerilledPalaceTiles.Count > 0)
                {
                    candidateTile = nonHenchmanPerilledPalaceTiles.Random(Game.Instance.GameplayRandom);
                }
                
                if (candidateTile != null)
                {
                    MovementPlanner.MetaGoal = candidateTile.MapPos;
                    // Only the chosen entry side gets -KingsPalaceBonus; the other three sides are
                    // set to 0.
                    _aiConfig.KingsPalaceNorthAttackBonus = candidateTile.Type == TileType.KingsPalaceNorth ? -_aiConfig.KingsPalaceBonus : 0;
                    _aiConfig.KingsPalaceEastAttackBonus = candidateTile.Type == TileType.KingsPalaceEast ? -_aiConfig.KingsPalaceBonus : 0;
                    _aiConfig.KingsPalaceSouthAttackBonus = candidateTile.Type == TileType.KingsPalaceSouth ? -_aiConfig.KingsPalaceBonus : 0;
                    _aiConfig.KingsPalaceWestAttackBonus = candidateTile.Type == TileType.KingsPalaceWest ? -_aiConfig.KingsPalaceBonus : 0;
                }
            }
            // Turtles have to BEAT vampires in a game they're trying to survive at all cost, since vampires will already go after the king, force them to turn back
            else if (attackKing && MetaStrategy == AIMetaStrategy.Prestige)
            {
                // * END GAME INIT*

                _metaGoal = MetaGoal.DefendKing;
                // Defending means heading for the other player with the lowest score: hex distance
                // to this hero plus 2.5 times their distance to the nearest palace tile,
                // truncated. For example, 3 tiles away and 2 from the palace scores 3 + 5 = 8,
                // which beats 2 away and 4 from the palace at 2 + 10 = 12.
                var minDistance = int.MaxValue;

                Player minDistancePlayer = null;
                var palaceTiles = Game.Instance.TileManager.GetPalaceTiles(false);
                foreach (var player in Game.Instance.Players)
                {
                    if (player == this)
                        continue;

                    var heroToMe = Pos.HexDistance(player.Hero.MapPos, Hero.MapPos);

                    // Discount players that are going to be a threat to the King before their turn ends
                    var palaceDistance = int.MaxValue;
                    foreach (var palaceTile in palaceTiles)
                    {
                        palaceDistance = Mathf.Min(Pos.HexDistance(palaceTile.MapPos, player.Hero.MapPos), palaceDistance);
                    }
                    heroToMe += (int)(palaceDistance * 2.5);

                    if (heroToMe < minDistance)
                    {
                        minDistance = heroToMe;
                        minDistancePlayer = player;
                    }
                }

                if (minDistancePlayer != null)
                {
                    MovementPlanner.MetaGoal = minDistancePlayer.Hero.MapPos;
                }
            }
            else
            {
                // A corrupted hero whose quest tile is a stone circle hunts instead: the nearest
                // hero with less rot than its own, or the nearest bane. Heroes are checked first
                // and the comparison is strict, so on equal distance the hero is kept.
                if (Hero.Corrupted.IsActive && _questTile != null && _questTile.Type == TileType.StoneCircle)
                {
                    var minDistance = int.MaxValue;
                    Creature minDistanceCreature = null;
                    foreach (var someHero in Game.Instance.Heroes)
                    {
                        if (someHero.CreatureStats.Rot < Hero.CreatureStats.Rot)
                        {
                            var distance = Pos.HexDistance(someHero.MapPos, Hero.MapPos);
                            if (distance < minDistance)
                            {
                                minDistance = distance;
                                minDistanceCreature = someHero;
                            }
                        }
                    }
                    foreach (var bane in Game.Instance.Banes)
                    {
                        var distance = Pos.HexDistance(bane.MapPos, Hero.MapPos);
                        if (distance < minDistance)
                        {
                            minDistance = distance;
                            minDistanceCreature = bane;
                        }
                    }

                    if (minDistanceCreature != null)
                    {
                        _metaGoal = MetaGoal.Revenge;
                        MovementPlanner.MetaGoal = minDistanceCreature.MapPos;
                        return;
                    }
                }

                if (MetaStrategy == AIMetaStrategy.Spirit)
                {
                    // Starts from the quest tile's distance. Any stone circle still holding a
                    // spirit stone at the same or a shorter distance replaces it, and later tiles
                    // win ties. With no quest tile and no such stone circle, the goal becomes
                    // Pos.InvalidPos.
                    var spiritStonePos = _questTile != null ? _questTile.MapPos : Pos.InvalidPos;
                    var spiritStoneDistance = spiritStonePos != Pos.InvalidPos ? Pos.HexDistance(Hero.MapPos, spiritStonePos) : int.MaxValue;

                    foreach (var stoneCircleTile in Game.Instance.TileManager.TilesByType[TileType.StoneCircle])
                    {
                        if (stoneCircleTile.StoneCircleHasSpiritStone())
                        {
                            var potentialDistance = Pos.HexDistance(Hero.MapPos, stoneCircleTile.MapPos);
                            if (potentialDistance <= spiritStoneDistance)
                            {
                                spiritStoneDistance = potentialDistance;
                                spiritStonePos = stoneCircleTile.MapPos;
                            }
                        }
                    }

                    // When the quest tile is itself the nearest stone circle with a stone, this
                    // branch does not return and the Quest goal below is used.
                    if (_questTile == null || spiritStonePos != _questTile.MapPos)
                    {
                        _metaGoal = MetaGoal.SpiritStone;
                        MovementPlanner.MetaGoal = spiritStonePos;
                        return;
                    }
                }

                if (_questTile != null)
                {
                    _metaGoal = MetaGoal.Quest;
                    MovementPlanner.MetaGoal = _questTile.MapPos;
                }
                else
                {
                    // This might just be an error state if something weird happens in setup, race conditions, etc.
                    Log.Warn(LogTag.AI, "AIPlayer doesn't have a current quest, so doesn't have anything to do!");
                }

                // Runs after the quest goal is set and replaces it. When several relations exceed
                // 1.0, the last one in Relations decides the target.
                foreach (var relation in Relations)
                {
                    // Hostility is pretty powerful, when you hit a threshold and should be going after someone who has attacked you twice (or a bi-weekly bully), send your AIs after them
                    if (relation.Hostility > 1.0f)
                    {
                        _metaGoal = MetaGoal.Revenge;
                        var player = Game.Instance.GetPlayer(relation.PlayerId);
                        MovementPlanner.MetaGoal = player.Hero.MapPos;
                    }
                }
            }
        }

        /// <summary>
        /// The count increases on every call. Start-of-turn planning runs only on the first call of
        /// a non-prologue turn, and only at AILevel Normal or above.
        /// </summary>
        public override void PrepareToTakeAction(System.Action onComplete)
        {
            if (!Game.Instance.IsPrologue)
            {
                // Process some stuff at the START of the turn
                if (_currentTurnActionCount++ == 0 && AILevel >= AILevel.Normal)
                {
                    // CalculateMetaGoal reads MetaStrategy, so GetNewStrategy has to run before
                    // it. Equipping and card planning also run after the strategy's traits have
                    // been swapped in.
                    GetNewStrategy();
                    EquipItems();
                    CardPlayPlanner.RunForSelf();

                    if (AILevel >= AILevel.Normal)
                    {
                        CardPlayPlanner.RunForCreatures();
                        CardPlayPlanner.RunForSettlements();
                    }
                    
                    CalculateMetaGoal();

                    foreach (var relation in Relations)
                    {
                        // Example: Hostility 0.3 with Forgiveness 0.1 drops to 0.2. If that
                        // player's hero has just entered the palace, PalaceRelationBonus is added
                        // and PalacePenalty is set; when the hero leaves, the bonus is subtracted
                        // again.
                        relation.Hostility -= AIConfig.Forgiveness;
                        relation.Friendliness -= AIConfig.Forgetfulness;

                        var player = Game.Instance.GetPlayer(relation.PlayerId);
                        if (player != null)
                        {
                            var tile = Game.Instance.TileManager.GetTile(player.Hero.MapPos);
                            var inPalace = tile.Category == TileCategory.Palace;
                            if (inPalace != relation.PalacePenalty)
                            {
                                relation.Hostility += inPalace ? AIConfig.PalaceRelationBonus : -AIConfig.PalaceRelationBonus;
                                relation.PalacePenalty = inPalace;
                            }
                        }

                        // The clamp runs after decay and the palace adjustment, so neither score
                        // stays below zero.
                        if (relation.Hostility < 0) relation.Hostility = 0;
                        if (relation.Friendliness < 0) relation.Friendliness = 0;
                    }
                }
            }

            // Each new action starts with a fresh set of busy-tile retries. If no listener accepts
            // the transaction, it is accepted and completed here so that onComplete still runs.
            _actionReplanAttempts = 0;
            SimpleTransaction t = SimpleTransaction.Create(onComplete);
            Message.PrepareToTakeAction.Send(this, t, LogTag.AI);
            if(!t.Accepted)
            {
                t.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Copies the positions and starts at the first entry. Replan leaves this path alone, so
        /// each TakeAction steps one entry further.
        /// </summary>
        public void SetPresetPath(Pos[] path)
        {
            _presetPath = true;
            Path = new List<Pos>(path);
            _pathPos = 0;
        }

        /// <summary>
        /// Skipped for a preset path or an AI level below Normal, which leaves Path unchanged.
        /// Otherwise the planner builds a new path from the current state and _pathPos restarts at
        /// 0, so each planned path is used only for its first step before TakeAction plans again.
        /// </summary>
        public void Replan()
        {
            if (_presetPath) return;
            if (AILevel < AILevel.Normal) return;

            var timer = new Stopwatch();
            timer.Start();
            Path = MovementPlanner.Path();
            timer.Stop();

            Log.Trace(LogTag.AI, "Planned AI Action: {0}ms{1}ns elapsed", timer.ElapsedMilliseconds, 1e9 * timer.ElapsedTicks / Stopwatch.Frequency);
            if (Path.Count > 0)
            {
                Log.Trace(LogTag.AI, "Path Length = {0}, next tile is {1}", Path.Count, Path[0]);
            }
            else
            {
                Log.Trace(LogTag.AI, "Path Length = {0}, no next tile (cuz' length is zero!)", Path.Count);
            }
            _pathPos = 0;
        }

        /// <summary>
        /// Takes at most one step per call. The turn ends when action points are gone, when a
        /// prologue-only AI has no preset path, or when the next tile is missing or fails
        /// validation. Every successful step sends a tile encounter and returns, and the next
        /// action arrives through PrepareToTakeAction.
        /// </summary>
        public override void TakeAction()
        {
            if (Hero.CreatureStats.ActionPoints > 0)
            {
                Replan();
            }
            else
            {
                _presetPath = false;
                PrepareToEndTurn();
                return;
            }

            if (AILevel == AILevel.PrologueFollowPresetPath && !_presetPath)
            {
                PrepareToEndTurn();
                return;
            }

            Log.Trace(LogTag.AI, "AI Taking Action: {0}", this);

            // With the AttackKing goal and a valid attack, the encounter targets the King's
            // position instead of the path.
            if (_metaGoal == MetaGoal.AttackKing && CanAttackKing())
            {
                NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.SendAsAuthority(Game.Instance.GenerateInstanceId(), Game.Instance.King.MapPos);
            }
            else
            {
                // _pathPos advances when the tile is read, before validation.
                var nextTile = Path != null && Path.Count > _pathPos ? Game.Instance.TileManager.GetTile(Path[_pathPos++]) : null;
                if (nextTile != null)
                {
                    var validationCode = _activeMoveValidator.Validate(new ActionCostPos {actionCost = nextTile.GetMovementCost(Hero.CreatureStats), pos = nextTile.MapPos}, ActiveMoveContext, null);
                    if (validationCode == ValidationCode.IsValid)
                    {
                        Log.Trace(LogTag.AI, "AI {0} is moving from {1} to {2}", Hero.AssetIdString, Hero.MapPos, nextTile.MapPos);
                        NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.SendAsAuthority(Game.Instance.GenerateInstanceId(), nextTile.MapPos);
                        return;
                    }
                    else if ((validationCode == ValidationCode.OccupyingTargetBusy || validationCode == ValidationCode.Busy ||
                              validationCode == ValidationCode.IsOccupiedByInvalidBattler) && _actionReplanAttempts < MaxActionReplanAttempts)
                    {
                        _actionReplanAttempts++;
                        var t = SimpleTransaction.Create(TakeAction);
                        Message.WaitForBusyCreature.Send(this, nextTile.MapPos, t, LogTag.AI);
                        if (!t.Accepted)
                        {
                            t.AcceptAndComplete();
                        }
                        return;
                    }
                }

                if (nextTile == null)
                {
                    Log.Trace(LogTag.AI, "No move tile. (Likely end of path.) Ending turn");
                }
                else
                {
                    // Validation runs again here only to put the failure code in the log.
                    Log.Trace(LogTag.AI, "Action move validator failed. Target tile was {0}, reason {1}. Ending turn", nextTile, _activeMoveValidator.Validate(new ActionCostPos {actionCost = nextTile.GetMovementCost(Hero.CreatureStats), pos = nextTile.MapPos}, ActiveMoveContext, null));
                }

                _presetPath = false;
                PrepareToEndTurn();
            }
        }

        /// <summary>
        /// Only the authority ends the turn. Completing the transaction sends the EndTurn network
        /// event for this turn taker.
        /// </summary>
        private void PrepareToEndTurn()
        {
            if (Game.Instance.IsAuthority)
            {
                var t = SimpleTransaction.Create(() => NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority(Id));
                Message.PrepareToEndTurn.Send(this, t);
                if (!t.Accepted)
                {
                    t.AcceptAndComplete();
                }
            }
        }

        /// <summary>
        /// Checks that an action costing one point is allowed and then that combat against
        /// King.KingPos is valid, both in ActiveMoveContext. The second check runs only if the
        /// first passes.
        /// </summary>
        public bool CanAttackKing()
        {
            const int distance = 1;
            var actionValidator = new ActionValidator();
            var combatValidator = new CombatValidator();
            
            var validationCode = actionValidator.Validate(distance, ActiveMoveContext, null);
            if (validationCode == ValidationCode.IsValid)
                validationCode = combatValidator.Validate(King.KingPos, ActiveMoveContext, null);
            
            Log.Trace(LogTag.Player, "AttackKing: Combat OnTurn Validator: {0}", validationCode);
            return validationCode == ValidationCode.IsValid;
        }

        /// <summary>
        /// Only this AI's own quests count. The tile is stored and the goal recalculated at once,
        /// so movement turns toward the new quest.
        /// </summary>
        private void QuestSpawned(Quest quest, SimpleTransaction transaction)
        {
            if (quest.Player == this)
            {
                _questTile = quest.Tile;
                Log.Trace(LogTag.AI, "New quest for {0}; mapPos = {1}", this, _questTile.MapPos);
                CalculateMetaGoal();
            }
        }

        /// <summary>
        /// After the base draw, the authority tops the hand up to capacity and reports the count.
        /// The transaction's completion sends PlayerDrawCardsFromDecksComplete.
        /// </summary>
        public override void DrawCardsFromDecks(GameFlowTransaction drawCardsTransaction)
        {
            base.DrawCardsFromDecks(drawCardsTransaction);

            if(Game.Instance.IsAuthority)
            {
                var toVerify = RefillHand();
                var t = SimpleTransaction.Create(() => NetworkGameEvent<NetworkGameEvents.PlayerDrawCardsFromDecksComplete>.SendAsAuthority());
                Message.FinishedDrawingCards.Send(this, toVerify, t);
                if (!t.Accepted)
                {
                    t.AcceptAndComplete();
                }
            }
        }

        /// <summary>
        /// The transaction's completion reports the forced choice for this player.
        /// ChooseRandomRumour accepts and completes that transaction itself.
        /// </summary>
        public override void ForceChooseRumour(GameFlowTransaction forceChooseRumourTransaction = null)
        {
            base.ForceChooseRumour(forceChooseRumourTransaction);

            if (Game.Instance.IsAuthority)
            {
                var t = SimpleTransaction.Create(() => NetworkGameEvent<NetworkGameEvents.PlayerForceChooseRumourComplete, PlayerId>.SendAsAuthority(Info.Id));
                ChooseRandomRumour(t);
            }
        }

        /// <summary>
        /// Picks the rumour that holds the single best-scoring quest action, with the first rumour
        /// as the default. When there are no current rumours nothing is selected, but the
        /// transaction is still completed.
        /// </summary>
        protected override void ChooseRandomRumour(SimpleTransaction chooseRumourTransaction)
        {
            chooseRumourTransaction.Accept();

            var questData = Game.Instance.QuestManager.GetPlayerQuestData(this);
            var rumorList = questData.CurrentRumours;
            if (rumorList != null)
            {
                // Choose the Rumour whose quest actions score best
                var minimumRequirement = rumorList[0];
                var maxScore = float.MinValue;
                foreach (var rumor in rumorList)
                {
                    foreach (var action in rumor.QuestInfo.Actions)
                    {
                        var score = ScoreQuestAction(action);
                        if (score > maxScore)
                        {
                            maxScore = score;
                            minimumRequirement = rumor;
                        }
                    }
                }

                Game.Instance.QuestManager.HandleRumourSelected(this, minimumRequirement);
            }

            chooseRumourTransaction.Complete();
        }

        /// <summary>
        /// Adds the default outcome's reward score to the success outcome's reward score when the
        /// action has one.
        /// </summary>
        private float ScoreQuestAction(QuestAction questAction)
        {
            var score = ScoreQuestReward(questAction.DefaultOutcome.AdditionalReward);

            if (questAction.TestSuccessOutcome != null && questAction.TestSuccessOutcome.AdditionalReward != null)
            {
                score += ScoreQuestReward(questAction.TestSuccessOutcome.AdditionalReward);
            }

            return score;
        }

        /// <summary>
        /// Fetch cards from the decks in order to fill up the hand
        /// </summary>
        /// <returns>The number of cards to draw to refilled the hand</returns>
        private int RefillHand()
        {
            // Draws CardCapacity minus the cards in hand, so a full hand draws nothing. For each
            // card, a value in [0, total chance) picks the deck: below DrawItemChance gives Item,
            // up to DrawItemChance plus DrawTrickeryChance gives Trickery, and above that gives
            // Spell. With chances of 0.5 item, 0.3 trickery and 0.2 spell, a roll of 0.6 draws
            // Trickery and 0.85 draws Spell.
            if (Game.Instance.IsAuthority)
            {
                var cardToDraw = CardCapacity - Cards.Count;

                for (int i = 0; i < cardToDraw; ++i)
                {
                    float totalChance = _aiConfig.DrawItemChance + _aiConfig.DrawSpellChance + _aiConfig.DrawTrickeryChance;
                    float randomVal = Game.Instance.GameplayRandom.Value() * totalChance;

                    CardType chosenType = CardType.Item;

                    if (randomVal > _aiConfig.DrawItemChance)
                    {
                        chosenType = CardType.Trickery;
                    }
                    if (randomVal > _aiConfig.DrawItemChance + _aiConfig.DrawTrickeryChance)
                    {
                        chosenType = CardType.Spell;
                    }
                    DrawNextCardFromDeckAsAuthority(chosenType, CardSource.Draw, CardDisplayState.Idle);
                }

                return cardToDraw;
            }
            return 0;
        }

        // @android_reject_begin {DisableAIForAndroid}
        private void EquipItems()
        {
            // Runs nine AIEquipCard passes in a fixed order. Preferred treasures go first into
            // empty item slots and over plain items or plain treasures, then plain treasures, then
            // followers, then items. Only the authority equips.
            if (Game.Instance.IsAuthority)
            {
                // NOTE: This used to attempt to equip more than 1 card per frame, but since equipping a card will welcome you to go to LOCKDOWN mode and the AIPlayer attempting to equip things will keep trying
                // to equip things when it can't equip things anymore, the game tends to lock in LOCKDOWN mode, simply stopping card equip message after card equip message.  I compromised by having alteredSlots
                // track if you've already tried to equip anything in the equipTypeSlots, which will then prevent any further card equip messages (and maybe even speeds up the AI in general since there are far
                // less card play messages to be had).  In the worst case scenario, the cost is that a player will have to "unintelligently" try to find which card should be played into the good slot so long 
                // as the card is low enough in priority from all of the other slots.
                var alteredSlots = new List<int>();
                // Follower slots are tracked separately because AIEquipCard indexes
                // EquippedFollowerSlots for followers, so their slot numbers overlap with item
                // slot numbers.
                var alteredFollowerSlots = new List<int>();
                // The working copy lets equipped cards be dropped without touching Cards, so each
                // card is offered for equipping at most once per call.
                var availableCards = new List<Card>(Cards);

                // * Equip preferred Equip Cards onto equippedItemSlots, equipping preferred cards over regular ones, nuking regular items over non-equal items *
                // * Equip preferred Equip Cards onto open slots equippedItemSlots *
                AIEquipCard(ref availableCards, ref alteredSlots, CardType.Treasure, true, CardType.Item, false);

                // * Equip preferred Equip Cards onto equipped Item Slots over regular Items *
                AIEquipCard(ref availableCards, ref alteredSlots, CardType.Treasure, true, CardType.Item, true);

                // * Equip preferred Equip Cards onto equipped Treasures slots over regular Treasures *
                AIEquipCard(ref availableCards, ref alteredSlots, CardType.Treasure, true, CardType.Treasure, false);

                // * Equip reg Equip Cards onto open equippedItemSlots *
                AIEquipCard(ref availableCards, ref alteredSlots, CardType.Treasure, false, CardType.Item, false);

                // * Equip reg Equip Cards onto equipped Item Slots over regular Items *
                AIEquipCard(ref availableCards, ref alteredSlots, CardType.Treasure, false, CardType.Item, true);

                // * Equip preferred Follower Cards onto equippedFollowerSlots, equipping preferred cards over regular ones *
                AIEquipCard(ref availableCards, ref alteredFollowerSlots, CardType.Follower, true, CardType.Follower, false);

                // * Equip reg Follower Cards onto available slots over preferred ones *
                AIEquipCard(ref availableCards, ref alteredFollowerSlots, CardType.Follower, false, CardType.Invalid, false);

                // * Equip preferred Regular Items onto equippedItemSlots, equipping preferred cards over regular ones *
                AIEquipCard(ref availableCards, ref alteredSlots, CardType.Item, true, CardType.Item, false);

                // * Equip reg Item Cards onto available slots over preferred ones *
                AIEquipCard(ref availableCards, ref alteredSlots, CardType.Item, false, CardType.Invalid, false);
            }
        }

        /// <summary>
        /// Walks cardList backwards so that RemoveAt(i) does not skip cards. A card qualifies when
        /// it has cardType, its preferred status equals preferred, and it is not do-not-use. The
        /// slot scan skips slots already altered and stops at the first slot that is empty or holds
        /// an equipOver card whose preferred status equals overPreferred.
        /// </summary>
        private void AIEquipCard(ref List<Card> cardList, ref List<int> alteredSlots, CardType cardType, bool preferred, CardType equipOver, bool overPreferred)
        {
            for (int i = cardList.Count - 1; i >= 0; i--)
            {
                var card = cardList[i];

                if (card.Type == cardType && HasPreferredCard(card.AssetId) == preferred && !HasDoNotUseCard(card.AssetId))
                {
                    var indices = new List<int>();

                    var equipSlots = cardType == CardType.Follower ? Creature.EquippedFollowerSlots : Creature.EquippedItemSlots;

                    for (int j = 0; j < equipSlots.Length; j++)
                    {
                        if (alteredSlots.Contains(j)) continue;

                        Card slotCard = equipSlots[j];

                        if (slotCard == null)
                        {
                            indices.Clear();
                            indices.Add(j);
                            break;
                        }
                        // With equipOver set to Invalid, a pass only fills empty slots, unless an
                        // equipped card itself reports type Invalid.
                        if (slotCard.Type == equipOver && HasPreferredCard(slotCard.AssetId) == overPreferred)
                        {
                            indices.Add(j);
                            break;
                        }
                    }

                    if (indices.Count > 0 && CanEquipCard(card))
                    {
                        // NOTE: Choosing a random position from the candidates avoids accidental biases and infinite loops if an item is deemed equip-able at more than one position at random.
                        var choiceIndex = indices.Random(Game.Instance.GameplayRandom);
                        alteredSlots.Add(choiceIndex);
                        // The slot is marked as altered before the authority answers, so a
                        // rejected equip still keeps that slot out of later passes in the same
                        // call.
                        NetworkGameEvent<NetworkGameEvents.PlayerAttemptEquipCard, PlayerId, InstanceId, int>.SendToAuthority(Info.Id, card.InstanceId, choiceIndex);
                        cardList.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Only cards whose action is Equip or Follower are passed to EquipCardValidator, built
        /// with default options for this player and card.
        /// </summary>
        private bool CanEquipCard(Card card)
        {
            if (card.Action != CardAction.Equip && card.Action != CardAction.Follower)
                return false;

            var context = EquipCardValidator.MakeContext(this, card);
            var validator = new EquipCardValidator.Builder().Build();
            var code = validator.Validate(card, context);

            return code == ValidationCode.IsValid;
        }
        // @android_reject_end

        private void StartCardBurning(Creature creature, CardBurnContext cardBurnContext)
        {
            // Handles burning for this hero only. A combat burn runs on the combat authority and a
            // peril burn on the game authority. Both fill _burnCardsInHand and then start a chain
            // of burn steps, each one sent through a transaction.
            if (creature != Hero)
                return;

            // * Handle NPC Card Burning *
            if (cardBurnContext == CardBurnContext.Battle && Game.Instance.Combat.IsCombatAuthority)
            {
                // An ambushed hero burns nothing and asks to roll dice straight away.
                if (!Game.Instance.Combat.WasAmbushed(Hero))
                {
                    Log.Trace(LogTag.AI, "StartCardBurning for {0} - Starting off Combat Burn Cards", Creature.AssetIdString);

                    _burningCards = true;
                    _diceRemaining = Hero.CurrentDiceRollConfig.RollResolver.UnresolvedCount;

                    _burnCardsInHand = new List<Card>();
                    _burnAttempts = 3;

                    // Do-not-use cards are added first because CombatBurnCards takes the first
                    // matching card from the front of the list.
                    foreach (var card in Cards)
                    {
                        if (HasDoNotUseCard(card.AssetId))
                        {
                            _burnCardsInHand.Add(card);
                        }
                    }
                    // @android_reject_begin {DisableAIForAndroid}
                    foreach (var card in Cards)
                    {
                        var assetId = card.AssetId;
                        if (!HasDoNotUseCard(assetId) && !HasPreferredCard(assetId))
                        {
                            _burnCardsInHand.Add(card);
                        }
                    }
                    // @android_reject_end
                    Log.Trace(LogTag.AI, "Burn Cards In Hand: ");
                    foreach (var card in _burnCardsInHand)
                    {
                        Log.Trace(LogTag.AI, "Card {0}, symbol:{1}", card.AssetIdString, card.Symbol);
                    }

                    // CombatBurnCards is the completion, so a listener can delay the first burn
                    // pass.
                    var t = SimpleTransaction.Create(CombatBurnCards);
                    Message.PrepareToBurnCombatCard.Send(this, t, LogTag.AI);
                    if (!t.Accepted)
                    {
                        t.AcceptAndComplete();
                    }
                }
                else
                {
                    Log.Trace(LogTag.AI, "StartCardBurning - creature {0} ambushed, not attempting to burn any cards", Creature.AssetIdString);
                    NetworkGameEvent<NetworkGameEvents.AIPlayerRollDiceEarly, PlayerId>.SendAsAuthority(Info.Id);
                }
            }

            // * Handle Peril Card Burning *
            if (cardBurnContext == CardBurnContext.Perils && Game.Instance.IsAuthority)
            {
                // @android_reject_begin {DisableAIForAndroid}
                Log.Trace(LogTag.AI, "StartCardBurning for {0} - Starting off Peril Burn Cards", Creature.AssetIdString);

                _burningCards = true;
                _diceRemaining = Hero.CurrentDiceRollConfig.RollResolver.UnresolvedCount;

                _burnCardsInHand = new List<Card>();
                _burnAttempts = 1; // We are going to burn cards to match the peril, and if we don't end up having that matching card, that should be it

                foreach (var card in Cards)
                {
                    if (HasDoNotUseCard(card.AssetId))
                    {
                        _burnCardsInHand.Add(card);
                    }
                }

                foreach (var card in Cards)
                {
                    var assetId = card.AssetId;
                    if (!HasDoNotUseCard(assetId) && !HasPreferredCard(assetId))
                    {
                        _burnCardsInHand.Add(card);
                    }
                }

                Log.Trace(LogTag.AI, "Burn Cards In Hand: ");
                foreach (var card in _burnCardsInHand)
                {
                    Log.Trace(LogTag.AI, "Card {0}, symbol:{1}", card.AssetIdString, card.Symbol);
                }

                // The whole peril burn queue is decided once, before any card is burned.
                _perilBurnCards = CalculatePerilBurnCards();

                var t = SimpleTransaction.Create(PerilBurnCards);
                Message.PrepareToBurnPerilCard.Send(this, t, LogTag.AI);
                if (!t.Accepted)
                {
                    t.AcceptAndComplete();
                }
                // @android_reject_end
            }
        }

        /// <summary>
        /// Acts only while a roll is in progress and this side holds roll authority. Completing the
        /// transaction calls RollDiceEarly on the creature.
        /// </summary>
        public void PrepareToRollDiceEarly()
        {
            if (Creature.CurrentDiceRollConfig != null && Creature.CurrentDiceRollConfig.IsRollAuthority)
            {
                var t = SimpleTransaction.Create(() => Creature.RollDiceEarly());
                Message.PrepareToRollDiceEarly.Send(this, t, LogTag.AI);
                if (!t.Accepted)
                {
                    t.AcceptAndComplete();
                }
            }
        }

        /// <summary>
        /// Clears the burning flag for this hero so that any pending combat or peril burn step
        /// stops.
        /// </summary>
        private void CompleteCardBurning(Creature creature, CardBurnContext cardBurnContext)
        {
            if (creature == Hero)
            {
                _burningCards = false;
            }
        }

        #region CombatBurnCards
        /// <summary>
        /// Each pass estimates the rest of the fight, picks one resolution (Block, Pierce or Hit)
        /// to aim for, and burns at most one matching card. It then either queues the next pass,
        /// rolls early, or stops when no dice remain.
        /// </summary>
        private void CombatBurnCards()
        {
            if (!_burningCards)
                return;

            Log.Trace(LogTag.AI, "AI {0} - CombatBurnCards", Creature.AssetIdString);

            var opponent = Game.Instance.Combat.GetOpponent(Hero);
            var opponentDiceRollConfig = opponent.CurrentDiceRollConfig;

            var opponentResolutions = opponentDiceRollConfig.RollResolver.Results;
            var selfResolutions = Hero.CurrentDiceRollConfig.RollResolver.Results;

            var damageToSelf = 0;
            var pierceToSelf = 0;
            var damageToOpponent = 0;
            var pierceToOpponent = 0;

            // The second call reads damageToOpponent as the first call left it, so these calls
            // must stay in this order. The first call adds only pierceToSelf and damageToOpponent;
            // damageToSelf is set by the second call.
            ResolveSymbolsToDamage(opponentResolutions, ref damageToSelf, ref pierceToSelf, ref damageToOpponent);
            ResolveSymbolsToDamage(selfResolutions, ref damageToOpponent, ref pierceToOpponent, ref damageToSelf);

            // Offset the damage by dice we and the opponent may be rolling later
            damageToSelf += Mathf.CeilToInt(opponentDiceRollConfig.RollResolver.UnresolvedCount * 0.6f - Hero.CurrentDiceRollConfig.RollResolver.UnresolvedCount / 6f);
            damageToOpponent += Mathf.CeilToInt(Hero.CurrentDiceRollConfig.RollResolver.UnresolvedCount * 0.4f - opponentDiceRollConfig.RollResolver.UnresolvedCount / 5f);

            var burnCardsHits = 0;
            var burnCardsBlocks = 0;
            var burnCardsPierces = 0;

            foreach (var card in _burnCardsInHand)
            {
                var resolution = Hero.CurrentDiceRollConfig.RollResolver.ResolveSymbol(card.Symbol, RollResolveType.Burned, card.Type).Resolution;

                switch (resolution)
                {
                    case SymbolResolver.Resolution.Hit:
                        burnCardsHits++;
                        break;

                    case SymbolResolver.Resolution.Pierce:
                        burnCardsPierces++;
                        break;
                    case SymbolResolver.Resolution.Block:
                        burnCardsBlocks++;
                        break;
                }
            }

            // No more cards can be counted toward a resolution than there are dice left to
            // replace.
            burnCardsHits = Mathf.Min(burnCardsHits, _diceRemaining);
            burnCardsPierces = Mathf.Min(burnCardsPierces, _diceRemaining);
            burnCardsBlocks = Mathf.Min(burnCardsBlocks, _diceRemaining);

            // * Determine what will have the Highest Priority *
            var highestPriorityResolution = SymbolResolver.Resolution.Miss;

            // Priority order: Block when blocks turn lethal damage into survivable damage; Pierce
            // while the opponent would survive and a pierce card exists; Hit while damage stays
            // below opponent health plus 2; Block when damage is positive but already survivable.
            // For example, health 5, no pierce cards, 2 block cards and 6 expected damage give 6 >
            // 5 and 6 <= 7, so Block.
            var healthForBlock = Creature.CreatureStats.Health - burnCardsPierces;
            if (healthForBlock > 0 && damageToSelf > healthForBlock && damageToSelf <= healthForBlock + burnCardsBlocks)
            {
                highestPriorityResolution = SymbolResolver.Resolution.Block;
            }
            else if (Mathf.Max(0, damageToOpponent) + pierceToOpponent < opponent.CreatureStats.Health && burnCardsPierces > 0)
            {
                highestPriorityResolution = SymbolResolver.Resolution.Pierce;
            }
            else if (damageToOpponent + pierceToOpponent < opponent.CreatureStats.Health + 2 &&
                     opponent.CreatureStats.Health > pierceToOpponent && damageToOpponent + burnCardsHits > 0 && burnCardsHits > 0)
            {
                highestPriorityResolution = SymbolResolver.Resolution.Hit;
            }
            else if (healthForBlock > 0 && damageToSelf < healthForBlock && damageToSelf > 0 && burnCardsBlocks > 0)
            {
                highestPriorityResolution = SymbolResolver.Resolution.Block;
            }

            Log.Trace(LogTag.AI, "Burn priority is {0}", highestPriorityResolution);

            // * Search a card to handle that priority *
            var burning = false;

            if (highestPriorityResolution != SymbolResolver.Resolution.Miss)
            {
                // The first card in the list whose burned resolution matches the priority is
                // burned, and only one card is burned per pass.
                for (var i = 0; i < _burnCardsInHand.Count; i++)
                {
                    var card = _burnCardsInHand[i];

                    if (_diceRemaining <= 0)
                        break;

                    var resolution = Hero.CurrentDiceRollConfig.RollResolver.ResolveSymbol(card.Symbol, RollResolveType.Burned,
                        card.Type).Resolution;
                    if (resolution != highestPriorityResolution)
                        continue;

                    var assetId = card.AssetId;
                    Log.Trace(LogTag.AI, "Burn priority is {0}, card priority {1}", highestPriorityResolution, HasDoNotUseCard(assetId) ? "DoNotUse" : HasPreferredCard(assetId) ? "Preferred" : "None");

                    Log.Trace(LogTag.AI, "AICardActionsController: Burning a card! diceRemaining == {0}, diceRollConfig.RollResolver.UnresolvedCount == {1}", _diceRemaining, Hero.CurrentDiceRollConfig.RollResolver.UnresolvedCount);
                    BurnCard(card);

                    burning = true;
                    _burnCardsInHand.Remove(card);
                    _diceRemaining--;

                    break;
                }
            }

            // * If there are no more dice to roll, terminate *
            if (_diceRemaining <= 0)
                return;

            // * Check whether it's needed to keep burning cards *
            if (!burning && --_burnAttempts <= 0)
            {
                // Only passes that burn nothing use up an attempt. With 3 attempts, the third pass
                // without a burn sends the early roll. When dice run out, the method returns above
                // without requesting an early roll.
                NetworkGameEvent<NetworkGameEvents.AIPlayerRollDiceEarly, PlayerId>.SendAsAuthority(Info.Id);
            }
            else
            {
                // * Delay the next step *
                var t = SimpleTransaction.Create(CombatBurnCards);
                Message.PrepareToBurnCombatCard.Send(this, t, LogTag.AI);
                if (!t.Accepted)
                {
                    t.AcceptAndComplete();
                }
            }
        }
        #endregion

        #region PerilBurnCards
        private List<Card> CalculatePerilBurnCards()
        {
            Log.Trace(LogTag.AI, "AI {0} - CalculatePerilBurnCards", Creature.AssetIdString);

            // * Build a List of Cards we'll use to Burn against the Peril *
            var burnCards = new List<Card>();

            // * Api initial declarations *
            var slots = Game.Instance.ActivePerilChallenge.Peril.DieSlots;
            // Both arrays are indexed together per slot: slots holds the fill state and symbols
            // the symbol that slot needs.
            var symbols = Game.Instance.ActivePerilChallenge.Peril.PerilSymbols;
            var slotFulfilled = new bool[slots.Length];
            var canBeFulfilledAmount = 0;
            var alreadyMatchedAmount = 0;

            Log.Trace(LogTag.AI, "Facing peril with {0} symbols", slots.Length);
            for (var i = 0; i < slots.Length; ++i)
            {
                // Slots already filled count as matched. slotFulfilled is then reused to mark
                // slots a burn card could fill.
                slotFulfilled[i] = slots[i] != Peril.PerilDieSlot.Unfulfilled;
                if (slotFulfilled[i])
                    ++alreadyMatchedAmount;

                Log.Trace(LogTag.AI, "Symbol {0} - {1}", slots[i], (slotFulfilled[i] ? "already matched" : "not matched yet"));
            }
            Log.Trace(LogTag.AI, "Total already matched: {0}", alreadyMatchedAmount);

            // * Search through the burn cards to find symbols that may match the Peril *
            // NOTE: This only goes through the burnCardsInHand list, since we don't want to burn Preferred cards here or do anything that could burn big, HIGH PRIORITY cards
            // This burnCardsInHand, unless my implementation acts up or AI preferences are changed, should be filled with low priority cards to burn.
            foreach (var card in _burnCardsInHand)
            {
                // After this loop, canBeFulfilledAmount is the number of unmatched slots whose
                // symbol appears on at least one burn candidate.
                for (var i = 0; i < slots.Length; ++i)
                {
                    if (!slotFulfilled[i] && symbols[i] == card.Symbol)
                    {
                        Log.Trace(LogTag.AI, "Symbol {0} can be matched by a card in hand", symbols[i]);
                        slotFulfilled[i] = true;
                        ++canBeFulfilledAmount;
                    }
                }
            }

            Log.Trace(LogTag.AI, "Found {0} symbols in burn cards that can match the peril (including already matched)", canBeFulfilledAmount);

            // Calculate the minimum amount of dices needed to roll for not wasting any time to attempt it.
            // Currently we'll just burn cards if we at least can match all symbols (but also take into account symbols that already match) and roll at least a marginal amount of dice more,
            // unless we are facing a Henchman Perils - those we want to handle regardless!
            var needToBurn = Mathf.CeilToInt((slots.Length - alreadyMatchedAmount) * 1.5f - _diceRemaining);
            // needToBurn comes from the line above. With 3 unmatched slots, none matched and 3
            // dice, it is ceil(4.5 - 3) = 2, so cards are burned when at least 2 slots can be
            // matched. With 5 dice it is ceil(-0.5) = 0, and nothing is burned unless the peril is
            // a PalacePeril.
            Log.Trace(LogTag.AI, "needToBurn: {0} symbolsCanMatch: {1}", needToBurn, canBeFulfilledAmount);

            if ((needToBurn > 0 && needToBurn <= canBeFulfilledAmount) || Game.Instance.ActivePerilChallenge.Peril.Card.Type == CardType.PalacePeril)
            {
                // The walk goes backwards, so cards at the end of the list, the neutral ones, are
                // considered before do-not-use cards. Each card is queued for at most one slot.
                for (var i = _burnCardsInHand.Count - 1; i >= 0; --i)
                {
                    var card = _burnCardsInHand[i];

                    if (_diceRemaining <= 0)
                    {
                        Log.Trace(LogTag.AI, "First _diceRemaining({0}) <= 0 - break", _diceRemaining);
                        break;
                    }

                    if (needToBurn <= 0)
                    {
                        Log.Trace(LogTag.AI, "needToBurn({0}) <= 0 - break", needToBurn);
                        break;
                    }

                    for (var j = 0; j < slots.Length; ++j)
                    {
                        if (slots[j] == Peril.PerilDieSlot.Unfulfilled && card.Symbol == symbols[j])
                        {
                            Log.Trace(LogTag.AI, "Adding card {0}({1}) to peril burn queue with symbol {2} to match peril! diceRemaining == {3}, diceRollConfig.RollResolver.UnresolvedCount == {4}", card.AssetIdString, card.InstanceId, card.Symbol, _diceRemaining, Hero.CurrentDiceRollConfig.RollResolver.UnresolvedCount);
                            burnCards.Add(card);
                            _burnCardsInHand.Remove(card);
                            --needToBurn;
                            break;
                        }
                    }
                }
            }
            else
            {
                Log.Trace(LogTag.AI, "Didn't want to burn a card.");
            }

            return burnCards;
        }

        /// <summary>
        /// Burns the head of the queue, drops it from the burn candidates, and queues itself again
        /// through PrepareToBurnPerilCard. When the queue is empty or missing, it requests the
        /// early roll instead.
        /// </summary>
        private void PerilBurnCards()
        {
            if (!_burningCards)
            {
                return;
            }

            Log.Trace(LogTag.AI, "AI {0} - PerilBurnCards", Creature.AssetIdString);

            // * Verify context and step *
            if (_perilBurnCards != null && _perilBurnCards.Count > 0)
            {
                var card = _perilBurnCards[0];
                _perilBurnCards.Remove(card);
                Log.Trace(LogTag.AI, "Burning card {0}({1}) with symbol {2} to match peril! diceRemaining == {3}, diceRollConfig.RollResolver.UnresolvedCount == {4}", card.AssetIdString, card.InstanceId, card.Symbol, _diceRemaining, Hero.CurrentDiceRollConfig.RollResolver.UnresolvedCount);
                BurnCard(card);
                _burnCardsInHand.Remove(card);

                var t = SimpleTransaction.Create(PerilBurnCards);
                Message.PrepareToBurnPerilCard.Send(this, t, LogTag.AI);
                if (!t.Accepted)
                {
                    t.AcceptAndComplete();
                }
            }
            else
            {
                Log.Trace(LogTag.AI, "Rolling dice early!");
                NetworkGameEvent<NetworkGameEvents.AIPlayerRollDiceEarly, PlayerId>.SendAsAuthority(Info.Id);
            }
        }
        #endregion

        // NOTE: Only resolve Peril and Combat symbols against Combat symbols, and will behave as if the symbols are damaging or blocking the opponent
        // based on what the original dealer son the other symbols have
        // This is important to not feed the opponent by Silence & Block or Critical Hit & Pierce etc.
        //
        // (The logic looks misleading, but it works.)
        private static void ResolveSymbolsToDamage(IEnumerable<SymbolResolver.Resolution> resolutions, ref int damageFromDealer, ref int pierceFromDealer, ref int damageToDealer)
        {
            // damageFromDealer is only read: it seeds a running total that the last line writes
            // into damageToDealer. For example, all three refs at 0 with Hit, Hit, Block give temp
            // 2 and damageToDealer -1, then damageToDealer = min(0, -1 + 0) + 2 = 1, with
            // damageFromDealer and pierceFromDealer still 0.
            var tempDamageFromDealer = damageFromDealer;
            // Resolve palace peril or opponent combat symbols
            foreach (var resolution in resolutions)
            {
                switch (resolution)
                {
                    case SymbolResolver.Resolution.Hit:
                        tempDamageFromDealer++;
                        break;

                    case SymbolResolver.Resolution.Pierce:
                        pierceFromDealer++;
                        break;

                    case SymbolResolver.Resolution.Block:
                        damageToDealer--;
                        break;
                }
            }

            // Compensate critical damage - since we basically count the opponent roll's criticals three times:
            // - during the block calculation
            // - during the pierce calculation
            // - during the hit calculation
            // Which may lead to evaluate the future damage too optimistic in threshold scenarios, they may be more likely to hit our AI
            damageToDealer = Mathf.Min(0, damageToDealer + pierceFromDealer) + tempDamageFromDealer;
        }

        /// <summary>
        /// Only this player's quest, and only on the authority. Completing the transaction runs
        /// FinishQuest.
        /// </summary>
        private void OnEncounterQuest(Quest quest)
        {
            if (quest.Player.Id == Id && Game.Instance.IsAuthority)
            {
                var t = SimpleTransaction.Create(() => FinishQuest(quest));
                Message.PrepareToCompleteQuest.Send(this, t);
                if (!t.Accepted)
                {
                    t.AcceptAndComplete();
                }
            }
        }

        private void FinishQuest(Quest quest)
        {
            // The random pick stands only if no action scores above float.MinValue. Otherwise the
            // loop replaces it with the best-scoring action, and the earliest one wins ties.
            quest.SelectedAction = quest.PotentialActionList.Random(Game.Instance.GameplayRandom);

            // Score quest rewards to pick the best one
            var maxScore = float.MinValue;
            foreach (var questAction in quest.PotentialActionList)
            {
                var score = ScoreQuestAction(questAction);
                if (score > maxScore)
                {
                    maxScore = score;
                    quest.SelectedAction = questAction;
                }
            }

            // The outcome is resolved with a transaction that has no completion before the quest
            // manager closes the active quest.
            SimpleTransaction t = SimpleTransaction.Create(null);
            quest.ResolveQuestOutcome(t);

            Game.Instance.QuestManager.CompleteActiveQuest();
        }

        /// <summary>
        /// Scores one reward. A specific card scores 5, plus 20 if preferred, minus 15 if
        /// do-not-use. A full heal scores only below half Body: at Health 3 of Body 8 it scores 10
        /// / 3. Palace entry scores 15 and a random card 5.
        /// </summary>
        private float ScoreQuestReward(QuestRewardInfo questRewardInfo)
        {
            var score = 0f;
            switch (questRewardInfo.Type)
            {
                case QuestRewardType.SpecificCard:
                    {
                        score += 5f;
                        if (HasPreferredCard(questRewardInfo.CardAssetId))
                        {
                            score += 20f;
                        }
                        if (HasDoNotUseCard(questRewardInfo.CardAssetId))
                        {
                            score -= 15f;
                        }
                        break;
                    }

                case QuestRewardType.FullHeal:
                    {
                        if (Hero.CreatureStats.Health < Hero.CreatureStats.Body / 2)
                        {
                            score += 10f / Hero.CreatureStats.Health;
                        }
                        break;
                    }

                case QuestRewardType.PalaceEntry:
                    {
                        score += 15f;
                        break;
                    }

                case QuestRewardType.RandomCard:
                    {
                        score += 5f;
                        break;
                    }

                case QuestRewardType.Stat:
                    switch (questRewardInfo.StatType)
                    {
                        case CreatureStatsType.Fight:
                        case CreatureStatsType.Health:
                        case CreatureStatsType.Body:
                        case CreatureStatsType.Wits:
                        case CreatureStatsType.Spirit:
                            {
                                // A stat reward scores the current stat times the reward. Wits
                                // counts double when Wits is at least Spirit, and Spirit counts
                                // double when Spirit is at least Wits. For example, Wits 4, Spirit
                                // 3 and +1 Wits score 4 * 1 * 2 = 8, while Fight 3 with +1 scores
                                // 3.
                                score += Hero.CreatureStats.GetStat(questRewardInfo.StatType) * questRewardInfo.StatValue * ((questRewardInfo.StatType == CreatureStatsType.Wits && Hero.CreatureStats.Wits >= Hero.CreatureStats.Spirit || (questRewardInfo.StatType == CreatureStatsType.Spirit && Hero.CreatureStats.Spirit >= Hero.CreatureStats.Wits)) ? 2 : 1);
                                break;
                            }
                        case CreatureStatsType.Magic:
                            {
                                score += questRewardInfo.StatValue;
                                break;
                            }

                        case CreatureStatsType.Rot:
                            {
                                // Rot gives damage, but also costs magic - and we'll probably rather avoid rot as long as we aren't Rot-hunting
                                score += questRewardInfo.StatValue * ((MetaStrategy == AIMetaStrategy.Rot) ? 1 : -1);
                                break;
                            }

                        case CreatureStatsType.Gold:
                            {
                                score += questRewardInfo.StatValue * 2;
                                break;
                            }

                        case CreatureStatsType.SpiritStones:
                            {
                                // Each spirit stone scores 5, or 27 under the Spirit strategy.
                                score += questRewardInfo.StatValue * 5;
                                if (MetaStrategy == AIMetaStrategy.Spirit)
                                {
                                    score += questRewardInfo.StatValue * 22;
                                }
                                break;
                            }

                        case CreatureStatsType.Prestige:
                            {
                                score += questRewardInfo.StatValue * 2;
                                break;
                            }

                        case CreatureStatsType.RefillActionPoints:
                            {
                                score += questRewardInfo.StatValue * 10;
                                break;
                            }
                    }
                    break;
            }

            return score;
        }

        /// <summary>
        /// Takes over from a disconnected player. It copies the gameplay record and points
        /// _questTile at the inherited active quest's tile, so CalculateMetaGoal has a target.
        /// </summary>
        public override void SetupFromRemotePlayer(Player disconnectedPlayer)
        {
            WasRemotePlayer = disconnectedPlayer is RemotePlayer;
            base.SetupFromRemotePlayer(disconnectedPlayer);

            GameplayRecord.SyncRecordDetails(disconnectedPlayer.GameplayRecord);

            var questData = Game.Instance.QuestManager.GetPlayerQuestData(this);
            var quest = questData?.ActiveQuest;
            if (quest != null)
            {
                _questTile = quest.Tile;
            }
        }

        /// <summary>
        /// The quest tile is saved by instance id, or InstanceId.Invalid when there is none.
        /// </summary>
        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();
            CardPlayPlanner.OnSaveGamePreSerialize();
            _serializedQuestTileInstanceId = _questTile?.InstanceId ?? InstanceId.Invalid;
        }

        /// <summary>
        /// The quest tile is looked up again by id. The current strategy's traits are re-added
        /// because _aiConfig is not a JsonProperty member and only MetaStrategy comes back from the
        /// save.
        /// </summary>
        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();
            _questTile = Game.Instance.TileManager.GetTileByInstanceId(_serializedQuestTileInstanceId);
            ApplyTraits(MetaStrategy, true);
            CardPlayPlanner.OnSaveGameDeserialized();
        }
    }
}
