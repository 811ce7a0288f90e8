/*
 * Spawns, tracks and removes secret quests on the map. Each known quest keeps a counter of
 * remaining appearances. On the authority, phase starts and hero tile entries choose a tile and
 * send a SpawnSecretQuest network event, and the event handler adds the Quest to the current list.
 * Quests leave that list on completion, when any tile encounter ends (enter-tile quests), or at
 * day start (the Druid quest). Reset clears only the message listeners. Init must supply Config
 * before a day starts or a Doctor check runs.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class SecretQuestEncounterManager : ISaveGameData
	{
		public class Message
		{
			public class SecretQuestEncountered : IMessage<SecretQuestEncounterManager.Message.SecretQuestEncountered, Quest>
			{
			}
		}

		/// <summary>
		/// Save-only copy of QuestInfoList as instance ids, rebuilt each time
		/// OnSaveGamePreSerialize runs.
		/// </summary>
		[JsonProperty]
		private List<InstanceId> _serializedQuestInfoInstanceIdList;

		private MessageRegister _messageRegister = new MessageRegister();

		public SecretQuestEncounterConfig Config
		{
			get;
			set;
		}

		/// <summary>
		/// Not serialized itself. After a load it is refilled from the id list, and the ids are
		/// appended to whatever it already holds.
		/// </summary>
		public List<QuestInfo> QuestInfoList = new List<QuestInfo>();

		[JsonProperty]
		private List<Quest> _currentQuestList = new List<Quest>();

		[JsonProperty]
		private SerializableDictionary<GameDatabaseAssetId, int> _encounterAppearancesRemaining = new SerializableDictionary<GameDatabaseAssetId, int>();

		public SecretQuestEncounterManager()
		{
		}

		public void Reset()
		{
			// The network spawn callback, the quest lists and the counters are all kept.
			this._messageRegister.Clear();
		}

		public void Init(SecretQuestEncounterConfig config)
		{
			this.Config = config;
			NetworkGameEvent<NetworkGameEvents.SpawnSecretQuest, GameDatabaseAssetId, Pos>.RegisterCallback(new NetworkGameEvent<NetworkGameEvents.SpawnSecretQuest, GameDatabaseAssetId, Pos>.Callback(this.OnSpawnSecretQuest));
			this._messageRegister.Add<TurnManager.Message.DayPhaseStart>(new IMessage<TurnManager.Message.DayPhaseStart>.Callback(this.HandleDayStarted));
			this._messageRegister.Add<TurnManager.Message.PhaseStart, PhaseType>(new IMessage<TurnManager.Message.PhaseStart, PhaseType>.Callback(this.HandlePhaseStarted));
			this._messageRegister.Add<TileEncounter.Message.Start, TileEncounter, SimpleTransaction>(new IMessage<TileEncounter.Message.Start, TileEncounter, SimpleTransaction>.Callback(this.HandleTileEncounterStarted));
			this._messageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(new IMessage<TileEncounter.Message.End, TileEncounter, SimpleTransaction>.Callback(this.HandleTileEncounterFinished));
			this._messageRegister.Add<QuestManager.Message.EncounterQuest, Quest>(new IMessage<QuestManager.Message.EncounterQuest, Quest>.Callback(this.HandleSecretQuestEncountered));
		}

		public void SpawnInitialQuests()
		{
		}

		/// <summary>
		/// A second info with an AssetId already seen is still listed, but its MaxAppearances is
		/// ignored and the first counter stays.
		/// </summary>
		public void AddSecretQuestEncounterInfo(QuestInfo questInfo)
		{
			this.QuestInfoList.Add(questInfo);
			if (!this._encounterAppearancesRemaining.ContainsKey(questInfo.AssetId))
			{
				this._encounterAppearancesRemaining.Add(questInfo.AssetId, questInfo.AppearanceRequirement.MaxAppearances);
			}
		}

		private void HandleSecretQuestEncountered(Quest quest)
		{
			// Only quests this manager spawned count. With MaxAppearances 2, the counter goes to 1
			// on the first encounter and 0 on the second, then stays at 0.
			if (this._currentQuestList.Contains(quest))
			{
				GameDatabaseAssetId assetId = quest.QuestInfo.AssetId;
				if (this._encounterAppearancesRemaining[assetId] > 0)
				{
					this._encounterAppearancesRemaining[assetId]--;
				}
				SecretQuestEncounterManager.Message.SecretQuestEncountered.Send(quest);
			}
		}

		public Quest CheckTileForQuest(Tile tile)
		{
			foreach (Quest current in this._currentQuestList)
			{
				if (current.Tile == tile)
				{
					return current;
				}
			}
			return null;
		}

		public void QuestCompleted(Quest quest)
		{
			if (this._currentQuestList.Contains(quest))
			{
				this._currentQuestList.Remove(quest);
			}
		}

		private void HandlePhaseStarted(PhaseType phase)
		{
			// Only the authority chooses spawns; every peer then adds the quest when the network
			// event arrives.
			if (!Game.Instance.IsAuthority)
			{
				return;
			}
			foreach (QuestInfo current in this.QuestInfoList)
			{
				// The counter drops only on encounter, not on spawn, so a quest can spawn several
				// times before it is first encountered.
				if (this._encounterAppearancesRemaining[current.AssetId] != 0)
				{
					EncounterAppearanceRequirement appearanceRequirement = current.AppearanceRequirement;
					if (appearanceRequirement.ShouldSpawnOnPhaseStart(phase))
					{
						List<Tile> tilesOfType = Game.Instance.TileManager.TilesByType[appearanceRequirement.TileType];
						List<Tile> unoccupiedTiles = new List<Tile>();
						// Candidates are the tiles of the required type with no hero on them. If
						// all are occupied, nothing spawns this phase.
						using (List<Tile>.Enumerator enumerator = tilesOfType.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								Tile candidate = enumerator.Current;
								if (!candidate.IsOccupiedByHero())
								{
									unoccupiedTiles.Add(candidate);
								}
							}
						}
						if (unoccupiedTiles.Count > 0)
						{
							// The choice uses the gameplay random source, and only the chosen map
							// position is sent.
							Tile tile = unoccupiedTiles.Random(Game.Instance.GameplayRandom);
							NetworkGameEvent<NetworkGameEvents.SpawnSecretQuest, GameDatabaseAssetId, Pos>.SendAsAuthority(current.AssetId, tile.MapPos);
						}
					}
				}
			}
		}

		private void HandleDayStarted()
		{
			// The Druid quest lasts until the next day phase begins.
			this.RemoveSecretEncounterIfPresent(this.Config.DruidQuestKey);
		}

		private void HandleTileEncounterStarted(TileEncounter encounter, SimpleTransaction ignored)
		{
			if (!Game.Instance.IsAuthority)
			{
				return;
			}
			// The quest is placed on the tile at the encounter's EndPos.
			Tile tile = Game.Instance.TileManager.GetTile(encounter.EndPos);
			if (tile == null)
			{
				return;
			}
			// Only heroes trigger enter-tile spawns. The loop does not stop at a match, so each
			// qualifying quest sends its own spawn event for the same tile.
			if (encounter.Creature is Hero)
			{
				PhaseType currentPhase = Game.Instance.TurnManager.CurrentPhase;
				foreach (QuestInfo current in this.QuestInfoList)
				{
					if (this._encounterAppearancesRemaining[current.AssetId] != 0)
					{
						EncounterAppearanceRequirement appearanceRequirement = current.AppearanceRequirement;
						if (appearanceRequirement.ShouldSpawnOnEnterTile(encounter.EncounterType, currentPhase, tile.Type, encounter.Creature as Hero))
						{
							// The Doctor quest needs its card to be in the excluded pile. If that
							// card is missing, the Doctor quest is skipped and the loop moves on
							// to the next quest.
							if (current.AssetId == this.Config.DoctorQuestKey && Game.Instance.DeckManager.PeekCard(this.Config.DoctorCardAssetId, CardLocation.Excluded) == null)
							{
								continue;
							}
							NetworkGameEvent<NetworkGameEvents.SpawnSecretQuest, GameDatabaseAssetId, Pos>.SendAsAuthority(current.AssetId, tile.MapPos);
						}
					}
				}
			}
		}

		private void HandleTileEncounterFinished(TileEncounter encounter, SimpleTransaction transaction)
		{
			// Runs on every peer, not only the authority, and on every encounter end, whatever the
			// tile or creature. Each enter-tile quest loses one current entry.
			foreach (QuestInfo current in this.QuestInfoList)
			{
				if (current.AppearanceRequirement.Type == EncounterAppearanceRequirementType.OnEnterTile)
				{
					this.RemoveSecretEncounterIfPresent(current.AssetId);
				}
			}
		}

		private void RemoveSecretEncounterIfPresent(GameDatabaseAssetId secretEncounterId)
		{
			// Find returns the first match, so each call removes at most one quest with that
			// asset.
			Quest quest = this._currentQuestList.Find((Quest q) => q.QuestInfo.AssetId == secretEncounterId);
			if (quest != null)
			{
				this._currentQuestList.Remove(quest);
			}
		}

		private void OnSpawnSecretQuest(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId questAssetId, Pos questTilePos)
		{
			// An unknown asset adds no quest, but the transaction is still accepted and completed.
			QuestInfo questInfo = this.QuestInfoList.Find((QuestInfo qi) => qi.AssetId == questAssetId);
			Tile tile = Game.Instance.TileManager.GetTile(questTilePos);
			if (questInfo != null)
			{
				Quest item = new Quest
				{
					QuestInfo = questInfo,
					Tile = tile
				};
				this._currentQuestList.Add(item);
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		public void OnSaveGamePreSerialize()
		{
			// Each current Quest converts its own references, so Quest must handle its own ids.
			this._serializedQuestInfoInstanceIdList = new List<InstanceId>();
			foreach (QuestInfo current in this.QuestInfoList)
			{
				this._serializedQuestInfoInstanceIdList.Add(current.InstanceId);
			}
			foreach (Quest quest in this._currentQuestList)
			{
				quest.OnSaveGamePreSerialize();
			}
		}

		public void OnSaveGameDeserialized()
		{
			// The list is null if the saved data had none, and then QuestInfoList is left as it
			// is.
			if (this._serializedQuestInfoInstanceIdList != null)
			{
				foreach (InstanceId current in this._serializedQuestInfoInstanceIdList)
				{
					this.QuestInfoList.Add(Game.Instance.QuestManager.GetQuestInfoByInstanceId(current));
				}
			}
			foreach (Quest quest in this._currentQuestList)
			{
				quest.OnSaveGameDeserialized();
			}
		}
	}
}
