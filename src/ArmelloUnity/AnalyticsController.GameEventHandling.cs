/*
 * Turns game-engine callbacks into per-player analytics counters, persists analytics data to the
 * save system, and queues events for the GameAnalytics SDK. Each handler resolves the acting or
 * affected Player, fetches its PlayerGameplayData through GetPlayerGameplayData, and records into
 * one of its event collections only when that lookup returns non-null; bane counters go to the
 * shared _activeGameData instead. Saving serializes through SaveGameWriteObject as BSON or
 * indented JSON depending on PlayerSaveData.BinarySaveGame, and reading must use the same setting.
 * A finished game is serialized on a worker thread while a coroutine polls a completion flag, then
 * stores the bytes, registers the game key in the finished-key list and starts the sending
 * coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using RaldeRa.ArmelloEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using RaldeRa.UnityCommon;
using GameAnalyticsSDK; // the GameAnalytics SDK

namespace RaldeRa.ArmelloUnity
{
#region Analytics Data Fetching

    public partial class AnalyticsController : MonoBehaviourSingleton<AnalyticsController>
    {
        #region Game Event Handling

        /// <summary>
        /// Logs the equip, then checks for the three-items milestone; the three-followers milestone
        /// is only checked when the equipped item count is not exactly three.
        /// </summary>
        private void OnEquipCard(Player player, Card card)
        {
            var playerGameData = GetPlayerGameplayData(player);
            if (playerGameData != null)
            {
                playerGameData.MiscCardEvents.AddCardEvent(CardEventType.Equipped, card);
                if (player.Hero.EquippedItems.Count == 3)
                {
                    playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.ThreeItems);
                }
                else if (player.Hero.EquippedFollowers.Count == 3)
                {
                    playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.ThreeFollowers);
                }
            }
        }

        /// <summary>
        /// A card played as a peril is counted twice: once under AsPeril and once under ByType, so
        /// ByType totals span every way a card gets played.
        /// </summary>
        private void OnPlayCardAsPeril(ITurnTaker cardPlayer, Card card, Tile tile, SimpleTransaction transaction)
        {
            Player player = cardPlayer as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData(player);
            if (playerGameData != null)
            {
                playerGameData.CardsPlayedEvents.AddCardPlayedEvent(CardPlayedEventType.AsPeril, card);
                playerGameData.CardsPlayedEvents.AddCardPlayedEvent(CardPlayedEventType.ByType, card);
            }
        }

        /// <summary>
        /// Classifies the target in order: the player's own hero gives ToSelf, any other Hero gives
        /// ToHero, anything else gives ToCreature; ByType is then recorded regardless of target.
        /// </summary>
        private void OnPlayCardOnCreature(ITurnTaker cardPlayer, Card card, Creature targetCreature, SimpleTransaction transaction)
        {
            var player = cardPlayer as Player;
            var playerGameData = GetPlayerGameplayData(player);
            if (playerGameData != null) {
                if (targetCreature == player.Hero) {
                    playerGameData.CardsPlayedEvents.AddCardPlayedEvent(CardPlayedEventType.ToSelf, card);
                } else if (targetCreature is Hero) {
                    playerGameData.CardsPlayedEvents.AddCardPlayedEvent(CardPlayedEventType.ToHero, card);
                }
                else {
                    playerGameData.CardsPlayedEvents.AddCardPlayedEvent(CardPlayedEventType.ToCreature, card);
                }

                playerGameData.CardsPlayedEvents.AddCardPlayedEvent (CardPlayedEventType.ByType, card);
            }
        }

        /// <summary>
        /// Same double counting as the peril handler, with ToTile in place of AsPeril.
        /// </summary>
        private void OnPlayCardOnTile(ITurnTaker cardPlayer, Card card, Tile tile, SimpleTransaction transaction)
        {
            var player = cardPlayer as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData(player);
            if (playerGameData != null) {
                playerGameData.CardsPlayedEvents.AddCardPlayedEvent(CardPlayedEventType.ToTile, card);
                playerGameData.CardsPlayedEvents.AddCardPlayedEvent(CardPlayedEventType.ByType, card);
            }
        }

        /// <summary>
        /// Reads killer, cause and killing card from the dead creature's stats before looping, so
        /// every player sees the same values for this death.
        /// </summary>
        private void OnDeathBegin(Creature killed, SimpleTransaction transaction)
        {
            Creature killer = killed.CreatureStats.Killer;
            CreatureHealthChangeSource deathCause = killed.CreatureStats.HealthChangeSource;
            Card killingCard = killed.CreatureStats.KillingCard;
            Tile tile = Game.Instance.TileManager.GetTile(killed.MapPos);

            // For each player, the victim's owner gets a death event (plus a Killed_Hero card
            // event when a card did it) and the killer's owner gets a kill event; because the
            // victim check comes first, a hero killing itself records only the death.
            foreach (var player in Game.Instance.Players) {
                PlayerGameplayData playerGameData = GetPlayerGameplayData(player);
                if (playerGameData != null) {
                    if (killed == player.Hero) {
                        if (killingCard != null) {
                            playerGameData.MiscCardEvents.AddCardEvent(CardEventType.Killed_Hero, killingCard);
                        }

                        playerGameData.DeathEvents.AddDeathEvent (deathCause, tile, killer, killingCard);
                    } else if (killer == player.Hero) {
                        playerGameData.KillEvents.AddDeathEvent (deathCause, tile, killed, killingCard);
                    }
                }
            }

            // Bane tallies are game-wide rather than per player and are checked independently, so
            // a bane killing another bane updates both counters.
            if (killer is Bane) {
                _activeGameData.BaneData.BaneKilled (killed);
            }

            if (killed is Bane) {
                _activeGameData.BaneData.BaneDied ();
            }
        }

        /// <summary>
        /// Every finished peril challenge counts as Encountered, and at most one of Passed, Failed
        /// or KilledBy is added on top, depending on the result; any other result adds only
        /// Encountered.
        /// </summary>
        private void OnPerilChallengeEnd (PerilChallenge pc, SimpleTransaction trans)
        {
            PlayerGameplayData playerGameData = GetPlayerGameplayData (pc.Player);
            if (playerGameData != null) {
                playerGameData.PerilEventIncrement (PerilEventType.Encountered, pc.Peril.Card);

                if (pc.Result == PerilChallengeResult.Win) {
                    playerGameData.PerilEventIncrement (PerilEventType.Passed, pc.Peril.Card);
                }

                if (pc.Result == PerilChallengeResult.Lose) {
                    playerGameData.PerilEventIncrement (PerilEventType.Failed, pc.Peril.Card);
                }

                if (pc.Result == PerilChallengeResult.Death) {
                    playerGameData.PerilEventIncrement (PerilEventType.KilledBy, pc.Peril.Card);
                }
            }
        }

        /// <summary>
        /// Ignores stat types outside TrackedStats, which also guarantees that the
        /// StatsEventsByStatsType lookup below only sees tracked types.
        /// </summary>
        private void OnStatsChange(CreatureStatsChange statsChange)
        {
            if (!ActiveGameAnalyticsData.TrackedStats.Contains(statsChange.Type))
                return;
            Player player = statsChange.AffectedCreature.GetTurnTaker () as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData(player);

            if (playerGameData != null) {
                // The sign of Change picks the bucket: +3 goes to GainedStat(3, source); -2 with
                // source Spent goes to SpentStat(-2); -2 from any other source goes to
                // LostStat(-2, source); a change of 0 records nothing. Negative values are passed
                // through unchanged.
                if (statsChange.Change > 0) {
                    playerGameData.StatsEventsByStatsType[statsChange.Type].GainedStat (statsChange.Change, statsChange.ResourceChangeSource);
                } else if (statsChange.Change < 0) {
                    if (statsChange.ResourceChangeSource == CreatureResourceChangeSource.Spent) {
                        playerGameData.StatsEventsByStatsType [statsChange.Type].SpentStat (statsChange.Change);
                    } else {
                        playerGameData.StatsEventsByStatsType[statsChange.Type].LostStat (statsChange.Change, statsChange.ResourceChangeSource);
                    }
                }
            }
        }

        /// <summary>
        /// Credits the capture to the new owner's player; an unowned settlement resolves to a null
        /// player, which the null check on the gameplay data is relied on to skip.
        /// </summary>
        private void OnSettlementCapture(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction transaction)
        {
            Player newOwner = stateData.Owner == null ? null : stateData.Owner.GetTurnTaker () as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData(newOwner);
            if (playerGameData != null) {
                playerGameData.SettlementEvents.CapturedSettlement(source);
            }
        }

        /// <summary>
        /// Mirrors the capture handler, but charges the loss to PreviousOwner, because ownership
        /// has already moved by the time this runs.
        /// </summary>
        private void OnSettlementRelease(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source)
        {
            Player previousOwner =
                stateData.PreviousOwner == null ? null : stateData.PreviousOwner.GetTurnTaker () as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData(previousOwner);
            if (playerGameData != null) {
                playerGameData.SettlementEvents.LostSettlement(source);
            }
        }

        /// <summary>
        /// Takes an end-of-round snapshot for every player: the current value of each tracked stat
        /// and the number of settlements the hero owns, so totals held per round can be derived
        /// later.
        /// </summary>
        private void OnRoundEnd(PhaseType phaseType)
        {
            foreach (var player in Game.Instance.Players) {
                PlayerGameplayData playerGameData = GetPlayerGameplayData(player);
                if (playerGameData != null) {
                    foreach (var statsType in ActiveGameAnalyticsData.TrackedStats) {
                        playerGameData.StatsEventsByStatsType[statsType].AddRoundEndStatHeld(player.Hero.CreatureStats.GetStat(statsType));
                    }
                    playerGameData.SettlementEvents.RoundEnd(Game.Instance.TileManager.OwnedSettlementCount(player.Hero));
                }
            }
        }

        /// <summary>
        /// The final-quest milestone fires when the spawned quest's tier equals the configured tier
        /// count; with a count of 3, a tier-3 quest triggers it, because tiers are compared as
        /// numbered up to the count.
        /// </summary>
        private void OnSpawnQuest(Quest quest, SimpleTransaction transaction)
        {
            PlayerGameplayData playerGameData = GetPlayerGameplayData(quest.Player);
            if (playerGameData == null) {
                return;
            }

            if (quest.QuestInfo.Tier == Game.Instance.Config.QuestManagerConfig.QuestTierCount) {
                playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.FinalQuestReached);
            }

            // Only clan and rot quests are logged as spawns; other quest types still count toward
            // the final-quest milestone above but add no spawn event.
            switch (quest.QuestInfo.Type) {
                case QuestType.ClanQuest:
                case QuestType.RotQuest:
                    playerGameData.QuestEvents.AddQuestSpawnEvent(quest.QuestInfo);
                    break;
            }
        }

        /// <summary>
        /// Resolution mirrors spawning: reaching the top tier marks FinalQuestComplete, encounters
        /// are logged with the chosen action, and clan or rot quests also record the outcome.
        /// </summary>
        private void OnResolveQuest(Quest quest)
        {
            PlayerGameplayData playerGameData = GetPlayerGameplayData(quest.Player);
            if (playerGameData == null) {
                return;
            }

            if (quest.QuestInfo.Tier == Game.Instance.Config.QuestManagerConfig.QuestTierCount) {
                playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.FinalQuestComplete);
            }

            switch (quest.QuestInfo.Type) {
                case QuestType.Encounter:
                    playerGameData.EncounterEvents.AddEncounterResolveEvent(quest.SelectedAction, quest.QuestInfo);
                    break;
                case QuestType.ClanQuest:
                case QuestType.RotQuest:
                    playerGameData.QuestEvents.AddQuestResolveEvent(quest.SelectedAction, quest.QuestInfo, quest.Outcome);
                    break;
            }
        }

        private void OnCombatResult(CombatResult result, SimpleTransaction transaction)
        {
            // A combat can involve two players' heroes, so every player is checked and each
            // participant records the fight from its own side.
            foreach (var player in Game.Instance.Players) {
                PlayerGameplayData playerGameData = GetPlayerGameplayData(player);
                if (playerGameData != null && result.WasInCombat(player.Hero)) {
                    Creature opponent = result.Opponent (player.Hero);
                    // Attacker or defender side picks which roll data and which damage figure
                    // belong to this player: as attacker, inflicted is DamageToDefender and
                    // received is DamageToAttacker, and the two swap when defending.
                    bool isAttacker = result.Attacker == player.Hero;
                    // Ambush state is read for both combatants from the live Combat object, so
                    // this handler depends on that state not having been cleared before the result
                    // event fires.
                    bool playerKicksOff = Game.Instance.Combat.WasAmbushed(player.Hero);
                    bool opponentKicksOff = Game.Instance.Combat.WasAmbushed (opponent);

                    CombatResultData playerData = isAttacker ? result.AttackingPlayerData : result.DefendingPlayerData;

                    int damageAgainstEnemy = isAttacker ? result.DamageToDefender : result.DamageToAttacker;
                    int damageAgainstMe = isAttacker ? result.DamageToAttacker : result.DamageToDefender;

                    // Besides the per-combat event, rolled hits, pierces and shields and the
                    // damage totals are summed across every combat of the game.
                    playerGameData.CombatEvents.AddCombatEvent (isAttacker, opponent, playerKicksOff, opponentKicksOff);
                    playerGameData.CombatEvents.HitsRolled += playerData.Hits;
                    playerGameData.CombatEvents.PiercesRolled += playerData.Pierces;
                    playerGameData.CombatEvents.BlocksRolled += playerData.Shields;
                    playerGameData.CombatEvents.DamageInflicted += damageAgainstEnemy;
                    playerGameData.CombatEvents.DamageReceived += damageAgainstMe;
                }
            }
        }

        /// <summary>
        /// Start and end of turn are forwarded to TurnEvents in pairs; what TurnEvents derives from
        /// them depends on both calls arriving for each turn.
        /// </summary>
        private void OnStartTurn(Player player, SimpleTransaction transaction)
        {
            PlayerGameplayData playerGameData = GetPlayerGameplayData(player);
            if (playerGameData != null) {
                playerGameData.TurnEvents.StartTurn ();
            }
        }

        private void OnEndTurn(Player player)
        {
            PlayerGameplayData playerGameData = GetPlayerGameplayData(player);
            if (playerGameData != null) {
                playerGameData.TurnEvents.EndTurn ();
            }
        }

        /// <summary>
        /// Settlements are logged by visit type; every other tile is logged by its tile type.
        /// </summary>
        private void OnEndMove(Creature creature, SimpleTransaction transaction)
        {
            Player player = creature.GetTurnTaker() as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData(player);
            if (playerGameData != null) {
                Tile tile = creature.GetTile();
                if (tile.Type == TileType.Settlement) {
                    SettlementStateData stateData = tile.SettlementStateData;
                    SettlementVisitType visitType;
                    // The order sets precedence: a terrorised settlement is reported as Terrorised
                    // even when someone owns it, and ownership is only compared with the moving
                    // creature itself.
                    if (stateData.Terrorised) {
                        visitType = SettlementVisitType.Terrorised;
                    } else if (stateData.Owner == null) {
                        visitType = SettlementVisitType.Unclaimed;
                    } else if (stateData.Owner == creature) {
                        visitType = SettlementVisitType.ClaimedBySelf;
                    } else {
                        visitType = SettlementVisitType.ClaimedByOtherHero;
                    }

                    playerGameData.TileEvents.AddSettlementVisitEvent(visitType);
                } else {
                    playerGameData.TileEvents.AddTileVisitEvent(creature.GetTile().Type);
                }
            }
        }

        private void OnHeroPowerActivated(Hero hero)
        {
            PlayerGameplayData playerGameData = GetPlayerGameplayData(hero.Player);
            if (playerGameData != null) {
                playerGameData.HeroPowerEvents.AddHeroPowerActivationEvent ();
            }
        }

        /// <summary>
        /// Only a change that leaves corruption active counts; a change to an inactive state
        /// records nothing.
        /// </summary>
        private void OnCorruptedChanged (Creature creature, Corrupted corrupted)
        {
            Player player = creature.GetTurnTaker () as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData (player);
            if (playerGameData != null && corrupted.IsActive) {
                playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.Corrupted);
            }
        }

        private void OnSpiritWalkerAchieved (Creature creature)
        {
            Player player = creature.GetTurnTaker () as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData (player);
            if (playerGameData != null) {
                playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.SpiritWalker);
            }
        }

        /// <summary>
        /// Only the highest threshold reached is reported for this change: prestige 17 gives
        /// Prestige15 and not Prestige10 or Prestige5, and anything below 5 records nothing.
        /// </summary>
        private void OnPrestigeChanged (CreatureStatsChange statsChange)
        {
            Player player = statsChange.AffectedCreature.GetTurnTaker () as Player;
            PlayerGameplayData playerGameData = GetPlayerGameplayData (player);

            if (playerGameData != null) {
                if (statsChange.AffectedStats.Prestige >= 20) {
                    playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.Prestige20);
                } else if (statsChange.AffectedStats.Prestige >= 15) {
                    playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.Prestige15);
                } else if (statsChange.AffectedStats.Prestige >= 10) {
                    playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.Prestige10);
                } else if (statsChange.AffectedStats.Prestige >= 5) {
                    playerGameData.GameStateAchievedEvents.StateAchieved(AchievableGameState.Prestige5);
                }
            }
        }

        private void OnApplyBounty (Hero hero)
        {
            var playerGameData = GetPlayerGameplayData (hero.Player);

            if (playerGameData != null) {
                playerGameData.BountyEvents.AddBountyAppliedEvent ();
            }
        }

        private void OnClearBounty (Hero hero)
        {
            var playerGameData = GetPlayerGameplayData (hero.Player);

            if (playerGameData != null) {
                playerGameData.BountyEvents.AddBountyClearedEvent ();
            }
        }

        /// <summary>
        /// A hero claiming its own bounty is ignored; otherwise the claim is recorded on the bounty
        /// holder's data together with the claiming hero.
        /// </summary>
        private void OnClaimBounty (Hero bountyHolder, Hero claimer)
        {
            if (bountyHolder == claimer) {
                return;
            }

            var playerGameData = GetPlayerGameplayData(bountyHolder.Player);

            if (playerGameData != null) {
                playerGameData.BountyEvents.AddBountyClaimedEvent (claimer);
            }
        }

        /// <summary>
        /// The AI player is passed straight to the lookup, so AI players get gameplay data through
        /// the same path as other players.
        /// </summary>
        private void OnAIPlayerReachEndGameStrategy (AIPlayer aiPlayer, AIMetaStrategy strategy)
        {
            var playerGameData = GetPlayerGameplayData (aiPlayer);
            if (playerGameData != null) {
                playerGameData.AiPlayerEvents.AddEndGameReachedEvent (strategy);
            }
        }

        /// <summary>
        /// Fires for every NPC spawn; only banes are counted.
        /// </summary>
        private void OnBaneSpawned (NPC npc, bool spawnUnderCreature, SimpleTransaction trans)
        {
            if (npc is Bane) {
                _activeGameData.BaneData.BaneSpawned ();
            }
        }

        #endregion

        /// <summary>
        /// Coroutine that must run after _finishedGameDataBeingSaved has been set, since the worker
        /// thread serializes that object. The stream and completion flag are reset before the
        /// thread starts so the thread writes into a fresh stream and the poll loop cannot see a
        /// stale true.
        /// </summary>
        public IEnumerator WaitForFinishedGameThread()
        {
            _finishedGameDataBeingSavedMemoryStream = new MemoryStream();
            _savingFinishedGameDataComplete = false;

            Thread saveThread = new Thread(FinishedGameThread);
            saveThread.Start();

            // Waits one frame per check so the main thread keeps running while serialization
            // happens off-thread.
            while (!_savingFinishedGameDataComplete) {
                yield return null;
            }

            // After the write, the bytes are stored under the game's own key and that key is added
            // to the finished-key list, so the sender can find it.
            string newlyFinishedGameKey = _finishedGameDataBeingSaved.GameKey;
            SaveFinishedGameAnalytics(newlyFinishedGameKey, _finishedGameDataBeingSavedMemoryStream);
            AddFinishedGameDataId(newlyFinishedGameKey);

            // no longer needed
            SaveGame.Instance.ClearKey(SaveGameCategory.Analytics, _finishedGameDataBeingSaved.GameType == GameType.Singleplayer ? ActiveSinglePlayerSaveGameKey : ActiveMultiplayerSaveGameKey);
            // Clearing the pending object and stream marks that no finished game is being saved
            // any more.
            _finishedGameDataBeingSaved = null;
            _finishedGameDataBeingSavedMemoryStream = null;

            // Sending is started only if no send coroutine is already running, so only one sender
            // runs at a time.
            if (!_sendAnalyticsCoroutineRunning) {
                StartCoroutine(SendFinishedGameAnalyticsCoroutine());
            }
        }

        /// <summary>
        /// Runs on the worker thread; the flag is set only after the write returns, and
        /// WaitForFinishedGameThread polls it.
        /// </summary>
        private void FinishedGameThread()
        {
            SaveGameWriteData(_finishedGameDataBeingSaved, _finishedGameDataBeingSavedMemoryStream);
            _savingFinishedGameDataComplete = true;
        }

        /// <summary>
        /// Records the game type of the data being saved so that SaveActiveGameAnalytics, called
        /// afterwards, picks the matching singleplayer or multiplayer key; if there is no active
        /// data, the previously recorded type is left as it was.
        /// </summary>
        public void SaveActiveGameAnalyticsToMemoryStream(MemoryStream memoryStream)
        {
            if (_activeGameData != null) {
                _savingGameType = _activeGameData.GameType;
                SaveGameWriteData(_activeGameData, memoryStream);
            } else {
                Log.Warn("Trying to save Active Game Analytics Data, but _activeGameData is null");
            }
        }

        /// <summary>
        /// Depends on SaveActiveGameAnalyticsToMemoryStream having run first, since _savingGameType
        /// comes from that call.
        /// </summary>
        public void SaveActiveGameAnalytics(MemoryStream memoryStream)
        {
            string key = _savingGameType == GameType.Singleplayer ? ActiveSinglePlayerSaveGameKey : ActiveMultiplayerSaveGameKey;
            SaveGame.Instance.SaveGameProgress(SaveGameCategory.Analytics, key, memoryStream.ToArray());
        }

        public void SaveFinishedGameAnalytics(string gameKey, MemoryStream finishedGameMemoryStream)
        {
            SaveGame.Instance.SaveGameProgress(SaveGameCategory.Analytics, gameKey, finishedGameMemoryStream.ToArray());
        }

        /// <summary>
        /// Reloads the stored key list before changing it and writes it back straight after, so
        /// edits apply to the latest saved list rather than a possibly stale in-memory copy.
        /// </summary>
        public void AddFinishedGameDataId(string finishedGameKey)
        {
            ReloadFinishedGameIds();
            _finishedGameDataKeys.Add(finishedGameKey);
            SaveFinishedGameDataIds();
        }

        public void RemoveFinishedGameDataId(string finishedGameKey)
        {
            ReloadFinishedGameIds();
            _finishedGameDataKeys.Remove(finishedGameKey);
            SaveFinishedGameDataIds();
        }

        /// <summary>
        /// The key list is serialized with the same BSON or JSON format switch as the game data
        /// itself.
        /// </summary>
        public void SaveFinishedGameDataIds()
        {
            MemoryStream stream = new MemoryStream();
            SaveGameWriteObject(_finishedGameDataKeys, stream);
            SaveGame.Instance.SaveGameProgress(SaveGameCategory.Analytics, FinishedGameAnalyticsKeysKey, stream.ToArray());
        }

        /// <summary>
        /// Lets the data object prepare itself through OnSaveGamePreSerialize before serialization.
        /// </summary>
        private void SaveGameWriteData(ISaveGameData data, MemoryStream memoryStream)
        {
            data.OnSaveGamePreSerialize();
            SaveGameWriteObject(data, memoryStream);
        }

        private void SaveGameWriteObject(object data, MemoryStream memoryStream)
        {
            JsonSerializer serializer = Game.CreateJsonSerializer();
            // The format switch must match at read time; data written as BSON cannot be read by
            // the JSON text branch, and the reverse also holds.
            if (PlayerSaveData.BinarySaveGame) {
                BsonWriter jw = new BsonWriter(memoryStream);
                serializer.Serialize(jw, data);
            } else {
                StreamWriter sw = new StreamWriter(memoryStream);
                JsonTextWriter jw = new JsonTextWriter(sw) { Formatting = Formatting.Indented };
                serializer.Serialize(jw, data);
                // Flush pushes the StreamWriter's buffered text into the MemoryStream; without it
                // ToArray could return fewer bytes than were serialized.
                sw.Flush();
            }
        }

        /// <summary>
        /// Runs the OnSaveGameDeserialized hook only when deserialization produced an object.
        /// </summary>
        private T SaveGameReadData<T>(MemoryStream memoryStream) where T : RaldeRa.ArmelloEngine.ISaveGameData
        {
            T data = SaveGameReadObject<T>(memoryStream);
            if (data != null) {
                data.OnSaveGameDeserialized();
            }

            return data;
        }

        private T SaveGameReadObject<T>(MemoryStream memoryStream, bool isArray = false)
        {
            JsonSerializer serializer = Game.CreateJsonSerializer();
            T data;
            if (PlayerSaveData.BinarySaveGame) {
                BsonReader jr = new BsonReader(memoryStream);
                // BSON cannot mark whether its root holds an array, so the caller states this
                // through isArray; the JSON text branch needs no such flag and ignores it.
                jr.ReadRootValueAsArray = isArray;
                data = serializer.Deserialize<T>(jr);
            } else {
                StreamReader sr = new StreamReader(memoryStream);
                JsonTextReader jr = new JsonTextReader(sr);
                data = serializer.Deserialize<T>(jr);
            }

            return data;
        }

#endregion

#region Create Events API

        /// <summary>
        /// Builds a GameAnalytics event with ID and level fields, adds a value field only when a
        /// value is given (sent as its string form, e.g. 2.5 becomes "2.5"), and queues it
        /// untracked.
        /// </summary>
        private void CreateNewEvent(string levelName, string eventName, float? eventValue)
        {
            Hashtable baseHash = new Hashtable();
            baseHash.Add(GA_ServerFieldTypes.Fields[GA_ServerFieldTypes.FieldType.EventID], eventName);
            baseHash.Add(GA_ServerFieldTypes.Fields[GA_ServerFieldTypes.FieldType.Level], levelName);
            Hashtable properties = baseHash;
            if (eventValue.HasValue)
                properties.Add(GA_ServerFieldTypes.Fields[GA_ServerFieldTypes.FieldType.Value], eventValue.ToString());

            GA_Queue.AddItem(properties, GA_Submit.CategoryType.GA_Event);
        }

        /// <summary>
        /// Like CreateNewEvent, but queues the event under eventHash and maps that hash to the
        /// caller's index; the event is queued before the check, so on a collision it is still
        /// queued while the earlier index mapping is kept and a warning is logged.
        /// </summary>
        private void CreateNewTrackedEvent(int index, string levelName, string eventName, int eventHash, float? eventValue)
        {
            Hashtable baseHash = new Hashtable();
            baseHash.Add(GA_ServerFieldTypes.Fields[GA_ServerFieldTypes.FieldType.EventID], eventName);
            baseHash.Add(GA_ServerFieldTypes.Fields[GA_ServerFieldTypes.FieldType.Level], levelName);
            Hashtable properties = baseHash;
            if (eventValue.HasValue)
                properties.Add(GA_ServerFieldTypes.Fields[GA_ServerFieldTypes.FieldType.Value], eventValue.ToString());

            GA_Queue.AddItem(eventHash, properties, GA_Submit.CategoryType.GA_Event);

            if (!_hashIdsToEventIndex.ContainsKey(eventHash))
            {
                _hashIdsToEventIndex.Add(eventHash, index);
            }
            else
            {
                Log.Warn("Hash collision when creating Event name {0}", eventName);
            }
        }

        /// <summary>
        /// Builds the event name from args through CreateEventName and queues it with no value
        /// field.
        /// </summary>
        private void CreateNewInstantEvent(string levelName, params string[] args)
        {
            string eventName = CreateEventName(args);
            Hashtable baseHash = new Hashtable();
            baseHash.Add(GA_ServerFieldTypes.Fields[GA_ServerFieldTypes.FieldType.EventID], eventName);
            baseHash.Add(GA_ServerFieldTypes.Fields[GA_ServerFieldTypes.FieldType.Level], levelName);
            Hashtable properties = baseHash;


            GA_Queue.AddItem(properties, GA_Submit.CategoryType.GA_Event);
        }

#endregion

#region Public Static Interface

        /// <summary>
        /// Overrides the singleton base's bootstrap flag so it is always true.
        /// </summary>
        public override bool ShouldBootstrap { get { return true; } }

#endregion

#region Child Class Definitions

        [JsonObject(MemberSerialization.OptIn)]
        private partial class DetailedCardEventsData
        {
            /// <summary>
            /// Maps each card type chosen at Init to a table of per-card counts keyed by asset ID
            /// string; with OptIn serialization this is the only member written to saves.
            /// </summary>
            [JsonProperty]
            private SerializableDictionary<CardType, SerializableDictionary<string, int>> _cardTypeCounts;

            public DetailedCardEventsData() {}

            /// <summary>
            /// Builds a zero count for every known card of each requested type that passes the
            /// optional validation delegate; the delegate is judged with the local player as card
            /// owner, so eligibility reflects that player.
            /// </summary>
            public void Init(List<CardType> validCardTypes, CardAnalyticsValidationDelegate validationDelegate = null)
            {
                _cardTypeCounts = new SerializableDictionary<CardType, SerializableDictionary<string, int>> ();

                Card[] allCards = EngineDataManager.Instance.GetCards ();
                foreach (var cardType in validCardTypes)
                {
                    var cardCounts = new SerializableDictionary<string, int> ();
                    foreach (var card in allCards) {
                        if (card.Type == cardType) {
                            var validationContext = PlaceCardValidator.MakeContext (Game.Instance.LocalPlayer, card);
                            if (validationDelegate == null || validationDelegate(validationContext)) {
                                cardCounts.Add (card.AssetIdString, 0);
                            }
                        }
                    }
                    _cardTypeCounts.Add(cardType, cardCounts);
                }
            }

            /// <summary>
            /// Counts only cards set up by Init: an unknown card type or asset ID logs a warning
            /// and adds no new entry, so the table's keys stay fixed after Init.
            /// </summary>
            public void IncrementForCard(Card card)
            {
                SerializableDictionary<string, int> cardCounts;
                Log.CheckWarn (_cardTypeCounts.TryGetValue (card.Type, out cardCounts), "Card Type: {0} is not present in _cardTypeCounts", card.Type);
                if (cardCounts != null)
                {
                    if (cardCounts.ContainsKey(card.AssetIdString)) {
                        cardCounts[card.AssetIdString]++;
                    } else {
                        Log.Warn("Card ID: {0} is not present in cardCounts for Card Type: {1}", card.AssetIdString, card.Type);
                    }
                }
            }
        }


#endregion


    }
}
