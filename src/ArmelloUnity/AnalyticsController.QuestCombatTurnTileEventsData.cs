/*
 * Keeps per-game analytics tallies for one player, covering quests, encounters, combat, turns,
 * tile visits and hero-power use, and flattens them into finished-game events. Each nested class
 * follows the same sequence: Init builds its dictionaries with every tracked key set to zero,
 * event methods increment those keys during play, and Convert walks the tallies and calls
 * StoreNewEvent with a category path of strings plus subtotals and totals. Event methods index
 * keys that Init created, so Init has to run first. Classes marked with JsonObject(OptIn)
 * serialize only their JsonProperty fields.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using Newtonsoft.Json;


namespace RaldeRa.ArmelloUnity
{
	public partial class AnalyticsController : MonoBehaviourSingleton<AnalyticsController>
	{
		#region Custom Data Structures
		private partial class QuestEventsData
		{
			/// <summary>
			/// Resets every quest tally to zero. It must run before any Add call, because the event
			/// methods index these dictionaries by key without adding new entries.
			/// </summary>
			public void Init()
			{
				// Instantiate Quests By Stat
				_questsByStat = new SerializableDictionary<CreatureStatsType, SerializableDictionary<QuestTestRewardType, int>>();
				// Builds a stat-by-reward grid with one zeroed cell for each valid stat and reward
				// pair, so later increments never meet a missing key.
				foreach (CreatureStatsType statType in _validQuestStatTypes)
				{
					SerializableDictionary<QuestTestRewardType, int> rewardDict = new SerializableDictionary<QuestTestRewardType, int>();
					foreach (QuestTestRewardType rewardType in _validQuestTestRewardTypes )
					{
						rewardDict.Add(rewardType, 0);
					}
					_questsByStat.Add (statType, rewardDict);
				}
				
				// Instantiate Quests By Test Action By Outcome
				_testActionRewardsByOutcome = new SerializableDictionary<QuestOutcomeTestResult, SerializableDictionary<QuestTestRewardType, int>>();
				
				// Instantiate Quests By Action
				_defaultActionRewards = new SerializableDictionary<QuestTestRewardType, int>();
				_unlockableActionRewards = new SerializableDictionary<QuestTestRewardType, int>();
				
				// Instantiate Success Result Rewards Dict
				SerializableDictionary<QuestTestRewardType, int> successRewardDict = new SerializableDictionary<QuestTestRewardType, int>();
				// Instantiate Fail Result Rewards Dict
				SerializableDictionary<QuestTestRewardType, int> failRewardDict = new SerializableDictionary<QuestTestRewardType, int>();
				
				// Instantiate Rewards by Quest
				_questsByReward = new SerializableDictionary<QuestTestRewardType, SerializableDictionary<CreatureStatsType, int>>();
				// One pass over the reward types fills the reward-by-stat grid and also seeds the
				// default, unlockable, fail and success dictionaries, so all of them share the
				// same set of reward keys.
				foreach (QuestTestRewardType rewardType in _validQuestTestRewardTypes )
				{
					SerializableDictionary<CreatureStatsType, int> questDict = new SerializableDictionary<CreatureStatsType, int>();
					foreach (CreatureStatsType statType in _validQuestStatTypes)
					{
						questDict.Add(statType, 0);
					}
					_questsByReward.Add (rewardType, questDict);
					
					// Instantiate Default Action Rewards Dict
					_defaultActionRewards.Add(rewardType, 0);
					_unlockableActionRewards.Add(rewardType, 0);
					
					// Instantiate Fail Result Rewards Dict
					failRewardDict.Add(rewardType, 0);
					
					// Instantiate Success Result Rewards Dict
					successRewardDict.Add(rewardType, 0);
				}
				// Add Action Test Outcome Dictionaries
				_testActionRewardsByOutcome.Add (QuestOutcomeTestResult.Failure, failRewardDict);
				_testActionRewardsByOutcome.Add (QuestOutcomeTestResult.Success, successRewardDict);

				// The completed counter restarts at zero here together with the grids.
				_questsCompleted = 0;
			}
			
			/// <summary>
			/// Records a spawned quest in both cross-tab grids. A spawn with stat S and reward R
			/// adds one to [S][R] and one to [R][S], so the two grids hold the same counts
			/// transposed.
			/// </summary>
			public void AddQuestSpawnEvent(QuestInfo questInfo)
			{
				// A quest whose tier equals the configured tier count is treated as a rumour and
				// is left out of spawn statistics.
				if (questInfo.Tier == Game.Instance.Config.QuestManagerConfig.QuestTierCount)
				{
					// Ignore Spawn Events for Rumors
					return;
				}
				
				CreatureStatsType testStat = questInfo.TestStat;
				QuestTestRewardType testReward = questInfo.TestRewardType;
				// Stats outside the valid list are skipped, because the grids only have rows for
				// valid stats.
				if (_validQuestStatTypes.Contains(testStat))
				{
					// Update Quests By Stat
					_questsByStat[testStat][testReward]++;

					// Update Rewards By Quest
					_questsByReward[testReward][testStat]++;
				}
			} // AddQuestSpawnEvent
			
			/// <summary>
			/// Counts one resolved quest and tallies its reward type under the kind of action the
			/// player chose.
			/// </summary>
			public void AddQuestResolveEvent(QuestAction action, QuestInfo questInfo, QuestOutcome outcome)
			{
				// This increment comes before the rumour check, so CompletedCount includes rumours
				// while the per-action tallies below leave them out.
				_questsCompleted++;
				
				if (questInfo.Tier == Game.Instance.Config.QuestManagerConfig.QuestTierCount)
				{
					// Ignore Resolve Events for Rumors
					return;
				}
				
				// Action types other than Default, Unlockable and Test match no case, so they add
				// to no per-action tally.
				switch(action.Type)
				{
				case QuestActionType.Default:
					// Resolutions are not filtered by stat here, unlike spawns. The reward type
					// only has to be one of the keys Init seeded.
					_defaultActionRewards[questInfo.TestRewardType]++;
					break;
				case QuestActionType.Unlockable:
					_unlockableActionRewards[questInfo.TestRewardType]++;
					break;
				case QuestActionType.Test:
					// The outcome's test result picks the Failure or Success row, and the quest's
					// reward type picks the cell within that row.
					_testActionRewardsByOutcome[outcome.TestResult][questInfo.TestRewardType]++;
					break;
				}
			} // AddQuestResolveEvent
			
			/// <summary>
			/// Emits every quest tally under the "Quests" path: first CompletedCount, then each
			/// grid cell, a total per row, and a grand total for each breakdown. For example, if
			/// stat S has reward counts 2 and 1, it emits 2 and 1, then 3 as S's "Total", and adds
			/// 3 to the ByStat total.
			/// </summary>
			public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
			{
				finishedData.StoreNewEvent(_questsCompleted, creatureAssetIdString, baseArgs, "Quests", "CompletedCount");
				
				int questsByStatTotal = 0;
				foreach(var statQuestData in _questsByStat)
				{
					CreatureStatsType statType = statQuestData.Key;
					SerializableDictionary<QuestTestRewardType, int> testRewardDict = statQuestData.Value;
					int statTotalQuestSpawns = 0;
					foreach(var rewardQuestData in testRewardDict)
					{
						QuestTestRewardType rewardType 	= rewardQuestData.Key;
						int spawns 						= rewardQuestData.Value; 
						statTotalQuestSpawns += spawns;

						finishedData.StoreNewEvent(spawns, creatureAssetIdString, baseArgs, "Quests", "ByStat", statType.ToString(), rewardType.ToString());
					}
					questsByStatTotal += statTotalQuestSpawns;
					finishedData.StoreNewEvent(statTotalQuestSpawns, creatureAssetIdString, baseArgs, "Quests", "ByStat", statType.ToString(), "Total");
				}
				// ByStat and ByReward receive the same spawn events, so their two grand totals
				// come out equal.
				finishedData.StoreNewEvent(questsByStatTotal, creatureAssetIdString, baseArgs, "Quests", "ByStat", "Total");
				
				int questsByRewardTotal = 0;
				foreach(var rewardStatData in _questsByReward)
				{
					QuestTestRewardType rewardType = rewardStatData.Key;
					SerializableDictionary<CreatureStatsType, int> statTypeDict = rewardStatData.Value;
					int rewardTotalQuestSpawns = 0;
					foreach(var statQuestData in statTypeDict)
					{
						CreatureStatsType statType 						= statQuestData.Key;
						int spawns 										= statQuestData.Value; 
						rewardTotalQuestSpawns += spawns;
						
						finishedData.StoreNewEvent(spawns, creatureAssetIdString, baseArgs, "Quests", "ByReward", rewardType.ToString(), statType.ToString());
					}
					questsByRewardTotal += rewardTotalQuestSpawns;
					finishedData.StoreNewEvent(rewardTotalQuestSpawns, creatureAssetIdString, baseArgs, "Quests", "ByReward", rewardType.ToString(), "Total");
				}
				finishedData.StoreNewEvent(questsByRewardTotal, creatureAssetIdString, baseArgs, "Quests", "ByReward", "Total");
				
				
				// The default, test and unlockable action tallies are emitted one after another,
				// and each running total is kept for the combined ByAction total at the end.
				int defaultActionRewardsTotal = 0;
				foreach(var rewardData in _defaultActionRewards)
				{
					QuestTestRewardType rewardType 	= rewardData.Key;
					
					// Despite the variable's name, this value counts resolutions made through the
					// default action, not spawns.
					int spawns = rewardData.Value;
					defaultActionRewardsTotal 		+= spawns;
					
					finishedData.StoreNewEvent(spawns, creatureAssetIdString, baseArgs, "Quests", "ByAction", "Default", rewardType.ToString());
				}
				finishedData.StoreNewEvent(defaultActionRewardsTotal, creatureAssetIdString, baseArgs, "Quests", "ByAction", "Default", "Total");
				
				// Test Action rewards by outcome
				int testActionRewardsTotal = 0;
				// Each outcome emits its reward cells and a per-outcome total, and the outcome
				// totals are summed into the Test total.
				foreach(var outcomeRewardData in _testActionRewardsByOutcome)
				{
					QuestOutcomeTestResult outcome 						= outcomeRewardData.Key;
					int testActionRewardsTotalByOutcome = 0;
					
					foreach(var rewardData in outcomeRewardData.Value)
					{
						QuestTestRewardType rewardType 	= rewardData.Key;
						int spawns = rewardData.Value;
						testActionRewardsTotalByOutcome 	+= spawns;
						
						finishedData.StoreNewEvent(spawns, creatureAssetIdString, baseArgs, "Quests", "ByAction", "Test", outcome.ToString(), rewardType.ToString());
					}
					testActionRewardsTotal += testActionRewardsTotalByOutcome;
					finishedData.StoreNewEvent(testActionRewardsTotalByOutcome, creatureAssetIdString, baseArgs, "Quests", "ByAction", "Test", outcome.ToString(), "Total");
				}
				finishedData.StoreNewEvent(testActionRewardsTotal, creatureAssetIdString, baseArgs, "Quests", "ByAction", "Test", "Total");
				
				int unlockableActionRewardsTotal = 0;
				foreach(var rewardData in _unlockableActionRewards)
				{
					QuestTestRewardType rewardType 	= rewardData.Key;
					
					unlockableActionRewardsTotal 	+= rewardData.Value;
					
					finishedData.StoreNewEvent(rewardData.Value, creatureAssetIdString, baseArgs, "Quests", "ByAction", "Unlockable", rewardType.ToString());
				}
				finishedData.StoreNewEvent(unlockableActionRewardsTotal, creatureAssetIdString, baseArgs, "Quests", "ByAction", "Unlockable", "Total");

				// The combined ByAction total sums the three action groups. Rumours and unmatched
				// action types are not in it, so it can be smaller than CompletedCount.
				int questActionRewardsTotal = defaultActionRewardsTotal + testActionRewardsTotal + unlockableActionRewardsTotal;
				finishedData.StoreNewEvent(questActionRewardsTotal, creatureAssetIdString, baseArgs, "Quests", "ByAction", "Total");
			} // Convert
	
		} // QuestEvents

		/// <summary>
		/// Counts which action the player picked in each encounter-type quest, keyed by the
		/// encounter's asset id string and then by the action's position.
		/// </summary>
		[JsonObject(MemberSerialization.OptIn)]
		private class EncounterEventsData
		{
			/// <summary>
			/// The inner keys are labels built as "Action {i}", where i is the action's index in
			/// the quest's Actions array.
			/// </summary>
			[JsonProperty] private SerializableDictionary<string, SerializableDictionary<string, int>> _encountersByAction;

			public EncounterEventsData() {}
			
			/// <summary>
			/// Scans every QuestInfoAsset in the game database and creates zeroed slots only for
			/// quests of type Encounter, one slot for each of that quest's actions.
			/// </summary>
			public void Init()
			{
				_encountersByAction = new SerializableDictionary<string, SerializableDictionary<string, int>>();
				var questInfoAssets = GameDatabaseManager.Instance.GetAssets<QuestInfoAsset>();
				foreach (var questInfoAsset in questInfoAssets)
				{
					var questInfo = questInfoAsset.QuestInfoData;
					if (questInfo.Type == QuestType.Encounter)
					{
						var actionsDict = new SerializableDictionary<string, int>();
						for (var i=0; i<questInfo.Actions.Length; i++)
						{
							actionsDict.Add($"Action {i}", 0);
						}
						_encountersByAction.Add(EngineDataManager.Instance.LookupAssetIdString(questInfo.AssetId), actionsDict);
					}
				}
			} // Init
			
			public void AddEncounterResolveEvent(QuestAction selectedAction, QuestInfo questInfo)
			{
				// The asset id is turned into the same string key that Init used, so lookups match
				// only encounters found in the database.
				string questAssetIdString = EngineDataManager.Instance.LookupAssetIdString(questInfo.AssetId);
				if (_encountersByAction.ContainsKey(questAssetIdString))
				{
					int selectedActionIndex = -1;
					// The chosen action is located by reference identity. An action object that is
					// equal to an entry but is a separate instance will not match, and that case
					// is logged as invalid.
					for (int i=0; i<questInfo.Actions.Length; i++)
					{
						if (ReferenceEquals(questInfo.Actions[i], selectedAction))
						{
							selectedActionIndex = i;
							break;
						}
					}
					// A search that found nothing leaves the index at -1, and this check sends
					// that case to the warning branch.
					if (selectedActionIndex >= 0 && selectedActionIndex < questInfo.Actions.Length)
					{
						// The label is rebuilt in the same format Init used, so it addresses an
						// existing slot.
						string actionString = $"Action {selectedActionIndex}";
						_encountersByAction[questAssetIdString][actionString] += 1;	
					}
					else
					{
						Log.Warn("Invalid Action {0} for Encounter {1}",selectedAction.ActionText, questAssetIdString);					
					}
				}
				else
				{
					Log.Warn("Invalid quest AssetID {0} for EncounterResolveEvent", questAssetIdString);
				}
			} // AddEncounterResolveEvent

			/// <summary>
			/// Emits one count per encounter action, a total per encounter, and a grand total under
			/// "Encounters". For example, action counts of 1 and 4 produce 1, 4 and an encounter
			/// total of 5.
			/// </summary>
			public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
			{
				int encountersTotal = 0;
				foreach (var encounterActionData in _encountersByAction)
				{
					string encounterAssetIdString = encounterActionData.Key;
					var encounterActionDict = encounterActionData.Value;
					int encounterActionTotal = 0;
					foreach (var actionCountData in encounterActionDict)
					{
						string actionString = actionCountData.Key;
						int count = actionCountData.Value;
						encounterActionTotal += count;
						finishedData.StoreNewEvent(count, creatureAssetIdString, baseArgs, "Encounters", encounterAssetIdString, actionString);
					}
					finishedData.StoreNewEvent(encounterActionTotal, creatureAssetIdString, baseArgs, "Encounters", encounterAssetIdString, "Total");
					encountersTotal += encounterActionTotal;
				}
				finishedData.StoreNewEvent(encountersTotal, creatureAssetIdString, baseArgs, "Encounters", "Total");
			} // Convert
		}
		
		[JsonObject(MemberSerialization.OptIn)]
		private class CombatEventsData
		{
			/// <summary>
			/// Fights the player started and fights started against the player are counted
			/// separately, each keyed by the opponent creature's asset id string.
			/// </summary>
			[JsonProperty] private SerializableDictionary<string, int> _initiated;
			[JsonProperty] private SerializableDictionary<string, int> _received;

			/// <summary>
			/// The ambushed and ambushing counts are kept apart from each other and by whether the
			/// player attacked or defended. A single fight can raise both flags.
			/// </summary>
			[JsonProperty] private int _ambushedAsAttacker;
			[JsonProperty] private int _ambushedAsDefender;
			
			[JsonProperty] private int _ambushingAsAttacker;
			[JsonProperty] private int _ambushingAsDefender;
			
			/// <summary>
			/// These public dice and damage tallies are not changed by any method of this class
			/// other than Init. They receive values from code that writes the fields directly.
			/// </summary>
			[JsonProperty] public int HitsRolled;
			[JsonProperty] public int PiercesRolled;
			[JsonProperty] public int DamageInflicted;

			[JsonProperty] public int BlocksRolled;
			[JsonProperty] public int DamageReceived;
			
			public CombatEventsData() {}
			
			/// <summary>
			/// Seeds an opponent slot for every other player's hero and for the Bane and King's
			/// Guard creatures, all zeroed in both directions.
			/// </summary>
			public void Init(Player player)
			{
				_initiated 		= new SerializableDictionary<string, int>();
				_received 		= new SerializableDictionary<string, int>();
				
				foreach (var otherPlayer in Game.Instance.Players)
				{
					// Player->Player encounters are considered opponents
					// Player->King encounters are not considered opponents
					if (!ReferenceEquals(otherPlayer, player))
					{
						_initiated.Add(otherPlayer.Hero.AssetIdString, 0);
						_received.Add(otherPlayer.Hero.AssetIdString, 0);
					}
				}
				
				// Players can encouter Spirit Bane and King's Guard
				_initiated.Add(Game.Instance.Config.BaneCreatureConfig.AssetIdString, 0);
				_initiated.Add(Game.Instance.Config.KingsGuardCreatureConfig.AssetIdString, 0);
				
				_received.Add(Game.Instance.Config.BaneCreatureConfig.AssetIdString, 0);
				_received.Add(Game.Instance.Config.KingsGuardCreatureConfig.AssetIdString, 0);

				_ambushedAsAttacker 	= 0;
				_ambushedAsDefender 	= 0;
				_ambushingAsAttacker 	= 0;
				_ambushingAsDefender 	= 0;
				
				HitsRolled				= 0;
				PiercesRolled			= 0;
				DamageInflicted			= 0;
				
				BlocksRolled			= 0;
				DamageReceived			= 0;
			} // Init
			
			/// <summary>
			/// Counts one fight against an opponent, in the direction the first flag gives. Fights
			/// against the King are ignored completely, including their ambush flags.
			/// </summary>
			public void AddCombatEvent(bool weInitiated, Creature opponent, bool ambushed, bool ambushing)
			{
				if (!ReferenceEquals(opponent, Game.Instance.King))
				{
					if (weInitiated)
					{
						// The ambush counters only move when the opponent has a slot. An unknown
						// opponent is logged and adds nothing at all.
						if (_initiated.ContainsKey(opponent.AssetIdString))
						{
							_initiated[opponent.AssetIdString]++;
							if (ambushed)
							{
								_ambushedAsAttacker++;
							}
							if (ambushing)
							{
								_ambushingAsAttacker++;
							}
						}
						else
						{
							Log.Warn("Opponent AssetID {0} is not present in _initiated dictionary", opponent.AssetIdString);
						}
					}
					else
					{
						if (_received.ContainsKey(opponent.AssetIdString))
						{
							_received[opponent.AssetIdString]++;
							if (ambushed)
							{
								_ambushedAsDefender++;
							}
							if (ambushing)
							{
								_ambushingAsDefender++;
							}
						}
						else
						{
							Log.Warn("Opponent AssetID {0} is not present in _received dictionary", opponent.AssetIdString);
						}
					}
				}
			} // AddCombatEvent
			
			/// <summary>
			/// Emits per-opponent counts and totals for each direction, then the four ambush
			/// counts, then the dice and damage tallies, all under "Combat".
			/// </summary>
			public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
			{
				// Convert _initiated into finishedData
				int initiatedTotal = 0;
				foreach (var initData in _initiated)
				{
					initiatedTotal += initData.Value;
					finishedData.StoreNewEvent(initData.Value, creatureAssetIdString, baseArgs, "Combat", "Initiated", "By Creature", initData.Key);	
				}
				finishedData.StoreNewEvent(initiatedTotal, creatureAssetIdString, baseArgs, "Combat", "Initiated", "By Creature", "Total");	
				
				// Convert _received into finishedData
				int receivedTotal = 0;
				foreach (var recvData in _received)
				{
					receivedTotal += recvData.Value;
					finishedData.StoreNewEvent(recvData.Value, creatureAssetIdString, baseArgs, "Combat", "Received", "By Creature", recvData.Key);
				}
				finishedData.StoreNewEvent(receivedTotal, creatureAssetIdString, baseArgs, "Combat", "Received", "By Creature", "Total");

				// Convert initated ambush & ambushing counts into finishedData
				finishedData.StoreNewEvent(_ambushedAsAttacker, creatureAssetIdString, baseArgs, "Combat", "Initiated", "Ambushed");
				finishedData.StoreNewEvent(_ambushingAsAttacker, creatureAssetIdString, baseArgs, "Combat", "Initiated", "Ambushing");

				// Convert received ambush & ambushing counts into finishedData
				finishedData.StoreNewEvent(_ambushedAsDefender, creatureAssetIdString, baseArgs, "Combat", "Received", "Ambushed");
				finishedData.StoreNewEvent(_ambushingAsDefender, creatureAssetIdString, baseArgs, "Combat", "Received", "Ambushing");
				
				// Convert dice roll tallies into finishedData
				finishedData.StoreNewEvent(HitsRolled, creatureAssetIdString, baseArgs, "Combat", "Hits Rolled");
				finishedData.StoreNewEvent(PiercesRolled, creatureAssetIdString, baseArgs, "Combat", "Pierces Rolled");
				finishedData.StoreNewEvent(BlocksRolled, creatureAssetIdString, baseArgs, "Combat", "Blocks Rolled");
				finishedData.StoreNewEvent(DamageInflicted, creatureAssetIdString, baseArgs, "Combat", "Damage Inflicted");
				finishedData.StoreNewEvent(DamageReceived, creatureAssetIdString, baseArgs, "Combat", "Damaged Received");
			} // Convert
		}

		[JsonObject(MemberSerialization.OptIn)]
		private class TurnEventsData
		{
			[JsonProperty] private int _turnsStarted;
			[JsonProperty] private int _turnsEnded;
			
			[JsonProperty] private SerializableDictionary<SpecialStatusType, int> _specialStatusTurnsStarted;
			[JsonProperty] private SerializableDictionary<SpecialStatusType, int> _specialStatusTurnsEnded;

			[JsonProperty] private int _spiritWalkerTurnsStarted;
			[JsonProperty] private int _spiritWalkerTurnsEnded;

			public TurnEventsData() {}
			
			/// <summary>
			/// This shared static list sets which statuses are tracked and the order in which they
			/// are emitted.
			/// </summary>
			private static List<SpecialStatusType> _trackedSpecialStatusTypes = new List<SpecialStatusType>{
				SpecialStatusType.Bounty,
				SpecialStatusType.Stealth,
				SpecialStatusType.Infected,
				SpecialStatusType.Corrupted,
				SpecialStatusType.Scout,
				SpecialStatusType.Poisoned
			};
			
			/// <summary>
			/// Zeroes the turn counters and creates a start and an end slot for every tracked
			/// status.
			/// </summary>
			public void Init()
			{
				_turnsStarted 						= 0;
				_turnsEnded 						= 0;
				
				_specialStatusTurnsStarted			= new SerializableDictionary<SpecialStatusType, int>();
				_specialStatusTurnsEnded 			= new SerializableDictionary<SpecialStatusType, int>();
				
				foreach(SpecialStatusType ssType in _trackedSpecialStatusTypes)
				{
					_specialStatusTurnsStarted.Add(ssType, 0);
					_specialStatusTurnsEnded.Add(ssType, 0);
				}

				_spiritWalkerTurnsStarted 			= 0;
				_spiritWalkerTurnsEnded 			= 0;
			}
			
			/// <summary>
			/// Takes a snapshot of the local player's hero at the start of a turn. The hero always
			/// comes from Game.Instance.LocalPlayer, not from a parameter.
			/// </summary>
			public void StartTurn()
			{
				Hero hero = Game.Instance.LocalPlayer.Hero;
				
				_turnsStarted++;
				
				foreach(SpecialStatusType ssType in _trackedSpecialStatusTypes)
				{
					var ss = hero.GetSpecialStatus(ssType);
					// A status the hero does not have, or one that is inactive, is not counted for
					// this turn.
					if (ss != null && ss.IsActive)
					{
						_specialStatusTurnsStarted[ssType]++;
					}
				}
				
				// Holding at least the configured number of spirit stones needed to banish the
				// King counts the turn as a Spirit Walker turn.
				if (hero.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
				{
					_spiritWalkerTurnsStarted++;
				}
			}

			/// <summary>
			/// Mirrors StartTurn at the end of a turn, so start and end states can be compared.
			/// </summary>
			public void EndTurn()
			{
				Hero hero = Game.Instance.LocalPlayer.Hero;
				
				_turnsEnded++;
				
				foreach(SpecialStatusType ssType in _trackedSpecialStatusTypes)
				{
					var ss = hero.GetSpecialStatus(ssType);
					if (ss != null && ss.IsActive)
					{
						_specialStatusTurnsEnded[ssType]++;
					}
				}
				
				if (hero.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
				{
					_spiritWalkerTurnsEnded++;
				}
			}
			
			/// <summary>
			/// Stores the fraction of turns that each status was active, measured separately at
			/// turn start and at turn end.
			/// </summary>
			public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
			{
				foreach(SpecialStatusType ssType in _trackedSpecialStatusTypes)
				{
					// The value is a ratio from 0 to 1, not scaled by 100. For example, Poisoned
					// at 3 of 10 turn starts gives 0.3. With no turns started, 0f divided by 0f
					// yields NaN, and NaN is what gets stored.
					float turnsStarted 	= (float)_specialStatusTurnsStarted[ssType] / (float)_turnsStarted;
					float turnsEnded 	= (float)_specialStatusTurnsEnded[ssType] / (float)_turnsEnded;

					finishedData.StoreNewEvent(turnsStarted, creatureAssetIdString, baseArgs, "Percentage Turns Started", ssType.ToString());
					finishedData.StoreNewEvent(turnsEnded, creatureAssetIdString, baseArgs, "Percentage Turns Ended", ssType.ToString());
				}

				// The Spirit Walker share is computed the same way, using its own start and end
				// counters.
				float swTurnsStarted 	= (float)_spiritWalkerTurnsStarted / (float)_turnsStarted;
				float swTurnsEnded 		= (float)_spiritWalkerTurnsEnded / (float)_turnsEnded;
				
				finishedData.StoreNewEvent(swTurnsStarted, creatureAssetIdString, baseArgs, "Percentage Turns Started", "Spirit Walker");
				finishedData.StoreNewEvent(swTurnsEnded, creatureAssetIdString, baseArgs, "Percentage Turns Ended", "Spirit Walker");
			} // Convert
		}
		
		[JsonObject(MemberSerialization.OptIn)]
		private class TileEventsData
		{
			/// <summary>
			/// Tile visits are keyed by tile type. Settlement visits are kept in their own
			/// dictionary, keyed by visit type.
			/// </summary>
			[JsonProperty] private SerializableDictionary<TileType, int> _tileVisits;
			[JsonProperty] private SerializableDictionary<SettlementVisitType, int> _settlementVisits;
			
			public TileEventsData() {}
			
			/// <summary>
			/// Seeds every TileType except None and Settlement, then every SettlementVisitType, all
			/// at zero.
			/// </summary>
			public void Init()
			{
				_tileVisits 			= new SerializableDictionary<TileType, int>();
				foreach (TileType tileType in Enum.GetValues(typeof(TileType)))
				{
					if (tileType != TileType.None && tileType != TileType.Settlement)
					{
						_tileVisits.Add(tileType, 0);						
					}
				}
				
				_settlementVisits 	= new SerializableDictionary<SettlementVisitType, int>();
				foreach (SettlementVisitType visitType in Enum.GetValues(typeof(SettlementVisitType)))
				{
					_settlementVisits.Add(visitType, 0);
				}
			} // Init
			
			/// <summary>
			/// Types without a slot, such as None or Settlement, only log a warning and are not
			/// counted.
			/// </summary>
			public void AddTileVisitEvent(TileType tileType)
			{
				if (_tileVisits.ContainsKey(tileType))
				{
					_tileVisits[tileType]++;
				}
				else
				{
					Log.Warn("Tile type {0} is not valid for TileVisitEvents.", tileType);
				}
			} // AddTileVisitEvent
			
			public void AddSettlementVisitEvent(SettlementVisitType visitType)
			{
				// Every SettlementVisitType value was seeded in Init, so any value of that enum
				// has a slot here.
				_settlementVisits[visitType]++;
			} // AddSettlementVisitEvent

			/// <summary>
			/// Groups tile visits by the TileTypeFlags categories rather than by raw tile type.
			/// AnyWorldTile is skipped, and the Settlement flag reports the per-visit-type
			/// breakdown instead.
			/// </summary>
			public void Convert(FinishedGameAnalyticsData finishedData, string creatureAssetIdString, string[] baseArgs)
			{
				int tileVisitsTotal = 0;
				foreach (TileTypeFlags tileFlags in Enum.GetValues(typeof(TileTypeFlags)))
				{
					if (tileFlags == TileTypeFlags.AnyWorldTile)
					{
						continue;
					}
					else if (tileFlags == TileTypeFlags.Settlement)
					{
						int settlementVisitTotal = 0;
						
						foreach (var settlementVisits in _settlementVisits)
						{
							var visitType = settlementVisits.Key;
							settlementVisitTotal += settlementVisits.Value;
							finishedData.StoreNewEvent(settlementVisits.Value, creatureAssetIdString, baseArgs, "Tile Visits", "Settlement", visitType.ToString());
						}
						
						tileVisitsTotal += settlementVisitTotal;
						finishedData.StoreNewEvent(settlementVisitTotal, creatureAssetIdString, baseArgs, "Tile Visits", "Settlement", "Total");						
					}
					else
					{
						int visitTotal = 0;
						foreach (var tileVisits in _tileVisits)
						{
							var tileType = tileVisits.Key;
							// If a tile type matches more than one flag, its visits are added into
							// each of those flag totals and into the grand total once for each.
							bool match = TileManager.TileTypeMatchesTileFlags(tileType, tileFlags);
							if (match)
							{
								visitTotal += tileVisits.Value;
							}
						}
						
						tileVisitsTotal += visitTotal;
						finishedData.StoreNewEvent(visitTotal, creatureAssetIdString, baseArgs, "Tile Visits", tileFlags.ToString());						
					}
				}
				// The grand total is the sum of every flag total emitted above, including the
				// settlement total.
				finishedData.StoreNewEvent(tileVisitsTotal, creatureAssetIdString, baseArgs, "Tile Visits", "Total");
			} // Convert
		}
		
		[JsonObject(MemberSerialization.OptIn)]
		private partial class HeroPowerEventsData
		{
			/// <summary>
			/// Counts hero-power activations. Init resets it to zero and each activation event adds
			/// one.
			/// </summary>
			[JsonProperty] private int _activationCount;
			
			public HeroPowerEventsData() {}
			
			public void Init()
			{
				_activationCount = 0;
			} // Init
			
			public void AddHeroPowerActivationEvent()
			{
				_activationCount++;
			} // AddHeroPowerActivationEvent

		}
		#endregion
	} // AnalyticsController
} // RaldeRa.ArmelloUnity
