/*
 * Tracks each player's quest progress through numbered tiers. On the authority it builds rumours,
 * which are candidate quest placements: quests of the current tier are grouped into three-quest
 * sets with distinct test stats and rewards, and each quest is placed on a tile whose path cost
 * from the player is close to the tier's desired distance. The rumours are then broadcast as
 * network events, and the event handlers turn them into per-player rumour lists. A chosen rumour
 * becomes the player's active quest, and encountering it fills up to three potential actions.
 * Resolution and completion arrive as further events that apply card, stat, peril and reward
 * changes, advance the tier and finish the game flow transaction held since the encounter. Secret
 * quests go to a separate manager, and saves keep quest info copies by instance id so they can be
 * rebuilt before player data is restored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Newtonsoft.Json;
using RaldeRa.Common;
using RaldeRa.Serialization;

using Random = UnityEngine.Random;

namespace RaldeRa.ArmelloEngine
{
	#region QuestManager class
	/// <summary>
	/// Opt-in serialization: only members marked JsonProperty go into a save, and everything else
	/// is rebuilt by Init and SetupQuestData or restored in OnSaveGameDeserialized.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class QuestManager : ISaveGameData
	{
		/// <summary>
		/// Holds the Encounter-type quests. It is saved with this manager and driven through Reset,
		/// Init, SpawnInitialQuests, QuestCompleted and the save hooks.
		/// </summary>
		[JsonProperty]
		SecretQuestEncounterManager _secretQuestEncounterManager = new SecretQuestEncounterManager();

		/// <summary>
		/// Path cost calculator that measures how far each candidate rumour tile is from the
		/// player. It is created in Init, so rumour generation needs Init to have run first.
		/// </summary>
		MapAStar _mapAStar;

		/// <summary>
		/// One entry per player, in the same order as Game.Instance.Players when SetupQuestData
		/// built it. Every lookup in this class is a linear scan of this array.
		/// </summary>
		[JsonProperty]
		PlayerQuestData[] _playerQuestData;

		/// <summary>
		/// Holds the Game.Message.Start subscription added in Init, and Reset clears it.
		/// </summary>
		MessageRegister _messageRegister = new MessageRegister();

		/// <summary>
		/// The game flow transaction accepted in EncounterQuest. It stays set until
		/// OnCompleteActiveQuest completes it or AbortActiveQuest clears it.
		/// </summary>
		GameFlowTransaction _gameFlowTransaction;

		/// <summary>
		/// Filled only just before saving. It maps each QuestInfo copy's instance id to its
		/// database asset id so the copies can be recreated on load.
		/// </summary>
		[JsonProperty]
		SerializableDictionary<InstanceId, GameDatabaseAssetId> _serializedQuestInfoDictionary;

		/// <summary>
		/// Every QuestInfo copy this manager made, for players and secret quests alike.
		/// GetQuestInfoByInstanceId searches it, and the save hooks write and rebuild it.
		/// </summary>
		List<QuestInfo> _questInfoList;

		/// <summary>
		/// Static, so every instance shares the config set by the most recent Init call.
		/// </summary>
		public static QuestManagerConfig Config { get; set; }

		protected TierSettings[] TierSettings { get { return Config.TierSettings; } }

		//--------------------------------------------------------------------------
		public Quest EncounteringQuest { get; private set; }

		//--------------------------------------------------------------------------
		public bool LocalPlayerQuestHasBeenSelected { get; set; }

		//--------------------------------------------------------------------------
		#region Message class
		public class Message
		{
			/// <summary>
			/// Carries the spawned quest together with the optional transaction passed to
			/// SpawnQuest.
			/// </summary>
			public class SpawnQuest : IMessage<SpawnQuest, Quest, SimpleTransaction> { }
			public class EncounterQuest : IMessage<EncounterQuest, Quest> { }
			public class AbortQuest : IMessage<AbortQuest, Quest> { }
			public class CompleteQuest : IMessage<CompleteQuest, Quest> { }
			public class ResolveQuest : IMessage<ResolveQuest, Quest> { }
		}
		#endregion
		//--------------------------------------------------------------------------
		CreatureStatsType[] GetQuestStatTypeOrder()
		{
			// This order sets the bias in rumour generation: quests whose test stat comes earlier
			// claim combination slots first, so earlier stats fill the six combinations before
			// later stats are tried.
			return new CreatureStatsType[] {
				CreatureStatsType.Wits,
				CreatureStatsType.Fight,
				CreatureStatsType.Spirit,
				CreatureStatsType.Body,
			};
		}
		//--------------------------------------------------------------------------
		public void Reset()
		{
			// Only secret quest state and the Start subscription are cleared here; player data and
			// Config stay until the next SetupQuestData and Init.
			_secretQuestEncounterManager.Reset();
			_messageRegister.Clear();
		}

		//--------------------------------------------------------------------------
		public int GetDesiredDistanceForTier(int tier)
		{
			// Tiers are numbered from 1 while settings are indexed from 0, so tier must lie
			// between 1 and the TierSettings length or the lookup throws. For example, tier 2
			// reads TierSettings[1].
			int settingsIndex = tier - 1;
			TierSettings thisTier = TierSettings[settingsIndex];
			// Fallback distance used when a tier's settings entry is null.
			int desiredTierDistance = 6;
			if (thisTier != null)
			{
				desiredTierDistance = thisTier.DesiredDistance;
			}

			return desiredTierDistance;
		}

		//--------------------------------------------------------------------------
		public void Init(QuestManagerConfig questManagerConfig, SecretQuestEncounterConfig secretQuestEncounterConfig)
		{
			_mapAStar = new MapAStar();
			Config = questManagerConfig;
			// The prologue never initialises the secret quest manager, which matches
			// SetupQuestData giving it no Encounter quests there.
			if (!Game.Instance.IsPrologue)
			{
				_secretQuestEncounterManager.Init(secretQuestEncounterConfig);
			}
			// State changes happen in these three network handlers; the public methods that raise
			// the matching events only send them.
			NetworkGameEvent<NetworkGameEvents.PlayerNewRumoursGenerated, PlayerId, RumourNetworkInfo[]>.RegisterCallback(OnPlayerNewRumoursGenerated);
			NetworkGameEvent<NetworkGameEvents.ResolveQuest, QuestResolution>.RegisterCallback(OnResolveQuest);
			NetworkGameEvent<NetworkGameEvents.CompleteActiveQuest, int, QuestOutcomeTestResult>.RegisterCallback(OnCompleteActiveQuest);

			// Secret quests spawn when the game starts, through this subscription rather than
			// through a direct call.
			_messageRegister.Add<Game.Message.Start, SimpleTransaction>(delegate (SimpleTransaction t)
			{
				SpawnInitialQuests();
			});

			LocalPlayerQuestHasBeenSelected = false;
		}

		//--------------------------------------------------------------------------
		public void SetupQuestData(List<QuestInfo> questList)
		{
			// Rebuilt from scratch. Each player gets private QuestInfo copies, so the same
			// database quest, such as a Rot quest, can appear once per player, each copy with its
			// own instance id.
			_questInfoList = new List<QuestInfo>();
			List<Player> players = Game.Instance.Players;

			_playerQuestData = new PlayerQuestData[players.Count];
			for (int i = 0; i < _playerQuestData.Length; i++)
			{
				PlayerQuestData playerQuestData;
				// Every player starts at tier 1 from their castle. Setting Body as the previous
				// stat means the first rumours use only Wits, Fight and Spirit quests.
				_playerQuestData[i] = playerQuestData = new PlayerQuestData
				{
					Player = players[i],
					CurrentTier = 1,
					PreviouslyChosenStatType = CreatureStatsType.Body,
					PreviousQuestPos = players[i].Hero.CastlePos,
				};

				foreach (QuestInfo questInfo in questList)
				{
					// In the prologue, a player whose setup uses prologue quests gets only their
					// clan's prologue quests and no Rot quests. Other prologue players, including
					// those with no setup, and everyone outside the prologue get their clan's
					// quests plus every Rot quest.
					if (Game.Instance.IsPrologue)
					{
						ProloguePlayerSetup setup = Game.Instance.PrologueConfig.GetPlayerSetup(playerQuestData.Player.Hero.AssetId);
						if (setup != null && setup.UsePrologueQuests)
						{
							if (questInfo.Type == QuestType.PrologueQuest && playerQuestData.Player.Hero.ClanAssetId == questInfo.ClanAssetId)
							{
								QuestInfo questInfoInstance = new QuestInfo(questInfo);
								_questInfoList.Add(questInfoInstance);
								playerQuestData.PotentialClanQuestList.Add(questInfoInstance);
							}
						}
						else
						{
							if (questInfo.Type == QuestType.ClanQuest && playerQuestData.Player.Hero.ClanAssetId == questInfo.ClanAssetId)
							{
								QuestInfo questInfoInstance = new QuestInfo(questInfo);
								_questInfoList.Add(questInfoInstance);
								playerQuestData.PotentialClanQuestList.Add(questInfoInstance);
							}
							else if (questInfo.Type == QuestType.RotQuest)
							{
								QuestInfo questInfoInstance = new QuestInfo(questInfo);
								_questInfoList.Add(questInfoInstance);
								playerQuestData.PotentialRotQuestList.Add(questInfoInstance);
							}
						}
					}
					else
					{
						if (questInfo.Type == QuestType.ClanQuest && playerQuestData.Player.Hero.ClanAssetId == questInfo.ClanAssetId)
						{
							QuestInfo questInfoInstance = new QuestInfo(questInfo);
							_questInfoList.Add(questInfoInstance);
							playerQuestData.PotentialClanQuestList.Add(questInfoInstance);
						}
						else if (questInfo.Type == QuestType.RotQuest)
						{
							QuestInfo questInfoInstance = new QuestInfo(questInfo);
							_questInfoList.Add(questInfoInstance);
							playerQuestData.PotentialRotQuestList.Add(questInfoInstance);
						}
					}
				}
			}

			// Encounter quests are copied once for the whole game, outside the player loop, and
			// handed to the secret quest manager. The prologue gets none.
			if (!Game.Instance.IsPrologue)
			{
				foreach (QuestInfo questInfo in questList)
				{
					if (questInfo.Type == QuestType.Encounter)
					{
						QuestInfo questInfoInstance = new QuestInfo(questInfo);
						_questInfoList.Add(questInfoInstance);
						_secretQuestEncounterManager.AddSecretQuestEncounterInfo(questInfoInstance);
					}
				}
			}
		}

		//--------------------------------------------------------------------------
		public void GenerateInitialRumours()
		{
			// Rumours are generated here only on the authority; other peers receive them through
			// the PlayerNewRumoursGenerated event.
			if (Game.Instance.IsAuthority)
			{
				// This list is shared across the whole loop. It collects prologue AI-blocked tiles
				// and each player's new rumour tiles, so later players' rumours avoid both,
				// whether or not the event handler has filled CurrentRumours yet.
				List<Tile> prologueTileBlockList = new List<Tile>();
				foreach (PlayerQuestData playerQuestData in _playerQuestData)
				{
					if (Game.Instance.IsPrologue)
					{
						ProloguePlayerSetup playerSetup = Game.Instance.PrologueConfig.GetPlayerSetup(playerQuestData.Player.Hero.AssetId);
						// In the prologue a setup must exist for every hero, because this flag is
						// read without a null check.
						if (!playerSetup.GenerateInitialRumours)
						{
							continue;
						}

						// Because the list is shared, once an AI player is reached these tiles
						// stay blocked for every player after it in the loop. Several AI players
						// only add duplicate entries.
						if (playerQuestData.Player is AIPlayer)
						{
							// Block all of the prologue AI block tiles
							foreach (Tile tile in Game.Instance.TileManager.Tiles)
							{
								if (tile.IsPrologueAIBlocked)
								{
									prologueTileBlockList.Add(tile);
								}
							}
						}
					}

					// Initial rumours are measured from the hero's current map position, not from
					// PreviousQuestPos.
					List<RumourNetworkInfo> currentRumours = GenerateCurrentRumourList(playerQuestData, playerQuestData.Player.Hero.MapPos, prologueTileBlockList);
					if (currentRumours.Count > 0)
					{
						foreach (RumourNetworkInfo r in currentRumours)
						{
							prologueTileBlockList.Add(Game.Instance.TileManager.GetTile(r.Pos));
						}
						RumourNetworkInfo[] rumourNetworkInfoArray = currentRumours.ToArray();
						// Sends this player's rumours; OnPlayerNewRumoursGenerated turns them into
						// the player's CurrentRumours.
						NetworkGameEvent<NetworkGameEvents.PlayerNewRumoursGenerated, PlayerId, RumourNetworkInfo[]>.SendAsAuthority(playerQuestData.Player.Info.Id, rumourNetworkInfoArray);
					}
				}
			}
		}

		//--------------------------------------------------------------------------
		public void SpawnInitialQuests()
		{
			_secretQuestEncounterManager.SpawnInitialQuests();
		}

		//--------------------------------------------------------------------------
		public bool PlayerShouldSelectRumour(Player player)
		{
			PlayerQuestData playerQuestData = GetPlayerQuestData(player);
			// The local prologue player makes no choice while still preparing a turn.
			if (Game.Instance.IsPrologue && player is LocalPlayer && player.TurnState == TurnState.PreparingTurn)
			{
				return false;
			}

			// True only when the player has data, no active quest and a non-empty rumour list. For
			// the local player there must also be no choice already sent and still waiting for
			// SpawnQuest.
			return !(player is LocalPlayer && LocalPlayerQuestHasBeenSelected)
				&& playerQuestData != null
				&& playerQuestData.ActiveQuest == null
				&& playerQuestData.CurrentRumours != null
				&& playerQuestData.CurrentRumours.Count != 0;
		}

		//--------------------------------------------------------------------------
		public bool PlayerShouldCalculateRumours(Player player)
		{
			if (Game.Instance.IsPrologue)
			{
				ProloguePlayerSetup playerSetup = Game.Instance.PrologueConfig.GetPlayerSetup(player.Hero.AssetId);
				// Prologue AI players that use prologue quests never get calculated rumours. The
				// setup lookup must succeed here as well.
				if (player is AIPlayer && playerSetup.UsePrologueQuests)
				{
					return false;
				}
			}

			PlayerQuestData playerQuestData = GetPlayerQuestData(player);
			// Calculation is due when there is no active quest and no rumours. An empty list
			// counts the same as null.
			return playerQuestData != null
				&& playerQuestData.ActiveQuest == null
				&& (playerQuestData.CurrentRumours == null || playerQuestData.CurrentRumours.Count == 0);
		}

		//--------------------------------------------------------------------------
		public void CalculateRumoursForPlayer(Player player)
		{
			if (Game.Instance.IsAuthority)
			{
				PlayerQuestData playerQuestData = GetPlayerQuestData(player);
				List<Tile> prologueTileBlockList = null;
				if (Game.Instance.IsPrologue)
				{
					if (playerQuestData.Player is AIPlayer)
					{
						// Block all of the prologue AI block tiles
						prologueTileBlockList = new List<Tile>();
						foreach (Tile tile in Game.Instance.TileManager.Tiles)
						{
							if (tile.IsPrologueAIBlocked)
							{
								prologueTileBlockList.Add(tile);
							}
						}
					}
				}
				// Later rumours are measured from PreviousQuestPos, which is the castle at first
				// and then the tile of the last completed clan or Rot quest. Only prologue AI
				// players get a block list here; everyone else relies on the quest and rumour scan
				// inside GenerateCurrentRumourList.
				List<RumourNetworkInfo> currentRumours = GenerateCurrentRumourList(playerQuestData, playerQuestData.PreviousQuestPos, prologueTileBlockList);
				if (currentRumours.Count > 0)
				{
					RumourNetworkInfo[] rumourNetworkInfoArray = currentRumours.ToArray();
					// Nothing is sent when generation yields no rumours, so the player's
					// CurrentRumours is left as it was.
					NetworkGameEvent<NetworkGameEvents.PlayerNewRumoursGenerated, PlayerId, RumourNetworkInfo[]>.SendAsAuthority(playerQuestData.Player.Info.Id, rumourNetworkInfoArray);
				}
			}
		}

		//--------------------------------------------------------------------------
		public PlayerQuestData GetPlayerQuestData(Player player)
		{
			// Returns null for a player that was not present when SetupQuestData ran. Callers that
			// dereference the result rely on the player being known.
			foreach (PlayerQuestData data in _playerQuestData)
			{
				if (data.Player == player)
				{
					return data;
				}
			}

			return null;
		}

		//--------------------------------------------------------------------------
		public PlayerQuestData GetPlayerQuestDataForHero(Hero hero)
		{
			// Matches by hero instead of by player; entries with no player are skipped.
			foreach (PlayerQuestData data in _playerQuestData)
			{
				if (data.Player != null && data.Player.Hero == hero)
				{
					return data;
				}
			}

			return null;
		}

		//--------------------------------------------------------------------------
		public List<RumourNetworkInfo> GenerateCurrentRumourList(PlayerQuestData playerQuestData, Pos playerPos, List<Tile> tileBlockList = null)
		{
			// Builds the rumour list for the player's current tier. Past the last tier it returns
			// nothing. On the last tier it returns the single palace quest at the hero's palace
			// position. For the prologue local player it places every tier quest at its fixed
			// spawn position. Otherwise it groups quests into combinations, places them on tiles
			// and picks one combination at random. Card rewards reserve their card as each rumour
			// is built.
			Hero hero = playerQuestData.Player.Hero;
			int tierCount = Game.Instance.Config.QuestManagerConfig.QuestTierCount;
			Tile playerTile = Game.Instance.TileManager.GetTile(playerPos);
			int tierToGenerate = playerQuestData.CurrentTier;

			Log.Trace(LogTag.Quest, "Finding quests for tier {0}", tierToGenerate);
			// Example: with 3 tiers, a player who completed the tier 3 quest has CurrentTier 4,
			// gets an empty list and so receives no further rumours.
			if (tierToGenerate > tierCount)
			{
				return new List<RumourNetworkInfo>();
			}

			List<QuestInfo> oneTierQuestList = new List<QuestInfo>();
			// Corruption is ignored in the prologue here, but the stone circle block further down
			// tests the hero directly.
			bool corrupted = !Game.Instance.IsPrologue && hero.Corrupted.IsActive;

			// Get the list of quests for the current tier
			foreach (QuestInfo questInfo in playerQuestData.PotentialClanQuestList)
			{
				// A corrupted hero is never offered clan quests whose test reward is a spirit
				// stone or palace entry; Rot quests of the same tier are added instead.
				if (corrupted && (questInfo.TestRewardType == QuestTestRewardType.SpiritStone || questInfo.TestRewardType == QuestTestRewardType.PalaceEntry))
				{
					continue;
				}
				if (questInfo.Tier == tierToGenerate)
				{
					oneTierQuestList.Add(questInfo);
				}
			}

			if (corrupted)
			{
				foreach (QuestInfo questInfo in playerQuestData.PotentialRotQuestList)
				{
					if (questInfo.Tier == tierToGenerate)
					{
						oneTierQuestList.Add(questInfo);
					}
				}
			}

			// The final tier skips combination building: its one quest is placed at the hero's
			// palace position. The assert expects exactly one quest, and with none the indexing
			// below throws.
			if (tierToGenerate == tierCount)
			{
				Log.Assert(oneTierQuestList.Count == 1, "There are {0} tier {1} quests for hero {2}, should be exactly 1.", oneTierQuestList.Count, tierToGenerate, hero.AssetIdString);
				QuestInfo palaceQuestInfo= oneTierQuestList[0];
				Tile palaceTile = Game.Instance.TileManager.GetTile(hero.PalaceQuestPos);
				Log.Trace(LogTag.Gameplay, "Rumour: Adding Palace rumour {0} for hero {1}", palaceQuestInfo.Title, hero.AssetIdString);

				RumourNetworkInfo rumourNetworkInfo = GenerateRumourNetworkInfo(palaceQuestInfo, palaceTile);
				return new List<RumourNetworkInfo>() { rumourNetworkInfo };
			}


			TileManager tileManager = Game.Instance.TileManager;
			Tile[] tiles = tileManager.Tiles;

			// Setup the tile block list
			List<Tile> aStarBlockList = new List<Tile>();
			List<Tile> disallowedPerilTileList = new List<Tile>(); //Pristine Perils
			// aStarBlockList holds tiles a rumour may not be placed on: palace tiles, castle tiles
			// and their neighbours, caller-supplied tiles, tiles holding any player's active quest
			// or rumour, and stone circles when the hero is corrupted. disallowedPerilTileList is
			// passed to the path cost calculation instead, and holds palace tiles, castle tiles
			// and, when corrupted, stone circles.
			disallowedPerilTileList.AddRange(tileManager.GetPalaceTiles(true));
			aStarBlockList.AddRange(tileManager.GetPalaceTiles(true));
			foreach (Tile tile in tileManager.TilesByCategory[TileCategory.ClanCastle])
			{
				aStarBlockList.Add(tile);
				aStarBlockList.AddRange(tileManager.GetAdjacentTiles(tile.MapPos));
				disallowedPerilTileList.Add(tile);
			}
			if (tileBlockList != null)
			{
				aStarBlockList.AddRange(tileBlockList);
			}
			foreach (Tile tile in tiles)
			{
				if (TileHasQuestOrRumour(tile))
				{
					aStarBlockList.Add(tile);
				}
			}
			if (hero.Corrupted.IsActive)
			{
				aStarBlockList.AddRange(tileManager.TilesByType[TileType.StoneCircle]);
				disallowedPerilTileList.AddRange(tileManager.TilesByType[TileType.StoneCircle]);
			}

			// Each candidate tile is scored by how far its path cost from the player is from this
			// target.
			int desiredTierDistance = GetDesiredDistanceForTier(tierToGenerate);

			Dictionary<QuestInfo, Tile> rumourToTileDictionary = new Dictionary<QuestInfo, Tile>();
			// For the prologue local player, every collected tier quest goes to its configured
			// spawn tile, with no distance, block list or combination checks.
			if (Game.Instance.IsPrologue && playerQuestData.Player is LocalPlayer)
			{
				foreach (QuestInfo questInfo in oneTierQuestList)
				{
					Tile tile = Game.Instance.TileManager.GetTile(questInfo.PrologueSpawnPos);
					Log.Assert(tile != null, "No valid tile found for Prologue quest {0}!", questInfo.Title);
					rumourToTileDictionary.Add(questInfo, tile);
				}
			}
			else
			{
				if (tierToGenerate == 1)
				{
					// Wrong counts only produce a warning; generation continues with whatever
					// quests the tier holds.
					Log.CheckWarn(oneTierQuestList.Count == 9, "There are {0} tier {1} quests for hero {2}, should be exactly 9.", oneTierQuestList.Count, tierToGenerate, hero.AssetIdString);
				}
				else
				{
					Log.CheckWarn(oneTierQuestList.Count == 12, "There are {0} tier {1} quests for hero {2}, should be exactly 12.", oneTierQuestList.Count, tierToGenerate, hero.AssetIdString);
				}

				// For each quest in the current tier, find out how many unlockables it has
				Dictionary<QuestInfo, int> questToUnlockableCountDictionary = new Dictionary<QuestInfo, int>();
				// Counts each quest's unlockable actions that this hero can use now. A combination
				// is later preferred when its quests total at least one.
				foreach (QuestInfo questInfo in oneTierQuestList)
				{
					int unlockableCount = 0;
					List<QuestAction> unlockableActions = questInfo.ActionsOfType(QuestActionType.Unlockable);
					foreach (QuestAction unlockableAction in unlockableActions)
					{
						if (unlockableAction.IsAvailable(hero))
						{
							unlockableCount++;
						}
					}
					questToUnlockableCountDictionary.Add(questInfo, unlockableCount);
				}

				// Find all combinations of quests that have different stats and different rewards, sorted with a bias for different stats
				// These will have three quests per combination
				// If no combinations are found, find one with fewer than three quests
				const int maximumCombinationCount = 6;
				// A quest may join at most two combinations. With six combinations, three quests
				// of one stat are enough to cover every slot for that stat.
				const int maximumQuestInDifferentCombinationCount = 2;
				Dictionary<CreatureStatsType, QuestInfo>[] combinationList = new Dictionary<CreatureStatsType, QuestInfo>[maximumCombinationCount];
				for (int i = 0; i < combinationList.Length; i++)
				{
					combinationList[i] = new Dictionary<CreatureStatsType, QuestInfo>();
				}

				// Three stats remain after dropping the previous quest's stat, so a combination
				// holds at most three quests, one per stat, and a full combination needs all
				// three.
				List<CreatureStatsType> statTypeOrderList = new List<CreatureStatsType>();
				foreach (CreatureStatsType statType in GetQuestStatTypeOrder())
				{
					if (statType != playerQuestData.PreviouslyChosenStatType)
					{
						statTypeOrderList.Add(statType);
					}
				}

				foreach (CreatureStatsType statType in statTypeOrderList)
				{
					foreach (QuestInfo questInfo in oneTierQuestList)
					{
						if (questInfo.TestStat == statType)
						{
							int combinationsUsedCount = 0;
							for (int i = 0; i < combinationList.Length; i++)
							{
								Dictionary<CreatureStatsType, QuestInfo> combination = combinationList[i];
								// A combination takes this quest only when it lacks the quest's
								// stat and none of its quests has a clashing reward. Two
								// RandomCard rewards clash on the same card type and two Stat
								// rewards clash on the same stat type; other equal reward types do
								// not clash.
								if (!combination.ContainsKey(questInfo.TestStat))
								{
									bool questStatTestRewardTypeIsDifferent = true;
									foreach (QuestInfo addedQuestInfo in combination.Values)
									{
										if (addedQuestInfo.TestReward.Type == questInfo.TestReward.Type)
										{
											if (questInfo.TestReward.Type == QuestRewardType.RandomCard)
											{
												if (addedQuestInfo.TestReward.CardType == questInfo.TestReward.CardType)
												{
													questStatTestRewardTypeIsDifferent = false;
													break;
												}
											}
											else if (questInfo.TestReward.Type == QuestRewardType.Stat)
											{
												if (addedQuestInfo.TestReward.StatType == questInfo.TestReward.StatType)
												{
													questStatTestRewardTypeIsDifferent = false;
													break;
												}
											}
											else if (addedQuestInfo.TestReward.Type == QuestRewardType.Stat)
											{
												questStatTestRewardTypeIsDifferent = false;
												break;
											}
										}
									}
									if (questStatTestRewardTypeIsDifferent)
									{
										Log.Trace(LogTag.Quest, "ADDING quest {0} {1}", questInfo.TestStat, (questInfo.TestReward.Type == QuestRewardType.RandomCard ? questInfo.TestReward.CardType.ToString() : questInfo.TestReward.StatType.ToString()));
										combination[questInfo.TestStat] = questInfo;
										combinationsUsedCount++;
										if (combinationsUsedCount == maximumQuestInDifferentCombinationCount) // Only allow 2 tiles to be part of different combinations
										{
											// This quest has been fully integrated into combinations, no need to keep adding it
											break;
										}
										else if (i < combinationList.Length - 1)
										{
											// This quest has been added to earlier combinations, but wasn't able to be added to every combination
											// Increment through the combination list so that the biases for stat and reward are maintained 
											// For example if it is Body/Fight and five combinations are created before attempting to add it to a sixth, it should be added to sixth and not to a second
											Dictionary<CreatureStatsType, QuestInfo> nextCombination = combinationList[i + 1];
											// Skips the next combination when it shares any stat
											// and quest pair with this one. Example: W1 fills
											// combinations 0 and 1, W2 fills 2 and 3, and W3 fills
											// 4 and 5. F1 then joins 0, finds W1 also in 1, jumps
											// to 2 and stops there. The result is W1+F1 and W2+F1
											// rather than two copies of W1+F1.
											int matchCount = 0;
											foreach (KeyValuePair<CreatureStatsType, QuestInfo> nextPair in nextCombination)
											{
												foreach (KeyValuePair<CreatureStatsType, QuestInfo> pair in combination)
												{
													if (pair.Key == nextPair.Key && pair.Value == nextPair.Value)
													{
														matchCount++;
													}
												}
											}
											if (matchCount > 0)
											{
												i++;
											}
										}
									}
									else
									{
										Log.Trace(LogTag.Quest, "Skipping quest {0} {1}", questInfo.TestStat, (questInfo.TestReward.Type == QuestRewardType.RandomCard ? questInfo.TestReward.CardType.ToString() : questInfo.TestReward.StatType.ToString()));
									}
								}
								else
								{
									Log.Trace(LogTag.Quest, "Skipping quest {0} {1}", questInfo.TestStat, (questInfo.TestReward.Type == QuestRewardType.RandomCard ? questInfo.TestReward.CardType.ToString() : questInfo.TestReward.StatType.ToString()));
								}
							}
						}
					}
				}

				// Group the list of quests that ended up in the same combination together for easy reference
				Dictionary<int, List<Dictionary<QuestInfo, Tile>>> bestCombinationCandidateDictionary = new Dictionary<int, List<Dictionary<QuestInfo, Tile>>>();
				Dictionary<int, List<Dictionary<QuestInfo, Tile>>> backupCombinationCandidateDictionary = new Dictionary<int, List<Dictionary<QuestInfo, Tile>>>();
				foreach (Dictionary<CreatureStatsType, QuestInfo> combination in combinationList)
				{
					// Only full three-stat combinations go on to tile placement. A missing stat or
					// a reward clash can leave a combination short.
					if (combination.Keys.Count != 3)
					{
						Log.Trace(LogTag.Quest, "Skipping combination due to not having full quest complement.");
						continue;
					}

					// Deviation starts at 2 and adds each placed quest's distance error, which
					// ranks the candidates. For example, errors of 0, 1 and 0 give a deviation of
					// 3. Quests that cannot be placed add nothing.
					const int noQuestDeviation = 2;
					int deviation = noQuestDeviation;
					Dictionary<QuestInfo, Tile> combinationCandidate = new Dictionary<QuestInfo, Tile>();
					foreach (QuestInfo questInfo in combination.Values)
					{
						Tile bestTile = null;
						int bestTileDiff = Int32.MaxValue;
						List<Tile> bestTileList = new List<Tile>();

						List<Tile> rumourTileSourceList;
						// TileType.None means any tile. For any other type that is missing from
						// TilesByType, the source list stays null and the quest gets no tile.
						if (questInfo.TileType == TileType.None)
						{
							rumourTileSourceList = new List<Tile>(tileManager.Tiles);
						}
						else
						{
							tileManager.TilesByType.TryGetValue(questInfo.TileType, out rumourTileSourceList);
						}
						if (rumourTileSourceList != null)
						{
							foreach (Tile tile in rumourTileSourceList)
							{
								if (!aStarBlockList.Contains(tile))
								{
									// Each unblocked candidate tile gets a path cost from the
									// player's tile, with the peril list and the player's creature
									// stats passed in.
									int distanceApCost = _mapAStar.GetApCost(playerTile, tile, disallowedPerilTileList, playerQuestData.Player.Creature.CreatureStats);

									// Ties are kept. Example: with a desired distance of 6, costs
									// of 5, 7 and 8 give errors of 1, 1 and 2, so the first two
									// tiles form the best list and one of them is chosen at
									// random.
									int tileDiff = Mathf.Abs(distanceApCost - desiredTierDistance);
									if (tileDiff <= bestTileDiff)
									{
										if (tileDiff < bestTileDiff)
										{
											bestTileDiff = tileDiff;
											bestTileList.Clear();
										}
										bestTileList.Add(tile);
									}
								}
							}
						}

						if (bestTileList.Count == 0)
						{
							Log.Warn(LogTag.Quest, "Rumour has no available tiles, not adding.");
						}
						else if (bestTileDiff > noQuestDeviation) // No quest this combination
						{
							Log.Warn(LogTag.Quest, "Rumour distance deviates from desired distance by {0} tiles, not adding (max allowable deviation is {1}).", bestTileDiff, noQuestDeviation);
						}
						else
						{
							if (bestTileDiff == noQuestDeviation)
							{
								Log.Warn(LogTag.Quest, "Rumour: Adding a rumour that deviates from desired distance by {0} tiles.", noQuestDeviation);
							}
							// Drawn from the gameplay random source. The chosen tile is not added
							// to aStarBlockList, so each later quest is checked only against the
							// list built above.
							bestTile = bestTileList.Random(Game.Instance.GameplayRandom);
							combinationCandidate.Add(questInfo, bestTile);
							deviation += bestTileDiff;
							Log.Trace(LogTag.Quest, "Rumour: Adding rumour {0} for hero {1}", EngineDataManager.Instance.LookupAssetIdString(questInfo.AssetId), hero.AssetIdString);
						}
					}

					Log.Trace(LogTag.Quest, "Calculated deviation as {0}", deviation);
					// Fully placed combinations go into the main buckets keyed by deviation, and
					// partly placed ones into the backup buckets. Combinations with nothing placed
					// are dropped.
					if (combinationCandidate.Keys.Count == 3)
					{
						if (!bestCombinationCandidateDictionary.ContainsKey(deviation))
						{
							bestCombinationCandidateDictionary.Add(deviation, new List<Dictionary<QuestInfo, Tile>>());
						}
						bestCombinationCandidateDictionary[deviation].Add(combinationCandidate);
					}
					else if (combinationCandidate.Keys.Count > 0)
					{
						if (!backupCombinationCandidateDictionary.ContainsKey(deviation))
						{
							backupCombinationCandidateDictionary.Add(deviation, new List<Dictionary<QuestInfo, Tile>>());
						}
						backupCombinationCandidateDictionary[deviation].Add(combinationCandidate);
					}
				}

				// Fall back to the first set of combinations with only fewer than three quests in them
				if (bestCombinationCandidateDictionary.Keys.Count == 0)
				{
					// Backups are used only when no combination was fully placed. With neither
					// kind, the player gets no rumours from this call.
					if (backupCombinationCandidateDictionary.Keys.Count == 0)
					{
						Log.Warn(LogTag.Quest, "Rumour Combinations and backup combinations were both empty, there will be no more quests!");
						return new List<RumourNetworkInfo>();
					}
					Log.Warn(LogTag.Quest, "Rumour Combinations all contained fewer than 3 combinations, using backup combinations!");
					bestCombinationCandidateDictionary = backupCombinationCandidateDictionary;
				}

				// Find the combination with the lowest diff to the desired distance
				int lowestDeviationDiff = Int32.MaxValue;
				int highestDeviationDiff = 0;
				foreach (int deviation in bestCombinationCandidateDictionary.Keys)
				{
					if (deviation < lowestDeviationDiff)
					{
						lowestDeviationDiff = deviation;
					}
					if (deviation > highestDeviationDiff)
					{
						highestDeviationDiff = deviation;
					}
				}
				List<Dictionary<QuestInfo, Tile>> finalCombinationList = new List<Dictionary<QuestInfo, Tile>>();
				// Every candidate whose quests have at least one available unlockable action is
				// kept, whatever its deviation, and the random pick below is made among all of
				// them.
				for (int deviation = lowestDeviationDiff; deviation <= highestDeviationDiff; deviation++)
				{
					if (!bestCombinationCandidateDictionary.ContainsKey(deviation))
					{
						continue;
					}

					List<Dictionary<QuestInfo, Tile>> bestCombinationCandidateList = bestCombinationCandidateDictionary[deviation];
					// Keep combinations that have unlockable options
					foreach (Dictionary<QuestInfo, Tile> bestCombinationCandidate in bestCombinationCandidateList)
					{
						int unlockableCount = 0;
						foreach (KeyValuePair<QuestInfo, Tile> rumourPair in bestCombinationCandidate)
						{
							unlockableCount += questToUnlockableCountDictionary[rumourPair.Key];
						}
						if (unlockableCount > 0)
						{
							finalCombinationList.Add(bestCombinationCandidate);
						}
					}
				}
				// if there is no combination with unlockable options, choose a random one
				if (finalCombinationList.Count == 0)
				{
					// Use the combination with the lowest deviation
					finalCombinationList = bestCombinationCandidateDictionary[lowestDeviationDiff];
				}
				// Only when no candidate has an unlockable does the lowest deviation bucket alone
				// decide. Example: with buckets at 2 and 3 and no unlockables, the pick is among
				// the combinations at 2.
				rumourToTileDictionary = finalCombinationList.Random(Game.Instance.GameplayRandom);
			}

			List<RumourNetworkInfo> currentRumours = new List<RumourNetworkInfo>();
			foreach (KeyValuePair<QuestInfo, Tile> kvp in rumourToTileDictionary)
			{
				// Each placed quest becomes a network record, and card rewards reserve their card
				// at this point.
				RumourNetworkInfo networkInfo = GenerateRumourNetworkInfo(kvp.Key, kvp.Value);
				currentRumours.Add(networkInfo);
			}

			return currentRumours;
		}

		//--------------------------------------------------------------------------
		RumourNetworkInfo GenerateRumourNetworkInfo(QuestInfo questInfo, Tile tile)
		{
			// Random and specific card rewards choose a card now and exclude it, so the rumour
			// carries a concrete card id. SpawnQuest later returns the cards of the rumours that
			// were not chosen. Every other reward type carries InstanceId.Invalid.
			RumourNetworkInfo rumourNetworkInfo = new RumourNetworkInfo
			{
				Pos = tile.MapPos,
				QuestAssetId = questInfo.AssetId
			};

			QuestRewardInfo questTestRewardInfo = questInfo.TestReward;
			if (questTestRewardInfo.Type == QuestRewardType.RandomCard || questTestRewardInfo.Type == QuestRewardType.SpecificCard)
			{
				rumourNetworkInfo.RewardCardInstanceId = questTestRewardInfo.ChooseAndExcludeRewardCard();
			}
			else
			{
				rumourNetworkInfo.RewardCardInstanceId = InstanceId.Invalid;
			}
			return rumourNetworkInfo;
		}

		//--------------------------------------------------------------------------
		bool TileHasQuestOrRumour(Tile tile)
		{
			// A player with an active quest blocks only that quest's tile. Their rumours are
			// checked only when no quest is active, which matches SpawnQuest clearing rumours on
			// spawn.
			foreach (PlayerQuestData questData in _playerQuestData)
			{
				if (questData.ActiveQuest != null)
				{
					if (questData.ActiveQuest.Tile == tile)
					{
						return true;
					}
				}
				else if (questData.CurrentRumours != null)
				{
					foreach (Rumour rumour in questData.CurrentRumours)
					{
						if (rumour.Tile == tile)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		//--------------------------------------------------------------------------
		public void HandleRumourSelected(Player player, Rumour rumour)
		{
			// Guard against UI picking more than one rumour
			if (!(player is LocalPlayer) || !LocalPlayerQuestHasBeenSelected)
			{
				// The flag set here is cleared in SpawnQuest. Until then, further picks from the
				// local player are ignored and PlayerShouldSelectRumour reports false.
				if (player is LocalPlayer)
				{
					LocalPlayerQuestHasBeenSelected = true;
				}

				Log.Trace(LogTag.Gameplay, "Rumour {0} selected by {1}", EngineDataManager.Instance.LookupAssetIdString(rumour.QuestInfo.AssetId), player);
				// Only the quest asset id and tile are sent; SpawnQuest must then match both
				// against the player's current rumours.
				NetworkGameEvent<NetworkGameEvents.PlayerSpawnQuest, PlayerId, GameDatabaseAssetId, Pos>.SendAsAuthority(player.Info.Id, rumour.QuestInfo.AssetId, rumour.Tile.MapPos);
			}
		}

		//--------------------------------------------------------------------------
		public void SpawnQuest(Player player, GameDatabaseAssetId questAssetId, Tile questTile, SimpleTransaction onCompleteTransaction = null)
		{
			// Turns a chosen rumour into the player's active quest. For clan and Rot quests, the
			// asset id and tile must both match a current rumour, whose QuestInfo copy and reward
			// card are then used; prologue quests choose their reward card here. Afterwards the
			// rumours are cleared, the local selection flag is reset, the quest's stat is recorded
			// to steer the next rumours, and the SpawnQuest message is sent.
			PlayerQuestData playerQuestData = GetPlayerQuestData(player);
			QuestInfo questInfo = EngineDataManager.Instance.GetQuestInfo(questAssetId);
			InstanceId questRewardCardInstanceId = InstanceId.Invalid;

			// An unknown asset id is ignored with a warning, before any rumour or deck change.
			if (questInfo == null)
			{
				Log.Warn("QuestManager::SpawnQuest - Tried to spawn quest with AssetID {0}, but it could not be found", questAssetId);
				return;
			}

			if (questInfo.Type == QuestType.ClanQuest || questInfo.Type == QuestType.RotQuest) // Ignore null rumours (for initial setup in prologue)
			{
				// Clan and Rot quests require the player to hold rumours, because the loop reads
				// CurrentRumours without a null check.
				Log.Assert(playerQuestData.CurrentRumours != null, "CurrentRumours is null for {0}", player.Hero.AssetIdString);
				bool questFoundInRumourList = false;
				foreach (Rumour rumour in playerQuestData.CurrentRumours)
				{
					// The rumour's own QuestInfo replaces the database one, so the quest keeps the
					// player's copy and its instance id.
					if (rumour.QuestInfo.AssetId == questAssetId && rumour.Tile == questTile)
					{
						questInfo = rumour.QuestInfo;
						questRewardCardInstanceId = rumour.RewardCardInstanceId;
						questFoundInRumourList = true;
					}
					else
					{
						// This rumour is being invalidated by the spawning of a different quest on the same round
						// Add back to the game deck
						if (Game.Instance.IsAuthority && rumour.RewardCardInstanceId != InstanceId.Invalid)
						{
							// Only the authority returns the reserved reward cards of non-matching
							// rumours to the deck.
							Game.Instance.DeckManager.IncludeCardAsAuthority(rumour.RewardCardInstanceId);
						}
					}
				}
				if (!questFoundInRumourList)
				{
					Log.Warn("QuestManager::SpawnQuest - Tried to spawn quest ID {0}, but it was not in current rumour list", EngineDataManager.Instance.LookupAssetIdString(questInfo.AssetId));
					return;
				}
			}
			else if (questInfo.Type == QuestType.PrologueQuest)
			{
				// Prologue quests arrive without rumours, so their reward card is chosen and
				// excluded here.
				questRewardCardInstanceId = questInfo.TestReward.ChooseAndExcludeRewardCard();
			}

			if (questInfo.TestReward.Type == QuestRewardType.PalaceEntry)
			{
				// For palace entry quests, the Quest encounter state is moved to sit just before
				// Peril in the hero's list. Peril must be present, otherwise IndexOf gives -1 and
				// Insert throws.
				player.Hero.ActiveEncounterStates.Remove(TileEncounterState.Quest);
				player.Hero.ActiveEncounterStates.Insert(player.Hero.ActiveEncounterStates.IndexOf(TileEncounterState.Peril), TileEncounterState.Quest);
			}

			Quest quest = new Quest()
			{
				QuestInfo = questInfo,
				Player = player,
				Tile = questTile,
				TestRewardCardInstanceId = questRewardCardInstanceId,
			};
			// Replaces any previous active quest for this player.
			playerQuestData.ActiveQuest = quest;

			// Clear the current rumours
			playerQuestData.CurrentRumours = null;

			if (player is LocalPlayer)
			{
				LocalPlayerQuestHasBeenSelected = false;
			}

			 // Update so the next rumour can't be of the same stat type
			 playerQuestData.PreviouslyChosenStatType = questInfo.TestStat;

			 // Send message
			 QuestManager.Message.SpawnQuest.Send(quest, onCompleteTransaction);
		}

		//--------------------------------------------------------------------------
		public void SetupPotentialActions(Quest quest, int actionSelectCount)
		{
			// Fills quest.PotentialActionList up to actionSelectCount, taking every default action
			// first, then test actions, then the unlockable actions this hero can use. Picks are
			// random only when more actions exist than slots. Example: 2 default, 2 test and 1
			// unlockable with 3 slots gives 5 > 3, so both defaults are drawn in random order,
			// then one random test, and the unlockable is never reached.
			List<QuestAction> defaultActions = new List<QuestAction>();
			List<QuestAction> testActions = new List<QuestAction>();
			List<QuestAction> unlockableActions = new List<QuestAction>();

			defaultActions.AddRange(quest.QuestInfo.ActionsOfType(QuestActionType.Default));
			testActions.AddRange(quest.QuestInfo.ActionsOfType(QuestActionType.Test));
			foreach (QuestAction action in quest.QuestInfo.ActionsOfType(QuestActionType.Unlockable))
			{
				if (action.IsAvailable(quest.Player.Hero))
				{
					unlockableActions.Add(action);
				}
			}

			int totalActionsCount = defaultActions.Count + testActions.Count + unlockableActions.Count;
			bool chooseRandomAction = totalActionsCount > actionSelectCount;
			// Actions already in the list count toward the limit. Each pass removes one action
			// from a source list, so the loop always ends, either full or with all three lists
			// empty.
			while (quest.PotentialActionList.Count < actionSelectCount)
			{
				if (defaultActions.Count > 0)
				{
					CheckAction(quest, defaultActions, chooseRandomAction);
				}
				else if (testActions.Count > 0)
				{
					CheckAction(quest, testActions, chooseRandomAction);
				}
				else if (unlockableActions.Count > 0)
				{
					CheckAction(quest, unlockableActions, chooseRandomAction);
				}
				else
				{
					break;
				}
			}
		}

		//--------------------------------------------------------------------------
		void CheckAction(Quest quest, List<QuestAction> actions, bool chooseRandomAction)
		{
			// The chosen action leaves its source list whether or not it is kept. On the
			// authority, an action whose reward cards cannot be chosen is dropped; other peers
			// keep every action they draw.
			QuestAction defaultAction;

			if (chooseRandomAction)
			{
				defaultAction = actions.Random(Game.Instance.GameplayRandom);
			}
			else
			{
				defaultAction = actions[0];
			}
			actions.Remove(defaultAction);

			bool hasNecessaryRewardCards = true;
			if (Game.Instance.IsAuthority)
			{
				hasNecessaryRewardCards = defaultAction.ChooseRewardCards();
			}

			if (hasNecessaryRewardCards)
			{
				quest.PotentialActionList.Add(defaultAction);
				if (defaultAction.Type == QuestActionType.Test)
				{
					// Test actions carry the quest's rumour-time reward card as an extra reward on
					// success.
					defaultAction.TestSuccessOutcome.AdditionalRewardCardInstanceId = quest.TestRewardCardInstanceId;
				}
			}
		}

		//--------------------------------------------------------------------------
		public void EncounterQuest(Hero hero, Quest quest, GameFlowTransaction questTransaction)
		{
			// Stores the quest and its flow transaction for OnResolveQuest and
			// OnCompleteActiveQuest, which both need EncounteringQuest to be set. The transaction
			// is accepted now and completed later by OnCompleteActiveQuest. If it is aborted
			// instead, AbortActiveQuest clears this state.
			EncounteringQuest = quest;
			_gameFlowTransaction = questTransaction;
			_gameFlowTransaction.Accept();
			_gameFlowTransaction.AppendAbortAction(AbortActiveQuest);

			// Assigns the encountering hero's player; AbortActiveQuest undoes this only for
			// Encounter-type quests.
			quest.Player = hero.Player;

			// Every encounter through this method offers up to three actions.
			SetupPotentialActions(quest, 3);

			// Send message
			QuestManager.Message.EncounterQuest.Send(quest);
		}

		//--------------------------------------------------------------------------
		void AbortActiveQuest()
		{
			// Send message
			QuestManager.Message.AbortQuest.Send(EncounteringQuest);

			// The message goes out before clearing so listeners still see the quest. Only
			// Encounter-type quests lose their player, and a clan quest stays its owner's active
			// quest.
			if (EncounteringQuest != null && EncounteringQuest.QuestInfo.Type == QuestType.Encounter)
			{
				EncounteringQuest.Player = null;
			}

			EncounteringQuest = null;
			_gameFlowTransaction = null;
		}

		//--------------------------------------------------------------------------
		void OnPlayerNewRumoursGenerated(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, RumourNetworkInfo[] rumourNetworkInfoArray)
		{
			// Resolves each received asset id to the player's own QuestInfo copy, checking the
			// clan list first and the Rot list only if that fails; with duplicate asset ids the
			// last match wins. Entries whose tile or quest cannot be found are dropped, and the
			// resulting list, even if empty, replaces CurrentRumours.
			Player player = Game.Instance.GetPlayer(playerId);
			PlayerQuestData playerQuestData = GetPlayerQuestData(player);
			List<Rumour> rumourList = new List<Rumour>();
			foreach (RumourNetworkInfo networkInfo in rumourNetworkInfoArray)
			{
				Tile tile = Game.Instance.TileManager.GetTile(networkInfo.Pos);
				QuestInfo questInfo = null;
				foreach (QuestInfo info in playerQuestData.PotentialClanQuestList)
				{
					if (info.AssetId == networkInfo.QuestAssetId)
					{
						questInfo = info;
					}
				}
				// Only need to check the ROT quest list if the quest isn't in the Clan quest list
				if (questInfo == null)
				{
					foreach (QuestInfo info in playerQuestData.PotentialRotQuestList)
					{
						if (info.AssetId == networkInfo.QuestAssetId)
						{
							questInfo = info;
						}
					}
				}
				if (tile != null && questInfo != null)
				{
					rumourList.Add(new Rumour(tile, questInfo, networkInfo.RewardCardInstanceId));
				}
			}
			playerQuestData.CurrentRumours = rumourList;

			// Marks the event as handled once the rumour list is in place.
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		//--------------------------------------------------------------------------
		void OnResolveQuest(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, QuestResolution questResolution)
		{
			// Store the results of rolling
			EncounteringQuest.Resolution = questResolution;

			// Requires an encountering quest. The resolution stored just above is what
			// OnCompleteActiveQuest later reads for cards, stats and perils.
			QuestManager.Message.ResolveQuest.Send(EncounteringQuest);

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		//--------------------------------------------------------------------------
		public void CompleteActiveQuest()
		{
			// The selected action is sent as its index in PotentialActionList. An action that is
			// not in the list gives -1, which the handler rejects.
			int actionIndex = EncounteringQuest.PotentialActionList.IndexOf(EncounteringQuest.SelectedAction);
			QuestOutcomeTestResult testResult = EncounteringQuest.Outcome.TestResult;

			// All state changes happen in OnCompleteActiveQuest once this event arrives.
			NetworkGameEvent<NetworkGameEvents.CompleteActiveQuest, int, QuestOutcomeTestResult>.SendAsAuthority(actionIndex, testResult);
		}

		//--------------------------------------------------------------------------
		public void OnCompleteActiveQuest(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, int actionIndex, QuestOutcomeTestResult testResult)
		{
			// A missing quest or an index outside the action list is rejected, but the event
			// transaction is still completed.
			if (EncounteringQuest == null || actionIndex < 0 || actionIndex >= EncounteringQuest.PotentialActionList.Count)
			{
				Log.Warn(LogTag.Quest, "OnCompleteActiveQuest, action index {0} does not match an available action.", actionIndex);
				networkEventProcessedTransaction.AcceptAndComplete();
				return;
			}

			QuestOutcome questOutcome = null;
			QuestAction selectedQuestAction = EncounteringQuest.PotentialActionList[actionIndex];
			// A success uses the action's test success outcome; any other result uses its default
			// outcome.
			if (testResult == QuestOutcomeTestResult.Success)
			{
				questOutcome = selectedQuestAction.TestSuccessOutcome;
			}
			else
			{
				questOutcome = selectedQuestAction.DefaultOutcome;
			}

			Log.Assert(questOutcome != null, "OnCompleteActiveQuest, outcome not found. Quest {0}, actionIndex {1}, testResult {2}", EncounteringQuest, actionIndex, testResult);
			// The outcome is stored before rewards are applied, because the additional reward
			// below reads it.
			EncounteringQuest.Outcome = questOutcome;

			Quest quest = EncounteringQuest;

			// Add any catalyst rewards to the player's hand
			foreach (InstanceId cardInstanceId in quest.Resolution.CardRewardList)
			{
				// A reward card is taken from the deck's excluded set first, where rumour reward
				// cards are reserved. If it is not there, it is looked up by instance id.
				Card rewardCard = Game.Instance.DeckManager.TakeExcludedCard(cardInstanceId);
				if (rewardCard == null)
				{
					rewardCard = Game.Instance.DeckManager.GetCardByInstanceId(cardInstanceId);
				}

				EncounteringQuest.Player.AddCard(rewardCard, CardSource.Quest, CardDisplayState.CardDrawFocused);
			}
			// Add any temporary cards to the player's hand
			foreach (KeyValuePair<InstanceId, GameDatabaseAssetId> kvp in quest.Resolution.TemporaryCardRewardList)
			{
				InstanceId instanceId = kvp.Key;
				GameDatabaseAssetId assetId = kvp.Value;
				// Temporary cards are created on the spot from the asset and instance ids in the
				// resolution.
				Card rewardCard = Game.Instance.DeckManager.CreateTemporaryCard(assetId, instanceId);
				EncounteringQuest.Player.AddCard(rewardCard, CardSource.Quest, CardDisplayState.CardDrawFocused);
			}

			// Completes the stored flow transaction when this transaction completes. Clearing the
			// field first means a second completion finds nothing to complete. If
			// DiscoverSpiritStone accepts this transaction, completing the flow is left to it;
			// otherwise it is accepted and completed at the end of this method.
			SimpleTransaction perilTileTransaction = SimpleTransaction.Create(() =>
			{
				if (_gameFlowTransaction != null)
				{
					GameFlowTransaction questTransaction = _gameFlowTransaction;
					_gameFlowTransaction = null;
					questTransaction.Complete();
				}
			});

			// Apply changes to player's hero
			foreach (KeyValuePair<CreatureStatsType, int> kvp in quest.Resolution.StatChangeDictionary)
			{
				CreatureStatsType changeType = kvp.Key;
				int changeValue = kvp.Value;
				if (changeType == CreatureStatsType.SpiritStones)
				{
					// One spirit stone per quest is expected. Any other amount only produces a
					// warning, and a single discovery on the quest tile still happens for this
					// entry.
					if (changeValue != 1)
					{
						Log.Warn(LogTag.Quest, "Attempted to reward {0} spirit stones instead of 1, probably not intended.", changeValue);
					}
					EncounteringQuest.Tile.DiscoverSpiritStone(perilTileTransaction);
				}
				else
				{
					// All other stats change relative to their current values.
					CreatureStats creatureStats = EncounteringQuest.Player.Hero.CreatureStats;
					creatureStats.ChangeStatRelative(changeType, changeValue, CreatureHealthChangeSource.Quest, CreatureResourceChangeSource.Quest);
				}
			}

			// Remove perils
			foreach (Pos perilPos in quest.Resolution.RemovePerilPosList)
			{
				Tile tile = Game.Instance.TileManager.GetTile(perilPos);
				// Each listed position is expected to hold a peril; the assert reports it when one
				// does not.
				Log.Assert(tile.HasPeril(), "Pos {0} does not have peril", perilPos);
				tile.RemovePeril();
			}

			// Apply the testReward for a successful outcome
			if (testResult == QuestOutcomeTestResult.Success)
			{
				// The quest's test reward goes to the hero only on success, while the outcome's
				// additional reward applies on every outcome.
				EncounteringQuest.QuestInfo.TestReward.ApplyLoadoutItemToCreature(EncounteringQuest.Player.Hero);
			}
			// Apply the additional reward for the encountered outcome
			EncounteringQuest.Outcome.AdditionalReward.ApplyLoadoutItemToCreature(EncounteringQuest.Player.Hero);

			// The encounter is cleared before the bookkeeping, which works through the local quest
			// reference.
			EncounteringQuest = null;
			PlayerQuestData playerQuestData = GetPlayerQuestData(quest.Player);
			// When the quest is its player's active quest, it is recorded as completed, the tier
			// rises by one and the next rumours are measured from its tile. Any other quest goes
			// to the secret quest manager.
			if (playerQuestData != null && playerQuestData.ActiveQuest == quest)
			{
				playerQuestData.ActiveQuest = null;
				playerQuestData.CompletedQuests.Add(quest);
				playerQuestData.CurrentTier++;
				playerQuestData.PreviousQuestPos = quest.Tile.MapPos;
			}
			else
			{
				// This is a secret quest
				_secretQuestEncounterManager.QuestCompleted(quest);
			}
			 
			// Send message
			QuestManager.Message.CompleteQuest.Send(quest);

			// Completes the flow transaction after the CompleteQuest message when no spirit stone
			// discovery accepted it.
			if (!perilTileTransaction.Accepted)
			{
				perilTileTransaction.AcceptAndComplete();
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		//--------------------------------------------------------------------------
		public Quest CheckTileForClanQuest(Tile tile, Hero hero)
		{
			// A null hero yields no quest.
			if (hero == null)
			{
				return null;
			}

			PlayerQuestData playerQuestData = GetPlayerQuestDataForHero(hero);
			// Only the hero's own active quest counts; other players' quests on the same tile are
			// ignored.
			if (playerQuestData != null && playerQuestData.ActiveQuest != null && playerQuestData.ActiveQuest.Tile == tile)
			{
				return playerQuestData.ActiveQuest;
			}

			return null;
		}
    
		//--------------------------------------------------------------------------
		public Quest CheckTileForQuest(Tile tile, Hero hero)
		{
			// Only clan quests are checked; secret quests have their own lookup below.
			Quest clanQuest = CheckTileForClanQuest(tile, hero);
			return clanQuest;
		}

		//--------------------------------------------------------------------------
		public Quest CheckTileForSecretQuest(Tile tile)
		{
			Quest secretQuest = _secretQuestEncounterManager.CheckTileForQuest(tile);
			return secretQuest;
		}
		
		//--------------------------------------------------------------------------
		public QuestInfo GetQuestInfoByInstanceId(InstanceId questInfoInstanceId)
		{
			// Returns null when no copy has that instance id.
			return _questInfoList.Find(qi => qi.InstanceId == questInfoInstanceId);
		}

		//--------------------------------------------------------------------------
		public void OnSaveGamePreSerialize()
		{
			// Save all QuestInfo(s) in the _questInfoList (from which references in Quest(s) are made)
			_serializedQuestInfoDictionary = new SerializableDictionary<InstanceId, GameDatabaseAssetId>();
			// Each copy is saved as an instance id and asset id pair; the player and secret quest
			// data save their own quests after this dictionary is filled.
			foreach (QuestInfo questInfo in _questInfoList)
			{
				_serializedQuestInfoDictionary.Add(questInfo.InstanceId, questInfo.AssetId);
			}

			// For each player save their current quests
			_secretQuestEncounterManager.OnSaveGamePreSerialize();
			foreach (PlayerQuestData playerQuestData in _playerQuestData)
			{
				playerQuestData.OnSaveGamePreSerialize();
			}
		}

		//--------------------------------------------------------------------------
		public void OnSaveGameDeserialized()
		{
			// Restore a list of all QuestInfo(s). During the Quest(s) deserialization they will look themselves up
			_questInfoList = new List<QuestInfo>();
			// The copies are rebuilt with their saved instance ids before the player and secret
			// data are restored, so their instance id lookups find them. A save without the
			// dictionary leaves the list empty.
			if (_serializedQuestInfoDictionary != null)
			{
				foreach (KeyValuePair<InstanceId, GameDatabaseAssetId> serializedQuestInfo in _serializedQuestInfoDictionary)
				{
					// A fresh copy of the current database entry is made for each saved asset id,
					// so that asset must still exist in the database.
					QuestInfo questInfo = EngineDataManager.Instance.GetQuestInfo(serializedQuestInfo.Value);
					_questInfoList.Add(new QuestInfo(questInfo, serializedQuestInfo.Key));
				}
			}

			// Each player's quests are now full objects
			_secretQuestEncounterManager.OnSaveGameDeserialized();
			// _playerQuestData itself comes from the saved JSON; here each entry resolves its own
			// references against the rebuilt list.
			foreach (PlayerQuestData playerQuestData in _playerQuestData)
			{
				playerQuestData.OnSaveGameDeserialized();
			}
		}
	}
	#endregion
}
