/*
 * Holds the analytics data for one game as it is played, then flattens it into a list of named
 * events when the game ends. ActiveGameAnalyticsData.Init builds counter containers for the local
 * player, for each AI player in single player, and for banes, and gameplay hooks then update those
 * counters. Finish records the result and updates the session's win and loss counts. Building a
 * FinishedGameAnalyticsData then calls ConvertToFinishedData, which walks every container, and
 * each container's Convert calls StoreNewEvent with a creature id, a prefix of base arguments and
 * its own trailing name parts. Both game classes are saved with Json.NET opt-in serialization, so
 * only [JsonProperty] members persist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;

using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public partial class AnalyticsController : MonoBehaviourSingleton<AnalyticsController>
    {
        #region Analytics Event Data Objects

        partial class HeroPowerEventsData
        {
            /// <summary>
            /// Emits one event holding the activation count kept in the other part of this partial
            /// class, with "Hero Power" / "Activation Count" appended to the caller's base
            /// arguments.
            /// </summary>
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                finishedData.StoreNewEvent(_activationCount, creatureAssetIdString, baseArgs, "Hero Power", "Activation Count");
            }
        }

        /// <summary>
        /// Records, for each game state the player reaches, the round index at which it was first
        /// reached.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        class GameStateAchievedEventsData
        {
            /// <summary>
            /// A key exists only for states that have been reached. Its value is
            /// Game.Instance.RoundIndex at the first report.
            /// </summary>
            [JsonProperty] Dictionary<AchievableGameState, int> _turnsToAchieveState;

            /// <summary>
            /// Leaves the dictionary null, so Init must run before StateAchieved or Convert on a
            /// fresh object. After loading a save, Json.NET fills the field from the stored data
            /// instead.
            /// </summary>
            public GameStateAchievedEventsData()
            {

            }

            public void Init()
            {
                _turnsToAchieveState = new Dictionary<AchievableGameState, int>();
            }

            public void StateAchieved(AchievableGameState state)
            {
                // Only the first report of a state counts. If a state is reached in round 4 and
                // again in round 7, the stored value stays 4.
                if (!_turnsToAchieveState.ContainsKey(state))
                {
                    _turnsToAchieveState.Add(state, Game.Instance.RoundIndex);
                }
            }

            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                // A state that was never reached emits no event at all, not a zero.
                foreach (var gameStateEntry in _turnsToAchieveState)
                {
                    var stateString = gameStateEntry.Key.ToString();
                    // The state enum's name becomes the last part of the event name, so renaming
                    // an enum member changes the emitted event names.
                    finishedData.StoreNewEvent(gameStateEntry.Value, creatureAssetIdString, baseArgs, "Rounds To Achieve State", stateString);
                }
            }
        }

        /// <summary>
        /// Counts bounties applied to this player, and how they were removed: claimed by each other
        /// hero, or removed without a hero claim.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        class BountyEventsData
        {
            [JsonProperty] int _appliedCount;
            /// <summary>
            /// Keyed by the hero asset id of every other player present at Init, starting at 0.
            /// This player's own hero is never a key.
            /// </summary>
            [JsonProperty] SerializableDictionary<string, int> _removedByHero;
            [JsonProperty] int _removedNotByHeroCount;

            public BountyEventsData()
            {

            }

            /// <summary>
            /// Must run after Game.Instance.Players is populated, because the set of valid claimers
            /// is fixed here and never grows later.
            /// </summary>
            public void Init(Player player)
            {
                _appliedCount = 0;

                // Add all other players in the game for bounty claims.
                _removedByHero = new SerializableDictionary<string, int>();
                foreach (Player otherPlayer in Game.Instance.Players)
                {
                    if (otherPlayer != player)
                    {
                        _removedByHero.Add(otherPlayer.Hero.AssetIdString, 0);
                    }
                }

                _removedNotByHeroCount = 0;
            }

            public void AddBountyAppliedEvent()
            {
                _appliedCount++;
            }

            public void AddBountyClearedEvent()
            {
                _removedNotByHeroCount++;
            }

            public void AddBountyClaimedEvent(Hero claimer)
            {
                // A claimer missing from the dictionary, such as this player's own hero or one
                // added after Init, is logged and not counted anywhere, including in the totals.
                if (_removedByHero.ContainsKey(claimer.AssetIdString))
                {
                    _removedByHero[claimer.AssetIdString]++;
                }
                else
                {
                    Log.Warn("Creature {0} is not a valid bounty claimer.", claimer.AssetIdString);
                }
            }

            /// <summary>
            /// Emits the applied count, one event per claimer, the claimed total, the unclaimed
            /// count and an overall removed total. For example, with claims {A: 2, B: 1} and 3
            /// unclaimed removals, it emits A=2, B=1, claimed Total=3, Not Claimed=3 and removed
            /// Total=6.
            /// </summary>
            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                finishedData.StoreNewEvent(_appliedCount, creatureAssetIdString, baseArgs, "Bounty", "Applied");

                int totalRemovedByHero = 0;
                foreach (KeyValuePair<string, int> removedByHeroEntry in _removedByHero)
                {
                    totalRemovedByHero += removedByHeroEntry.Value;
                    finishedData.StoreNewEvent(removedByHeroEntry.Value, creatureAssetIdString, baseArgs, "Bounty", "Removed", "Claimed By Hero", removedByHeroEntry.Key);
                }

                finishedData.StoreNewEvent(totalRemovedByHero, creatureAssetIdString, baseArgs, "Bounty", "Removed", "Claimed By Hero", "Total");
                finishedData.StoreNewEvent(_removedNotByHeroCount, creatureAssetIdString, baseArgs, "Bounty", "Removed", "Not Claimed By Hero");

                int totalRemoved = totalRemovedByHero + _removedNotByHeroCount;
                finishedData.StoreNewEvent(totalRemoved, creatureAssetIdString, baseArgs, "Bounty", "Removed", "Total");
            }
        }

        /// <summary>
        /// Extra data kept only for AI players: which meta strategies reached their end game, and
        /// how the AI won, if it did.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        class AIPlayerEventsData
        {
            [JsonProperty] SerializableDictionary<AIMetaStrategy, bool> _hasReachedEndGameForStrategy;

            [JsonProperty] Game.VictoryType? _victoryType;

            public AIPlayerEventsData()
            {

            }

            public void Init()
            {
                _hasReachedEndGameForStrategy = new SerializableDictionary<AIMetaStrategy, bool>();
                // Gives every AIMetaStrategy value a false flag except Count. Count therefore
                // never gets a flag or an event.
                foreach (AIMetaStrategy meta in Enum.GetValues(typeof(AIMetaStrategy)))
                {
                    if (meta != AIMetaStrategy.Count)
                    {
                        _hasReachedEndGameForStrategy.Add(meta, false);
                    }
                }
            }

            public void AddEndGameReachedEvent(AIMetaStrategy strategy)
            {
                // The flag only ever goes from false to true, and repeated reports have no further
                // effect.
                if (!_hasReachedEndGameForStrategy[strategy])
                {
                    _hasReachedEndGameForStrategy[strategy] = true;
                }
            }

            public void AddAIVictoryEvent(Game.VictoryType victoryType)
            {
                // The last call wins. A null value means that no AI victory was recorded for this
                // player.
                _victoryType = victoryType;
            }

            public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
            {
                foreach (KeyValuePair<AIMetaStrategy, bool> reachedEvent in _hasReachedEndGameForStrategy)
                {
                    var reachedEndGameForStrategy = reachedEvent.Key;
                    // Emits one 0/1 event per strategy, so strategies that never reached their end
                    // game still report 0.
                    finishedData.StoreNewEvent(reachedEvent.Value ? 1 : 0, creatureAssetIdString, baseArgs, "Victory Paths", "Reached End Game For Strategy", reachedEndGameForStrategy.ToString());
                }

                // When a victory was recorded, this emits a one-hot set: 1 for the recorded
                // victory type and 0 for every other VictoryType value. With no victory, none of
                // these events is emitted.
                if (_victoryType != null)
                {
                    foreach (Game.VictoryType victoryType in Enum.GetValues(typeof(Game.VictoryType)))
                    {
                        finishedData.StoreNewEvent(_victoryType == victoryType ? 1 : 0, creatureAssetIdString, baseArgs, "Victory Paths", "Victory", victoryType.ToString());
                    }
                }

                // Loss is 1 exactly when no victory type was recorded, so it is 1 in every game
                // the AI did not win through AddAIVictoryEvent.
                finishedData.StoreNewEvent(_victoryType == null ? 1 : 0, creatureAssetIdString, baseArgs, "Victory Paths", "Loss");
            }
        }

        /// <summary>
        /// Groups every per-player event container, so one instance covers the local player or one
        /// AI player.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        class PlayerGameplayData
        {
            [JsonProperty]
            public MiscCardEventsData MiscCardEvents;
            [JsonProperty]
            public CardsPlayedEventsData CardsPlayedEvents;
            [JsonProperty]
            public CardsObtainedEventsData CardsObtainedEvents;
            [JsonProperty]
            public DeathEventsData DeathEvents;
            [JsonProperty]
            public DeathEventsData KillEvents;
            /// <summary>
            /// Holds one entry for each value of PerilEventType, created in Init.
            /// </summary>
            [JsonProperty]
            public SerializableDictionary<PerilEventType, PerilEventsData> PerilEventsByEventType;
            /// <summary>
            /// Holds entries only for the stat types listed in
            /// ActiveGameAnalyticsData.TrackedStats. Other stat types have no entry.
            /// </summary>
            [JsonProperty]
            public SerializableDictionary<CreatureStatsType, CreatureStatsEventsData> StatsEventsByStatsType;
            [JsonProperty]
            public SettlementEventsData SettlementEvents;
            [JsonProperty]
            public GameEventsData GameEvents;
            [JsonProperty]
            public QuestEventsData QuestEvents;
            [JsonProperty]
            public EncounterEventsData EncounterEvents;
            [JsonProperty]
            public CombatEventsData CombatEvents;
            [JsonProperty]
            public TurnEventsData TurnEvents;
            [JsonProperty]
            public TileEventsData TileEvents;
            [JsonProperty]
            public HeroPowerEventsData HeroPowerEvents;
            [JsonProperty]
            public GameStateAchievedEventsData GameStateAchievedEvents;
            [JsonProperty]
            public BountyEventsData BountyEvents;
            [JsonProperty]
            public AIPlayerEventsData AiPlayerEvents;

            public PlayerGameplayData()
            {

            }

            /// <summary>
            /// Creates and initialises every container. The player is passed on to the death, kill,
            /// combat and bounty data, which depend on who the other players are.
            /// </summary>
            public void Init(Player player)
            {
                MiscCardEvents = new MiscCardEventsData();
                MiscCardEvents.Init();

                CardsPlayedEvents = new CardsPlayedEventsData();
                CardsPlayedEvents.Init();

                CardsObtainedEvents = new CardsObtainedEventsData();
                CardsObtainedEvents.Init();

                // Deaths and kills share one class and differ only by the DeathEventType given to
                // the constructor.
                DeathEvents = new DeathEventsData(DeathEventType.Deaths);
                DeathEvents.Init(player);

                KillEvents = new DeathEventsData(DeathEventType.Kills);
                KillEvents.Init(player);

                PerilEventsByEventType = new SerializableDictionary<PerilEventType, PerilEventsData>();
                // Adds every enum value, so PerilEventIncrement can index any defined
                // PerilEventType directly.
                foreach (PerilEventType eventType in Enum.GetValues(typeof(PerilEventType)))
                {
                    var perilEvent = new PerilEventsData(eventType);
                    perilEvent.Init();
                    PerilEventsByEventType.Add(eventType, perilEvent);
                }

                StatsEventsByStatsType = new SerializableDictionary<CreatureStatsType, CreatureStatsEventsData>();
                // Reads the static TrackedStats list at the moment Init runs, so changing that
                // list only affects data initialised afterwards.
                foreach (CreatureStatsType statsType in ActiveGameAnalyticsData.TrackedStats)
                {
                    var statsEvents = new CreatureStatsEventsData(statsType);
                    statsEvents.Init();
                    StatsEventsByStatsType.Add(statsType, statsEvents);
                }

                SettlementEvents = new SettlementEventsData();
                SettlementEvents.Init();

                GameEvents = new GameEventsData();
                GameEvents.Init();

                QuestEvents = new QuestEventsData();
                QuestEvents.Init();

                EncounterEvents = new EncounterEventsData();
                EncounterEvents.Init();

                CombatEvents = new CombatEventsData();
                CombatEvents.Init(player);

                TurnEvents = new TurnEventsData();
                TurnEvents.Init();

                TileEvents = new TileEventsData();
                TileEvents.Init();

                HeroPowerEvents = new HeroPowerEventsData();
                HeroPowerEvents.Init();

                GameStateAchievedEvents = new GameStateAchievedEventsData();
                GameStateAchievedEvents.Init();

                BountyEvents = new BountyEventsData();
                BountyEvents.Init(player);

                // AI-only data is created only for AIPlayer instances. For the local player it
                // stays null, which is why ConvertToFinishedData checks it for null.
                if (player is AIPlayer)
                {
                    AiPlayerEvents = new AIPlayerEventsData();
                    AiPlayerEvents.Init();
                }
            }

            /// <summary>
            /// Sends the increment to the container for that peril type, which passes the card on
            /// to IncrementForPeril.
            /// </summary>
            public void PerilEventIncrement(PerilEventType type, Card card)
            {
                PerilEventsByEventType[type].IncrementForPeril(card);
            }

            /// <summary>
            /// Writes every container's events under the given creature id and base arguments, in a
            /// fixed order. It can be called several times with different base arguments, and each
            /// call appends a full, separate set of events.
            /// </summary>
            public void ConvertToFinishedData(FinishedGameAnalyticsData finishedData, string heroAssetIdString, string[] baseArgs)
            {
                MiscCardEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                CardsPlayedEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                CardsObtainedEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                DeathEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                KillEvents.Convert(finishedData, heroAssetIdString, baseArgs);

                foreach (PerilEventsData perilEvents in PerilEventsByEventType.Values)
                {
                    perilEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                }

                foreach (CreatureStatsEventsData statsEvents in StatsEventsByStatsType.Values)
                {
                    statsEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                }

                SettlementEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                GameEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                QuestEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                EncounterEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                CombatEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                TurnEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                TileEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                HeroPowerEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                GameStateAchievedEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                BountyEvents.Convert(finishedData, heroAssetIdString, baseArgs);

                // Null for non-AI players, so no Victory Paths events are emitted for the local
                // player.
                if (AiPlayerEvents != null)
                {
                    AiPlayerEvents.Convert(finishedData, heroAssetIdString, baseArgs);
                }
            }
        }

        /// <summary>
        /// Counts bane spawns, bane deaths, and the heroes and Kings Guard that banes killed, for
        /// all banes in the game together.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        class BaneGameplayData
        {
            [JsonProperty] int _spawnCount;
            [JsonProperty] int _deathCount;
            [JsonProperty] int _heroKillCount;
            [JsonProperty] int _kingsGuardKillCount;

            public BaneGameplayData()
            {

            }

            public void Init()
            {
                _spawnCount = 0;
                _deathCount = 0;
                _heroKillCount = 0;
                _kingsGuardKillCount = 0;
            }

            public void BaneSpawned()
            {
                _spawnCount++;
            }

            public void BaneDied()
            {
                _deathCount++;
            }

            /// <summary>
            /// Only Hero and KingsGuard victims are counted, and Hero is tested first. Any other
            /// creature type is ignored.
            /// </summary>
            public void BaneKilled(Creature creature)
            {
                if (creature is Hero)
                {
                    _heroKillCount++;
                }
                else if (creature is KingsGuard)
                {
                    _kingsGuardKillCount++;
                }
            }

            /// <summary>
            /// Emits four events whose names are just the base arguments plus a single label.
            /// </summary>
            public void ConvertToFinishedData(FinishedGameAnalyticsData finishedData, string baneAssetIdString, string[] baseArgs)
            {
                finishedData.StoreNewEvent(_spawnCount, baneAssetIdString, baseArgs, "Spawns");
                finishedData.StoreNewEvent(_deathCount, baneAssetIdString, baseArgs, "Deaths");
                finishedData.StoreNewEvent(_heroKillCount, baneAssetIdString, baseArgs, "Hero Kills");
                finishedData.StoreNewEvent(_kingsGuardKillCount, baneAssetIdString, baseArgs, "Kings Guard Kills");
            }
        }

        /// <summary>
        /// Analytics state for the game in progress. It is saved with the game through
        /// ISaveGameData and turned into a FinishedGameAnalyticsData when the game ends.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        class ActiveGameAnalyticsData : ISaveGameData
        {
            /// <summary>
            /// The creature stats that get per-player stat tracking. This list is read by
            /// PlayerGameplayData.Init.
            /// </summary>
            public static List<CreatureStatsType> TrackedStats = new List<CreatureStatsType>() { CreatureStatsType.Gold, CreatureStatsType.Magic, CreatureStatsType.Rot, CreatureStatsType.Prestige, CreatureStatsType.SpiritStones };

            [JsonProperty]
            public string GameID;
            [JsonProperty]
            public GameType GameType;
            [JsonProperty]
            public PlayerExperienceLevel PlayerExperienceLevel;
            [JsonProperty]
            string _heroAssetIdString;
            [JsonProperty]
            public PlayerResult PlayerResult;
            [JsonProperty]
            SerializableDictionary<string, float> _ringEvents;
            [JsonProperty]
            SerializableDictionary<string, float> _amuletEvents;
            [JsonProperty]
            public PlayerGameplayData LocalPlayerData;
            [JsonProperty]
            public SerializableDictionary<string, PlayerGameplayData> AIPlayerData;
            [JsonProperty]
            public BaneGameplayData BaneData;

            public ActiveGameAnalyticsData()
            {

            }

            public void Init()
            {
                // Built from local time down to the second, using a 12-hour hour with an AM/PM
                // designator. FinishedGameAnalyticsData uses it to build its GameKey.
                GameID = DateTime.Now.ToString("yyyyMMddhhmmsstt");

                if (MetaGame.Instance.IsSinglePlayer) GameType = GameType.Singleplayer;
                else if (NetworkManager.Instance.MultiplayerController.IsPublic) GameType = GameType.PublicMultiplayer;
                else GameType = GameType.PrivateMultiplayer;

                // Sums the saved GAMES_COMPLETED_WITH_CLAN_ counter over every clan asset. Missing
                // counters count as 0.
                int gamesWon = 0;
                IEnumerable<ClanAsset> clanAssets = GameDatabaseManager.Instance.GetAssets<ClanAsset>();
                foreach (ClanAsset clanAsset in clanAssets)
                {
                    string assetIdString = clanAsset.AssetIdString;
                    int gamesWithClan = SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, string.Format("GAMES_COMPLETED_WITH_CLAN_{0}", assetIdString), 0);
                    gamesWon += gamesWithClan;
                }
                // 0 to 3 completed games gives Beginner, 4 to 10 gives Intermediate, and more
                // gives Advanced. For example, 2 games with one clan plus 5 with another makes 7,
                // which is Intermediate.
                if (gamesWon <= 3)
                {
                    PlayerExperienceLevel = PlayerExperienceLevel.Beginner;
                }
                else if (gamesWon <= 10)
                {
                    PlayerExperienceLevel = PlayerExperienceLevel.Intermediate;
                }
                else
                {
                    PlayerExperienceLevel = PlayerExperienceLevel.Advanced;
                }

                // Starts as Leave and changes only if Finish sees that the game reached its End
                // state.
                PlayerResult = PlayerResult.Leave;

                Hero localHero = Game.Instance.LocalPlayer.Hero;

                _heroAssetIdString = localHero.AssetIdString;

                _ringEvents = new SerializableDictionary<string, float>();
                // Lists every signet available to the hero's clan with value 0. The equipped
                // signet is then set to 1, so each game reports a 1 for the chosen signet and a 0
                // for each of the others.
                foreach (LoadoutItemAsset loadoutItemAsset in GameDatabaseManager.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, localHero.ClanAssetId, false))
                {
                    _ringEvents.Add(loadoutItemAsset.AssetIdString, 0.0f);
                }

                _ringEvents[localHero.Signet.AssetIdString] = 1.0f;

                _amuletEvents = new SerializableDictionary<string, float>();
                // Works the same way as the signets, but for amulets.
                foreach (LoadoutItemAsset loadoutItemAsset in GameDatabaseManager.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, localHero.ClanAssetId, false))
                {
                    _amuletEvents.Add(loadoutItemAsset.AssetIdString, 0.0f);
                }

                _amuletEvents[localHero.Amulet.AssetIdString] = 1.0f;

                LocalPlayerData = new PlayerGameplayData();
                LocalPlayerData.Init(Game.Instance.LocalPlayer);

                // AI data is collected only in single player. In multiplayer AIPlayerData stays
                // null, and later code guards on IsSinglePlayer or on null.
                if (MetaGame.Instance.IsSinglePlayer)
                {
                    AIPlayerData = new SerializableDictionary<string, PlayerGameplayData>();
                    foreach (AIPlayer aiPlayer in Game.Instance.AIPlayers)
                    {
                        PlayerGameplayData gameplayData = new PlayerGameplayData();
                        gameplayData.Init(aiPlayer);
                        // Keyed by each AI hero's asset id, and that key is used as the creature
                        // id for the AI's events.
                        AIPlayerData.Add(aiPlayer.Hero.AssetIdString, gameplayData);
                    }
                }

                BaneData = new BaneGameplayData();
                BaneData.Init();
            }

            /// <summary>
            /// Does nothing unless the game state is End, so abandoned games keep PlayerResult
            /// Leave and change neither session counter.
            /// </summary>
            public void Finish(ActiveSessionData sessionData)
            {
                if (Game.Instance.State == ArmelloEngine.GameState.End)
                {
                    if (Game.Instance.Winner == Game.Instance.LocalPlayer)
                    {
                        sessionData.GamesWon++;
                        this.PlayerResult = PlayerResult.Win;
                    }
                    else
                    {
                        sessionData.GamesLost++;
                        this.PlayerResult = PlayerResult.Loss;
                    }
                }
            }

            /// <summary>
            /// Must run after Init has filled every field. It produces all events for the game
            /// under the base-argument sets built below.
            /// </summary>
            public void ConvertToFinishedData(FinishedGameAnalyticsData finishedData)
            {
                string playerExperienceLevel = PlayerExperienceLevel.ToString();
                string playerHighestPlayerResult = PlayerResult.ToString();
                string gameType = GameType.ToString();

                // There are four prefixes: per experience level or "Total", crossed with the
                // actual result or the combined "WinnersAndLosers" bucket, each tagged with the
                // game type.
                string[] heroHighestPlayerResultArgs = new string[] { "PlayerGameplay", playerExperienceLevel, playerHighestPlayerResult, gameType };
                string[] totalHighestPlayerResultArgs = new string[] { "PlayerGameplay", "Total", playerHighestPlayerResult, gameType };
                string[] heroWinnersAndLosingArgs = new string[] { "PlayerGameplay", playerExperienceLevel, "WinnersAndLosers", gameType };
                string[] totalWinnersAndLosingArgs = new string[] { "PlayerGameplay", "Total", "WinnersAndLosers", gameType };

                foreach (KeyValuePair<string, float> ringEvent in _ringEvents)
                {
                    string signetId = ringEvent.Key;
                    float value = ringEvent.Value;

                    finishedData.StoreNewEvent(value, _heroAssetIdString, heroHighestPlayerResultArgs, "SignetChosen", signetId);
                    finishedData.StoreNewEvent(value, _heroAssetIdString, totalHighestPlayerResultArgs, "SignetChosen", signetId);

                    // Games that ended as Leave are kept out of the WinnersAndLosers bucket, which
                    // therefore holds only finished games.
                    if (this.PlayerResult != PlayerResult.Leave)
                    {
                        finishedData.StoreNewEvent(value, _heroAssetIdString, heroWinnersAndLosingArgs, "SignetChosen", signetId);
                        finishedData.StoreNewEvent(value, _heroAssetIdString, totalWinnersAndLosingArgs, "SignetChosen", signetId);
                    }
                }

                foreach (KeyValuePair<string, float> amuletEvent in _amuletEvents)
                {
                    string amuletId = amuletEvent.Key;
                    float value = amuletEvent.Value;

                    finishedData.StoreNewEvent(value, _heroAssetIdString, heroHighestPlayerResultArgs, "AmuletChosen", amuletId);
                    finishedData.StoreNewEvent(value, _heroAssetIdString, totalHighestPlayerResultArgs, "AmuletChosen", amuletId);

                    if (this.PlayerResult != PlayerResult.Leave)
                    {
                        finishedData.StoreNewEvent(value, _heroAssetIdString, heroWinnersAndLosingArgs, "AmuletChosen", amuletId);
                        finishedData.StoreNewEvent(value, _heroAssetIdString, totalWinnersAndLosingArgs, "AmuletChosen", amuletId);
                    }
                }

                // The local player's full stats are written twice, or four times when the result
                // is not Leave, once under each prefix.
                LocalPlayerData.ConvertToFinishedData(finishedData, _heroAssetIdString, heroHighestPlayerResultArgs);
                LocalPlayerData.ConvertToFinishedData(finishedData, _heroAssetIdString, totalHighestPlayerResultArgs);

                if (this.PlayerResult != PlayerResult.Leave)
                {
                    LocalPlayerData.ConvertToFinishedData(finishedData, _heroAssetIdString, heroWinnersAndLosingArgs);
                    LocalPlayerData.ConvertToFinishedData(finishedData, _heroAssetIdString, totalWinnersAndLosingArgs);
                }

                // AI stats use a fixed prefix with no experience level, result or game type.
                string[] aiArgs = new string[] { "AI Gameplay", "Normal" };
                // Tests the same condition Init used to create AIPlayerData, so the dictionary is
                // non-null here whenever the mode matches.
                if (MetaGame.Instance.IsSinglePlayer)
                {
                    foreach (KeyValuePair<string, PlayerGameplayData> aiData in AIPlayerData)
                    {
                        string aiHeroAssetIdString = aiData.Key;
                        PlayerGameplayData gameStats = aiData.Value;
                        gameStats.ConvertToFinishedData(finishedData, aiHeroAssetIdString, aiArgs);
                    }
                }

                string[] baneArgs = new string[] { "Bane Gameplay" };
                // All bane data is reported under the single creature id "Bane01".
                BaneData.ConvertToFinishedData(finishedData, "Bane01", baneArgs);
            }

            public void OnSaveGamePreSerialize()
            {
            }

            /// <summary>
            /// After a save is loaded, gives the kill and death containers of every player their
            /// own post-load step. AIPlayerData is null in multiplayer, hence the check.
            /// </summary>
            public void OnSaveGameDeserialized()
            {
                LocalPlayerData.KillEvents.OnSaveGameDeserialized();
                LocalPlayerData.DeathEvents.OnSaveGameDeserialized();

                if (AIPlayerData != null)
                {
                    foreach (PlayerGameplayData gameplayData in AIPlayerData.Values)
                    {
                        gameplayData.KillEvents.OnSaveGameDeserialized();
                        gameplayData.DeathEvents.OnSaveGameDeserialized();
                    }
                }
            }
        }

        /// <summary>
        /// Flattened result of one game: parallel lists in which index i of every list describes
        /// the same event. It is saved so that sending and confirming events can continue later.
        /// </summary>
        [JsonObject(MemberSerialization.OptIn)]
        class FinishedGameAnalyticsData : ISaveGameData
        {
            [JsonProperty]
            public string GameKey;
            [JsonProperty]
            public GameType GameType;
            [JsonProperty]
            public List<string> CreatureNames;
            [JsonProperty]
            public List<string> EventNames;
            [JsonProperty]
            public List<float?> EventValues;
            [JsonProperty]
            public List<int> EventHashes;
            [JsonProperty]
            public List<bool> EventSentAndReceived;
            /// <summary>
            /// Starts at 0 when the game is converted. Nothing in this class changes it afterwards.
            /// </summary>
            [JsonProperty]
            public int EventsConfirmed;

            /// <summary>
            /// Used by Json.NET when a saved instance is loaded. It leaves the lists null.
            /// </summary>
            public FinishedGameAnalyticsData()
            {

            }

            /// <summary>
            /// Copies the key data, creates empty lists, then immediately fills them by converting
            /// the active game. The active game must therefore be fully initialised and, for a real
            /// result, finished first.
            /// </summary>
            public FinishedGameAnalyticsData(ActiveGameAnalyticsData activeGame)
            {
                GameKey = string.Format(FinishedGameAnalyticsGameKey, activeGame.GameID);
                GameType = activeGame.GameType;

                CreatureNames = new List<string>();
                EventNames = new List<string>();
                EventValues = new List<float?>();
                EventHashes = new List<int>();
                EventSentAndReceived = new List<bool>();
                EventsConfirmed = 0;

                activeGame.ConvertToFinishedData(this);
            }

            /// <summary>
            /// Appends exactly one item to each of the five lists, which keeps them the same length
            /// and aligned by index. The event name is built from the base arguments followed by
            /// the extra arguments.
            /// </summary>
            public void StoreNewEvent(float? value, string creatureAssetIdString, string[] baseArgs, params string[] args)
            {
                string eventName = CreateEventName(baseArgs, args);

                CreatureNames.Add(creatureAssetIdString);
                EventNames.Add(eventName);
                EventValues.Add(value);
                // Hashes the creature id joined directly to the event name with Unity's
                // Animator.StringToHash, so the same creature and event name always give the same
                // int.
                EventHashes.Add(Animator.StringToHash(creatureAssetIdString + eventName));
                // Every new event starts as not sent and not confirmed.
                EventSentAndReceived.Add(false);
            }

            public void OnSaveGamePreSerialize()
            {
            }

            public void OnSaveGameDeserialized()
            {
            }
        }

        partial class ActiveSessionData
        {
            /// <summary>
            /// Session-wide counters. GamesWon and GamesLost are incremented by
            /// ActiveGameAnalyticsData.Finish.
            /// </summary>
            public int GamesStarted;
            public int GamesResumed;
            public int GamesAbandoned;
            public int GamesWon;
            public int GamesLost;
            /// <summary>
            /// Keyed by a nullable duration type, so null is a possible key.
            /// </summary>
            Dictionary<SessionDurationType?, float> _durationEvents;
            SessionDurationType? _runningTimerType;
            float _runningTimerStartTime;
            float _publicQueueTotalTime;
            float _publicQueueStartTime;

            public ActiveSessionData()
            {

            }
        }

        #endregion
    }
}
