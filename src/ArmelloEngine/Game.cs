using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using RaldeRa.Common;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// One match. Created through Create (a new match) or LoadGame (a saved one), it becomes
	/// Game.Instance until ClearAndReset, and it creates and owns every manager of the rules engine.
	///
	/// The match runs in lock step: the authority (in a single-player game the local player) sends
	/// network game events and every peer, the authority included, handles them in the same order
	/// through the NetworkGameSequenceManager. The steps that belong to the whole match (setup,
	/// start, continue, authority switches, aborting the current flow, dice launches, spirit stones
	/// and the peril challenge steps of ActivePerilChallenge) are handled here; turns and phases by
	/// the TurnManager; tile encounters by the TileEncounterManager.
	///
	/// Saves use opt-in JSON (or BSON): only members marked JsonProperty are written, and the
	/// managers rebuild their links in OnSaveGameDeserialized.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class Game : ISaveGameData
	{
		public static class Message
		{
			public class Start : IMessage<Start, SimpleTransaction> { }
			public class StartPrologue : IMessage<StartPrologue, PrologueAct> { }
			public class EndPrologue : IMessage<EndPrologue, PrologueAct> { }
			public class Continue : IMessage<Continue, SimpleTransaction> { }
			public class End : IMessage<End> { }
			public class EndEarly : IMessage<EndEarly> { }
			public class DestroyGame : IMessage<DestroyGame> { }
			public class AuthoritySwitched : IMessage<AuthoritySwitched, PlayerId, PlayerId> { }
			public class NewPrestigeLeader : IMessage<NewPrestigeLeader, Player> { }
			public class GameplayOptionChanged : IMessage<GameplayOptionChanged, GameplayModifierEngineData, GameplayModifierOptionEngineData> { }
			public class SpawnNightSpiritStone : IMessage<SpawnNightSpiritStone, Tile, SimpleTransaction> { }
			public class NetworkLaunchDice : IMessage<NetworkLaunchDice, NetworkGameEvent, SimpleTransaction, InstanceId, Side, NetworkDiceLaunchInfo[]> { }
		}

		public enum VictoryType
		{
			Prestige,
			Rot,
			BanishKing,
			DefeatKing
		}

		/// <summary>
		/// King's Guards placed at the start of a match that is not a prologue act (a prologue act
		/// sets its own counts).
		/// </summary>
		public const int InitialWorldKingsGuardCount = 2;
		public const int InitialPalaceKingsGuardCount = 2;

		/// <summary>
		/// Instance ids of each peer start at its player id times this, so ids made by different
		/// peers never meet. Ids below it (and the player ids 1 to 4, which are also turn taker ids)
		/// are never handed out before the generator is seeded.
		/// </summary>
		private const int InstanceIdBlockSize = 1000000;

		private static Game _instance;

		private readonly MessageRegister _messageRegister = new MessageRegister();

		[JsonProperty]
		private int _nextInstanceId = 1000;

		[JsonProperty]
		private int _setupSeed;

		[JsonProperty]
		private int _roundIndex = -1;

		/// <summary>
		/// ActiveGameplayModifiers as saved: keys and values at the same positions.
		/// </summary>
		[JsonProperty]
		private List<GameplayModifierEngineData> _savedModifierKeys;
		[JsonProperty]
		private List<GameplayModifierOptionEngineData> _savedModifierValues;

		private Game()
		{
		}

		#region Instance
		/// <summary>
		/// The game in progress, or null when there is none.
		/// </summary>
		public static Game Instance { get { return _instance; } }

		public static bool HasInstance { get { return _instance != null; } }

		/// <summary>
		/// A new match, not set up yet (State PreGame): players are added through the
		/// PlayerManager, then the authority calls Setup. A game still in place is cleared first.
		/// </summary>
		public static Game Create(GameMode gameMode, GameConfig gameConfig, PrologueConfig prologueConfig)
		{
			if (_instance != null)
			{
				Log.Warn("Game.Create - a game already exists; clearing it");
				_instance.ClearAndReset();
			}

			Game game = new Game();
			// The managers and every placeable they build reach the game through Game.Instance, so
			// it is set before any of them is made.
			_instance = game;
			game.GameMode = gameMode;
			game.Config = gameConfig;
			game.PrologueConfig = gameMode == GameMode.Prologue ? prologueConfig : null;
			game.CreateManagers();
			return game;
		}

		/// <summary>
		/// A match saved by SaveGame. The game is created as a new one (so every manager is made
		/// and listening), then filled from the stream; the same binary flag must be used for both.
		/// </summary>
		public static Game LoadGame(GameMode gameMode, GameConfig gameConfig, PrologueConfig prologueConfig, MemoryStream memoryStream, bool binary)
		{
			Game game = Create(gameMode, gameConfig, prologueConfig);
			game.LoadState = GameLoadState.Loading;

			JsonSerializer serializer = CreateJsonSerializer();
			JsonReader reader = binary ? (JsonReader)new BsonReader(memoryStream) : new JsonTextReader(new StreamReader(memoryStream));
			serializer.Populate(reader, game);

			game.OnSaveGameDeserialized();
			game.LoadState = GameLoadState.Loaded;
			return game;
		}

		/// <summary>
		/// Writes the match for LoadGame.
		/// </summary>
		public void SaveGame(Stream stream, bool binary)
		{
			OnSaveGamePreSerialize();
			JsonSerializer serializer = CreateJsonSerializer();
			if (binary)
			{
				BsonWriter bsonWriter = new BsonWriter(stream);
				serializer.Serialize(bsonWriter, this);
				bsonWriter.Flush();
			}
			else
			{
				StreamWriter streamWriter = new StreamWriter(stream);
				JsonTextWriter jsonWriter = new JsonTextWriter(streamWriter) { Formatting = Formatting.Indented };
				serializer.Serialize(jsonWriter, this);
				jsonWriter.Flush();
			}
		}

		/// <summary>
		/// The serializer for every save: opt-in members, private ones included; the concrete type
		/// is written wherever a base type is declared (players, creatures, option data); objects
		/// already in place are filled rather than replaced.
		/// </summary>
		public static JsonSerializer CreateJsonSerializer()
		{
			return new JsonSerializer
			{
				ContractResolver = new SaveGameContractResolver(),
				TypeNameHandling = TypeNameHandling.Auto,
				ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
				ObjectCreationHandling = ObjectCreationHandling.Auto,
				ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
			};
		}

		/// <summary>
		/// Ends this game's life: listeners are told (DestroyGame), every manager lets go of its
		/// messages and the network game event handlers are dropped, and Game.Instance is cleared.
		/// </summary>
		public void ClearAndReset()
		{
			IMessage<Message.DestroyGame>.Send(LogTag.Game);

			PlayerManager.Reset();
			CreatureManager.Reset();
			NPCManager.Reset();
			QuestManager.Reset();
			KingsDecManager.Reset();
			Combat.Reset();
			TileEncounterManager.Reset();
			TurnManager.Reset();
			TileManager.Reset();
			DeckManager.Reset();
			ExploreManager.Reset();
			_messageRegister.Clear();
			NetworkGameSequenceManager.Reset();

			ActivePerilChallenge = null;
			ActiveGameFlowTransaction = null;

			if (_instance == this)
			{
				_instance = null;
			}
		}

		private void CreateManagers()
		{
			GameplayRandom = new SeededRandom(0);
			ActiveGameplayModifiers = new Dictionary<GameplayModifierEngineData, GameplayModifierOptionEngineData>(new EngineDataAssetIdComparer());
			PlayerPrestigeRanking = new List<PlayerId>();
			CombatCardBurningEnabled = !IsPrologue || !PrologueConfig.SkipCardBurning;
			PerilCardBurningEnabled = CombatCardBurningEnabled;

			NetworkGameSequenceManager = new NetworkGameSequenceManager();
			TurnManager = new TurnManager();
			TurnManager.Init();
			TileEncounterManager = new TileEncounterManager();
			TileEncounterManager.Init();

			CreatureManager = new CreatureManager();
			// One slot for InvalidPos, one for the King's position, then one per map position.
			CreatureManager.Init(2 + Config.NumXTiles * Config.NumYTiles);
			TileManager = new TileManager();
			MapManager = new MapManager();
			if (Config.TileConfigList != null && Config.QuadrantPosListDictionary != null && Config.PosAngleDictionary != null)
			{
				MapManager.Init(new Pos(Config.NumXTiles, Config.NumYTiles), Config.TileConfigList, Config.QuadrantPosListDictionary, Config.PosAngleDictionary);
			}

			PlayerManager = new PlayerManager();
			PlayerManager.Init();
			NPCManager = new NPCManager();
			NPCManager.Init();
			Combat = new Combat();
			Combat.Init();
			DeckManager = new DeckManager();
			DeckManager.Init();
			ExploreManager = new ExploreManager();
			ExploreManager.Init();
			QuestManager = new QuestManager();
			QuestManager.Init(Config.QuestManagerConfig, Config.SecretQuestEncounterConfig);
			KingsDecManager = new KingsDeclarationManager();
			KingsDecManager.Init(Config.KingsDeclarationList, Config.KingMaxTier);

			NetworkGameEvent<NetworkGameEvents.SetupGame, TileInfo[], int>.RegisterCallback(OnSetupGame);
			NetworkGameEvent<NetworkGameEvents.CompleteGameSetup>.RegisterCallback(OnCompleteGameSetup);
			NetworkGameEvent<NetworkGameEvents.StartGame>.RegisterCallback(OnStartGame);
			NetworkGameEvent<NetworkGameEvents.ContinueGame>.RegisterCallback(OnContinueGame);
			NetworkGameEvent<NetworkGameEvents.SwitchAuthority, PlayerId>.RegisterCallback(OnSwitchAuthority);
			NetworkGameEvent<NetworkGameEvents.AbortCurrentGameFlow>.RegisterCallback(OnAbortCurrentGameFlow);
			NetworkGameEvent<NetworkGameEvents.LaunchDice, InstanceId, Side, NetworkDiceLaunchInfo[]>.RegisterCallback(OnLaunchDice);
			NetworkGameEvent<NetworkGameEvents.ResolveDie, InstanceId, InstanceId, bool, DiceSymbol>.RegisterCallback(OnResolveDie);
			NetworkGameEvent<NetworkGameEvents.SpawnSpiritStone, Pos, InstanceId>.RegisterCallback(OnSpawnSpiritStone);
			NetworkGameEvent<NetworkGameEvents.SpawnNightSpiritStone, Pos>.RegisterCallback(OnSpawnNightSpiritStone);
			NetworkGameEvent<NetworkGameEvents.PerilChallengeBuildDiceRollConfig>.RegisterCallback(OnPerilChallengeBuildDiceRollConfig);
			NetworkGameEvent<NetworkGameEvents.PerilChallengeBurnCards>.RegisterCallback(OnPerilChallengeBurnCards);
			NetworkGameEvent<NetworkGameEvents.PerilChallengeRollDice>.RegisterCallback(OnPerilChallengeRollDice);
			NetworkGameEvent<NetworkGameEvents.PerilChallengeVisualizeResolution>.RegisterCallback(OnPerilChallengeVisualizeResolution);
			NetworkGameEvent<NetworkGameEvents.PerilChallengeResolve, PerilChallengeResult>.RegisterCallback(OnPerilChallengeResolve);

			_messageRegister.Add<TurnManager.Message.NightPhaseStart>(OnNightPhaseStart);
		}
		#endregion

		#region Managers and configuration
		public GameConfig Config { get; private set; }
		public PrologueConfig PrologueConfig { get; private set; }

		public NetworkGameSequenceManager NetworkGameSequenceManager { get; private set; }
		[JsonProperty] public TileManager TileManager { get; private set; }
		[JsonProperty] public DeckManager DeckManager { get; private set; }
		[JsonProperty] public CreatureManager CreatureManager { get; private set; }
		[JsonProperty] public PlayerManager PlayerManager { get; private set; }
		[JsonProperty] public NPCManager NPCManager { get; private set; }
		[JsonProperty] public QuestManager QuestManager { get; private set; }
		[JsonProperty] public KingsDeclarationManager KingsDecManager { get; private set; }
		[JsonProperty] public TurnManager TurnManager { get; private set; }
		public MapManager MapManager { get; private set; }
		public Combat Combat { get; private set; }
		public ExploreManager ExploreManager { get; private set; }
		public TileEncounterManager TileEncounterManager { get; private set; }

		/// <summary>
		/// The random numbers of the rules; every peer draws the same ones, since all restart it
		/// from the same seed at setup.
		/// </summary>
		[JsonProperty] public SeededRandom GameplayRandom { get; private set; }

		public PerilChallenge ActivePerilChallenge { get; set; }
		public IGameFlowTransaction ActiveGameFlowTransaction { get; set; }
		#endregion

		#region State
		[JsonProperty] public GameState State { get; private set; }
		public GameLoadState LoadState { get; private set; }
		public GameMode GameMode { get; private set; }
		public GameplayState GameplayState { get { return TurnManager.GameplayState; } }

		public bool IsPrologue { get { return GameMode == GameMode.Prologue; } }
		public bool IsMultiplayer { get { return GameMode == GameMode.Multiplayer || GameMode == GameMode.CustomMultiplayer; } }
		public bool IsSingleplayer { get { return !IsMultiplayer; } }

		[JsonProperty] public bool CombatCardBurningEnabled { get; set; }
		[JsonProperty] public bool PerilCardBurningEnabled { get; set; }

		/// <summary>
		/// Phases started so far, from 0 for the first day: even turns are days, odd ones nights.
		/// </summary>
		public int TurnIndex { get { return TurnManager.PhaseCount - 1; } }
		public int DayIndex { get { return System.Math.Max(TurnIndex, 0) / 2; } }
		public int NightIndex { get { return System.Math.Max(TurnIndex - 1, 0) / 2; } }
		/// <summary>
		/// Rounds (one per phase) started so far, from 0.
		/// </summary>
		public int RoundIndex { get { return _roundIndex; } }

		internal void OnRoundStarted()
		{
			++_roundIndex;
		}
		#endregion

		#region Authority
		public PlayerId AuthorityPlayerId { get; private set; }
		public PlayerId MasterClientPlayerId { get; private set; }

		/// <summary>
		/// The peer that decides and sends the events. In a single-player game the local player
		/// is the authority even before one has been named.
		/// </summary>
		public bool IsAuthority
		{
			get
			{
				Player localPlayer = LocalPlayer;
				if (localPlayer == null)
				{
					return false;
				}
				return AuthorityPlayerId == localPlayer.Info.Id || (AuthorityPlayerId == PlayerId.Invalid && !IsMultiplayer);
			}
		}

		public bool IsMasterClient
		{
			get { return LocalPlayer != null && LocalPlayer.Info.Id == MasterClientPlayerId; }
		}

		public void SetAuthorityPlayerId(PlayerId playerId)
		{
			PlayerId previous = AuthorityPlayerId;
			AuthorityPlayerId = playerId;
			if (previous != playerId)
			{
				IMessage<Message.AuthoritySwitched, PlayerId, PlayerId>.Send(previous, playerId, LogTag.NetworkGame);
			}
		}

		/// <summary>
		/// alsoAuthority: the master client also becomes the authority (when the match is being
		/// set up); a later change of master leaves the authority to the player manager.
		/// </summary>
		public void SetMasterClientPlayerId(PlayerId playerId, bool alsoAuthority)
		{
			MasterClientPlayerId = playerId;
			if (alsoAuthority)
			{
				SetAuthorityPlayerId(playerId);
			}
		}
		#endregion

		#region Players and creatures
		public List<Player> Players { get { return PlayerManager.Players; } }
		public LocalPlayer LocalPlayer { get { return PlayerManager.LocalPlayer; } }
		public List<AIPlayer> AIPlayers { get { return PlayerManager.AIPlayers; } }
		public List<RemotePlayer> RemotePlayers { get { return PlayerManager.RemotePlayers; } }
		public IEnumerable<Player> HumanPlayers { get { return PlayerManager.HumanPlayers; } }
		public int HumanPlayerCount { get { return PlayerManager.HumanPlayerCount; } }
		public List<Player> PlayersInTurnOrder { get { return PlayerManager.GetPlayersInTurnOrder(); } }

		public King King { get { return CreatureManager.King; } }
		public List<Hero> Heroes { get { return CreatureManager.Heroes; } }
		public List<Creature> Creatures { get { return CreatureManager.Creatures; } }
		public List<NPC> NPCs { get { return CreatureManager.NPCs; } }
		public List<Bane> Banes { get { return CreatureManager.Banes; } }
		public List<KingsGuard> KingsGuards { get { return CreatureManager.KingsGuards; } }

		public PlayerQuestData LocalPlayerQuestData
		{
			get { return LocalPlayer != null ? QuestManager.GetPlayerQuestData(LocalPlayer) : null; }
		}

		/// <summary>
		/// The local player's hero is fighting, or facing a peril.
		/// </summary>
		public bool LocalPlayerInEncounter
		{
			get { return (Combat.InCombat && Combat.LocalPlayerInCombat) || LocalPlayerInPeril; }
		}

		public bool LocalPlayerInPeril
		{
			get { return ActivePerilChallenge != null && ActivePerilChallenge.LocalPlayerInPeril; }
		}
		#endregion

		#region Prestige and victory
		/// <summary>
		/// Player ids from the most prestige to the least.
		/// </summary>
		[JsonProperty] public List<PlayerId> PlayerPrestigeRanking { get; private set; }

		public Player PrestigeLeader
		{
			get { return PlayerPrestigeRanking.Count > 0 ? PlayerManager.GetPlayer(PlayerPrestigeRanking[0]) : null; }
		}

		[JsonProperty] private PlayerId _winnerId;
		public Player Winner { get { return _winnerId != PlayerId.Invalid ? PlayerManager.GetPlayer(_winnerId) : null; } }
		[JsonProperty] public VictoryType GameVictoryType { get; private set; }

		/// <summary>
		/// The King banished with spirit stones: the hero who did it wins. The King killed by a
		/// hero: that hero wins, by Rot when corrupted, else as kingslayer. Otherwise (the King's
		/// reign ran out) the prestige leader wins.
		/// </summary>
		private void DecideWinner()
		{
			Player winner = null;
			VictoryType victoryType = VictoryType.Prestige;
			King king = King;
			if (king != null)
			{
				Hero banisher = king.SpiritStoneKillerInstanceId != InstanceId.Invalid ? GetCreatureByInstanceIdOrNull(king.SpiritStoneKillerInstanceId) as Hero : null;
				Hero killer = king.CreatureStats.Killer as Hero;
				if (banisher != null)
				{
					winner = banisher.Player;
					victoryType = VictoryType.BanishKing;
				}
				else if (killer != null)
				{
					winner = killer.Player;
					victoryType = killer.Corrupted.IsActive ? VictoryType.Rot : VictoryType.DefeatKing;
				}
			}

			if (winner == null)
			{
				winner = PrestigeLeader;
				victoryType = VictoryType.Prestige;
			}

			_winnerId = winner != null ? winner.Info.Id : PlayerId.Invalid;
			GameVictoryType = victoryType;
		}

		private Creature GetCreatureByInstanceIdOrNull(InstanceId instanceId)
		{
			return CreatureManager.GetCreatureByInstanceId(instanceId);
		}
		#endregion

		#region Gameplay modifiers
		/// <summary>
		/// Each active modifier with its chosen option; looked up by the modifier's asset id.
		/// </summary>
		public Dictionary<GameplayModifierEngineData, GameplayModifierOptionEngineData> ActiveGameplayModifiers { get; private set; }

		/// <summary>
		/// A house rule set away from its default: the match earns no unlocks or achievements.
		/// </summary>
		[JsonProperty] public bool ProgressionBlocked { get; private set; }

		public bool QuickAITurnsEnabled
		{
			get
			{
				foreach (GameplayModifierBooleanEngineData option in GetActiveGameplayModifiersOfType<GameplayModifierBooleanEngineData>())
				{
					if (option.Type == GameplayModifierBooleanType.QuickAITurns)
					{
						return option.Value;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// The lists pair up by position: modifiers[i] is set to options[i].
		/// </summary>
		public void SetupGameplayModifiers(List<GameplayModifierAsset> modifiers, List<GameplayModifierOptionAsset> options)
		{
			ActiveGameplayModifiers.Clear();
			ProgressionBlocked = false;
			for (int i = 0; i < modifiers.Count && i < options.Count; ++i)
			{
				GameplayModifierAsset modifier = modifiers[i];
				GameplayModifierOptionAsset option = options[i];
				if (modifier == null || option == null || modifier.Data == null)
				{
					continue;
				}

				ActiveGameplayModifiers[modifier.Data] = option.GameplayModifierOptionData;
				if (modifier.Data.DoesPreventProgression && option != modifier.GetDefaultOption(IsMultiplayer))
				{
					ProgressionBlocked = true;
				}
			}
		}

		public void ChangeGameplayOption(GameplayModifierEngineData modifier, GameplayModifierOptionEngineData option)
		{
			ActiveGameplayModifiers[modifier] = option;
			IMessage<Message.GameplayOptionChanged, GameplayModifierEngineData, GameplayModifierOptionEngineData>.Send(modifier, option, LogTag.Game);
		}

		public IEnumerable<T> GetActiveGameplayModifiersOfType<T>() where T : GameplayModifierOptionEngineData
		{
			foreach (GameplayModifierOptionEngineData option in ActiveGameplayModifiers.Values)
			{
				T typed = option as T;
				if (typed != null)
				{
					yield return typed;
				}
			}
		}

		private class EngineDataAssetIdComparer : IEqualityComparer<GameplayModifierEngineData>
		{
			public bool Equals(GameplayModifierEngineData x, GameplayModifierEngineData y)
			{
				if (x == null || y == null)
				{
					return x == y;
				}
				return x.AssetId.Equals(y.AssetId);
			}

			public int GetHashCode(GameplayModifierEngineData obj)
			{
				return obj == null ? 0 : obj.AssetId.GetHashCode();
			}
		}
		#endregion

		#region Instance ids
		public InstanceId GenerateInstanceId()
		{
			return (InstanceId)_nextInstanceId++;
		}

		/// <summary>
		/// Each peer hands out ids from its own block, so ids made on different peers never clash.
		/// </summary>
		public void SeedInstanceIdGeneratorOnLocalPlayerId()
		{
			_nextInstanceId = (int)LocalPlayer.Info.Id * InstanceIdBlockSize;
		}
		#endregion

		#region Flow
		public void InitGameplayMessageRegisters()
		{
			PlayerManager.InitGameplayMessageRegisters();
		}

		/// <summary>
		/// Builds the match, as the authority, once every player has joined and chosen: the map
		/// (a prologue act's preset map, else a generated one), the decks, each player's seat and
		/// hero, the King and his guards, and the King's declarations. The other peers build the
		/// same from the events; CompleteGameSetup then sets State to SetupComplete. Event
		/// processing must be running (NetworkGameSequenceManager.BeginProcessing).
		/// </summary>
		public void Setup(int seed)
		{
			Log.Assert(IsAuthority, "Game.Setup - only the authority sets up the game");
			Log.Trace(LogTag.Game, "Game.Setup seed:{0}", seed);

			GameplayRandom.Reseed(seed);
			NPCManager.Setup();
			if (IsPrologue)
			{
				SetupProloguePlayers();
				NPCManager.WorldKingsGuardCount = PrologueConfig.StartWorldKingsGuardCount;
				NPCManager.PalaceKingsGuardCount = PrologueConfig.StartPalaceKingsGuardCount;
				NPCManager.BanesPerNight = PrologueConfig.StartBanesPerNight;
				// The act starts at the phase it names; the next phase change leads into
				// StartNextPhase.
				TurnManager.SetupStartPhase(PrologueConfig.StartNextPhase == PhaseType.Day ? PhaseType.Night : PhaseType.Day, PrologueConfig.StartPhaseCount);
				if (PrologueConfig.StartCircadianPeriod >= CircadianPeriod.Day1 && PrologueConfig.StartCircadianPeriod < CircadianPeriod.Count)
				{
					TurnManager.SetCircadianPeriod(PrologueConfig.StartCircadianPeriod);
				}
			}
			else
			{
				NPCManager.WorldKingsGuardCount = InitialWorldKingsGuardCount;
				NPCManager.PalaceKingsGuardCount = InitialPalaceKingsGuardCount;
			}

			TileInfo[] tileInfos = IsPrologue && PrologueConfig.PresetTileInfoArray != null && PrologueConfig.PresetTileInfoArray.Length > 0
				? PrologueConfig.PresetTileInfoArray
				: MapManager.GenerateTiles();
			NetworkGameEvent<NetworkGameEvents.SetupGame, TileInfo[], int>.SendAsAuthority(tileInfos, seed);

			DeckManager.SetupDecksAsAuthority();

			List<MapManager.Quadrant> quadrants = new List<MapManager.Quadrant>();
			for (int i = 0; i < (int)MapManager.Quadrant.Count; ++i)
			{
				quadrants.Add((MapManager.Quadrant)i);
			}
			for (int i = quadrants.Count - 1; i > 0; --i)
			{
				int j = GameplayRandom.Next(0, i + 1);
				MapManager.Quadrant swap = quadrants[i];
				quadrants[i] = quadrants[j];
				quadrants[j] = swap;
			}

			List<Player> players = new List<Player>(Players);
			for (int i = 0; i < players.Count; ++i)
			{
				Player player = players[i];
				MapManager.Quadrant quadrant = quadrants[i % quadrants.Count];
				int turnPriority = i;
				if (IsPrologue)
				{
					ProloguePlayerSetup playerSetup = PrologueConfig.GetPlayerSetup(player.PreGameConfig.ChosenHeroAssetId);
					if (playerSetup != null)
					{
						quadrant = playerSetup.StartingQuadrant;
						turnPriority = playerSetup.TurnPriority;
					}
				}

				NetworkGameEvent<NetworkGameEvents.SetPlayerTurnPriority, PlayerId, int>.SendAsAuthority(player.Info.Id, turnPriority);
				NetworkGameEvent<NetworkGameEvents.SetupPlayerHero, PlayerId, InstanceId, MapManager.Quadrant>.SendAsAuthority(player.Info.Id, GenerateInstanceId(), quadrant);
			}

			NPCManager.SpawnKing();
			if (!IsPrologue || PrologueConfig.SpawnInitialKingsGuards)
			{
				NPCManager.SpawnInitialKingsGuards();
			}
			KingsDecManager.PreselectKingsDecs();

			NetworkGameEvent<NetworkGameEvents.CompleteGameSetup>.SendAsAuthority();
		}

		/// <summary>
		/// A prologue act seats its own cast: the local player plays the act's local hero, and each
		/// computer player of the act is added with its hero and AI level (unless computer players
		/// have been added already).
		/// </summary>
		private void SetupProloguePlayers()
		{
			bool addComputerPlayers = PlayerManager.AIPlayers.Count == 0;
			foreach (ProloguePlayerSetup playerSetup in PrologueConfig.PlayerSetups)
			{
				if (playerSetup.PlayerType == PlayerType.Local && LocalPlayer != null)
				{
					LocalPlayer.PreGameConfig.ChosenHeroAssetId = playerSetup.HeroAssetId;
				}
				else if (playerSetup.PlayerType == PlayerType.AI && addComputerPlayers)
				{
					PlayerId playerId = PlayerId.Invalid;
					for (int id = (int)PlayerId.Player1; id <= (int)PlayerId.Player4; ++id)
					{
						if (PlayerManager.GetPlayer((PlayerId)id) == null)
						{
							playerId = (PlayerId)id;
							break;
						}
					}
					if (playerId == PlayerId.Invalid)
					{
						break;
					}

					AIConfig aiConfig = EngineDataManager.Instance.GetAIConfig(playerSetup.HeroAssetId) ?? new AIConfig();
					AIPlayer aiPlayer = PlayerManager.InitAIPlayer(playerId, aiConfig);
					aiPlayer.PreGameConfig.ChosenHeroAssetId = playerSetup.HeroAssetId;
					aiPlayer.AILevel = playerSetup.AILevel;
				}
			}
		}

		/// <summary>
		/// Authority only: sends StartGame. In a prologue act the act's own sequences then lead
		/// into the first phase; otherwise the first phase change follows the start message.
		/// </summary>
		public void Start()
		{
			if (IsAuthority)
			{
				NetworkGameEvent<NetworkGameEvents.StartGame>.SendAsAuthority();
			}
		}

		public void StartPrologue()
		{
			Start();
		}

		/// <summary>
		/// Authority only: a loaded match carries on (ContinueGame).
		/// </summary>
		public void Continue()
		{
			if (IsAuthority)
			{
				NetworkGameEvent<NetworkGameEvents.ContinueGame>.SendAsAuthority();
			}
		}

		/// <summary>
		/// The match is over (the King is dead, or it was stopped): turns stop, the winner and the
		/// victory type are decided, accolades and results are given to every player, and End is
		/// sent (EndEarly first when the King still lives). Called once on each peer; a second call
		/// does nothing.
		/// </summary>
		public void End()
		{
			if (State == GameState.End)
			{
				return;
			}

			State = GameState.End;
			TurnManager.Enabled = false;
			DecideWinner();

			new PlayerAccoladesController().ConfigurePlayerAccolades(Players);
			Player winner = Winner;
			foreach (Player player in Players)
			{
				player.GameplayRecord.ConfigurePostGameResults(player == winner, GameVictoryType);
			}

			if (King != null && !King.CreatureStats.IsDead)
			{
				IMessage<Message.EndEarly>.Send(LogTag.Game);
			}
			IMessage<Message.End>.Send(LogTag.Game);
		}

		public void EndPrologue()
		{
			State = GameState.End;
			TurnManager.Enabled = false;
			IMessage<Message.EndPrologue, PrologueAct>.Send(PrologueConfig != null ? PrologueConfig.PrologueAct : PrologueAct.None, LogTag.Game);
		}
		#endregion

		#region Network game events
		/// <summary>
		/// Every peer builds the same map and restarts the gameplay random numbers from the seed.
		/// </summary>
		private void OnSetupGame(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TileInfo[] tileInfos, int seed)
		{
			_setupSeed = seed;
			GameplayRandom.Reseed(seed);
			TileManager.SetupTiles(tileInfos, seed);
			NPCManager.CalculateInfoFromTileManager();
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// Everything the setup sent has been handled: quests are set up, the player list is
		/// announced, the authority ranks the players for prestige (which also gives the seat order
		/// outside a prologue act) and hands out the first rumours, and all peers restart the
		/// gameplay random numbers together before play begins.
		/// </summary>
		private void OnCompleteGameSetup(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			QuestManager.SetupQuestData(Config.QuestList);
			PlayerManager.CompleteSetup();

			if (IsAuthority)
			{
				if (!IsPrologue || PrologueConfig.StartPrestigeRace)
				{
					PlayerManager.SetupInitialPlayerPrestigePositions();
				}
				if (!IsPrologue)
				{
					for (int i = 0; i < PlayerPrestigeRanking.Count; ++i)
					{
						NetworkGameEvent<NetworkGameEvents.SetPlayerTurnPriority, PlayerId, int>.SendAsAuthority(PlayerPrestigeRanking[i], i);
					}
				}
				QuestManager.GenerateInitialRumours();
				// The King guards his palace gates with palace perils and lays his first perils on the
				// map (a prologue act places its own through its sequences).
				if (!IsPrologue)
				{
					King.PlacePalacePerils();
					King.PlaceStartPerils();
				}
			}

			GameplayRandom.Reseed(unchecked(_setupSeed * 31 + 17));
			State = GameState.SetupComplete;
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnStartGame(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			State = GameState.Play;
			if (IsPrologue)
			{
				IMessage<Message.StartPrologue, PrologueAct>.Send(PrologueConfig.PrologueAct, LogTag.Game);
			}
			else
			{
				// The opening (sequence, camera) holds the transaction; the first phase change
				// follows it.
				SimpleTransaction startTransaction = SimpleTransaction.Create(() =>
				{
					if (IsAuthority)
					{
						NetworkGameEvent<NetworkGameEvents.ChangePhaseBegin>.SendAsAuthority();
					}
				});
				IMessage<Message.Start, SimpleTransaction>.Send(startTransaction, LogTag.Game);
				if (!startTransaction.Accepted)
				{
					startTransaction.AcceptAndComplete();
				}
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnContinueGame(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			State = GameState.Play;
			SimpleTransaction continueTransaction = SimpleTransaction.Create(() =>
			{
				if (IsAuthority)
				{
					TurnManager.ContinueAsAuthority();
				}
			});
			IMessage<Message.Continue, SimpleTransaction>.Send(continueTransaction, LogTag.Game);
			if (!continueTransaction.Accepted)
			{
				continueTransaction.AcceptAndComplete();
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// Authority passes to the named player, who also becomes the network's master client.
		/// </summary>
		private void OnSwitchAuthority(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId)
		{
			SetAuthorityPlayerId(playerId);
			if (MasterClientPlayerId != playerId)
			{
				MasterClientPlayerId = playerId;
				IMessage<TurnManager.Message.SwitchMasterClient, PlayerId>.Send(playerId, LogTag.NetworkGame);
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// The flow in progress (a combat, peril, explore, quest, declaration...) is aborted; its
		/// abort actions put the game back on track.
		/// </summary>
		private void OnAbortCurrentGameFlow(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			IGameFlowTransaction gameFlowTransaction = ActiveGameFlowTransaction;
			if (gameFlowTransaction != null && !gameFlowTransaction.Aborted)
			{
				if (IsAccepted(gameFlowTransaction))
				{
					gameFlowTransaction.Abort();
				}
				else
				{
					// Nobody has taken it on yet, so there is nothing to undo.
					ActiveGameFlowTransaction = null;
				}
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private static bool IsAccepted(IGameFlowTransaction gameFlowTransaction)
		{
			SimpleTransaction simple = gameFlowTransaction as SimpleTransaction;
			if (simple != null)
			{
				return simple.Accepted;
			}
			SimpleTransaction<CombatResult> combat = gameFlowTransaction as SimpleTransaction<CombatResult>;
			if (combat != null)
			{
				return combat.Accepted;
			}
			SimpleTransaction<PerilChallengeResult> peril = gameFlowTransaction as SimpleTransaction<PerilChallengeResult>;
			return peril == null || peril.Accepted;
		}

		/// <summary>
		/// The dice views throw the dice as launched on the authority and finish the event when
		/// they land.
		/// </summary>
		private void OnLaunchDice(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId creatureInstanceId, Side side, NetworkDiceLaunchInfo[] launchInfos)
		{
			IMessage<Message.NetworkLaunchDice, NetworkGameEvent, SimpleTransaction, InstanceId, Side, NetworkDiceLaunchInfo[]>.Send(networkGameEvent, networkEventProcessedTransaction, creatureInstanceId, side, launchInfos, LogTag.Dice);
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		private void OnResolveDie(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId creatureInstanceId, InstanceId dieInstanceId, bool rolled, DiceSymbol symbol)
		{
			Creature creature = CreatureManager.GetCreatureByInstanceId(creatureInstanceId);
			if (creature != null && creature.CurrentDiceRollConfig != null)
			{
				creature.CurrentDiceRollConfig.ResolveDie(dieInstanceId, rolled, symbol, networkEventProcessedTransaction);
			}
			else
			{
				Log.Error("Game.OnResolveDie - no dice roll for creature {0}", creatureInstanceId);
			}
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		private void OnSpawnSpiritStone(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, Pos pos, InstanceId spawningCreatureInstanceId)
		{
			Tile tile = TileManager.GetTile(pos);
			Creature spawningCreature = spawningCreatureInstanceId != InstanceId.Invalid ? CreatureManager.GetCreatureByInstanceId(spawningCreatureInstanceId) : null;
			if (tile != null)
			{
				tile.SpawnSpiritStone(spawningCreature, networkEventProcessedTransaction);
			}
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// At nightfall every charged stone circle without a stone gets one.
		/// </summary>
		private void OnNightPhaseStart()
		{
			if (!IsAuthority || State != GameState.Play)
			{
				return;
			}

			foreach (Tile tile in TileManager.TilesByType[TileType.StoneCircle])
			{
				if (tile.StoneCircleHasCharge() && !tile.StoneCircleHasSpiritStone())
				{
					NetworkGameEvent<NetworkGameEvents.SpawnNightSpiritStone, Pos>.SendAsAuthority(tile.MapPos);
				}
			}
		}

		/// <summary>
		/// The view shows the stone appearing and spawns it; with no view it is spawned at once.
		/// </summary>
		private void OnSpawnNightSpiritStone(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, Pos pos)
		{
			Tile tile = TileManager.GetTile(pos);
			if (tile != null)
			{
				IMessage<Message.SpawnNightSpiritStone, Tile, SimpleTransaction>.Send(tile, networkEventProcessedTransaction, LogTag.Game);
				if (!networkEventProcessedTransaction.Accepted)
				{
					tile.SpawnSpiritStone(null, networkEventProcessedTransaction);
				}
			}
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		private void OnPerilChallengeBuildDiceRollConfig(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			if (ActivePerilChallenge != null)
			{
				ActivePerilChallenge.BuildDiceRollConfig(networkEventProcessedTransaction);
			}
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		private void OnPerilChallengeBurnCards(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			if (ActivePerilChallenge != null)
			{
				ActivePerilChallenge.StartCardBurning();
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnPerilChallengeRollDice(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			if (ActivePerilChallenge != null)
			{
				ActivePerilChallenge.RollDice();
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnPerilChallengeVisualizeResolution(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			if (ActivePerilChallenge != null)
			{
				ActivePerilChallenge.VisualizeResolution(networkEventProcessedTransaction);
			}
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		private void OnPerilChallengeResolve(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PerilChallengeResult result)
		{
			if (ActivePerilChallenge != null)
			{
				ActivePerilChallenge.OnResolve(networkEventProcessedTransaction, result);
			}
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}
		#endregion

		#region ISaveGameData
		public void OnSaveGamePreSerialize()
		{
			_savedModifierKeys = new List<GameplayModifierEngineData>(ActiveGameplayModifiers.Keys);
			_savedModifierValues = new List<GameplayModifierOptionEngineData>(ActiveGameplayModifiers.Values);

			DeckManager.OnSaveGamePreSerialize();
			TileManager.OnSaveGamePreSerialize();
			CreatureManager.OnSaveGamePreSerialize();
			PlayerManager.OnSaveGamePreSerialize();
			NPCManager.OnSaveGamePreSerialize();
			QuestManager.OnSaveGamePreSerialize();
			KingsDecManager.OnSaveGamePreSerialize();
		}

		/// <summary>
		/// Cards first (hands, equipment and perils refer to them), then tiles, creatures, players
		/// (which find their heroes), the NPC, quest and declaration managers, and last the turn
		/// order, which by then holds every turn taker again.
		/// </summary>
		public void OnSaveGameDeserialized()
		{
			ActiveGameplayModifiers.Clear();
			if (_savedModifierKeys != null && _savedModifierValues != null)
			{
				for (int i = 0; i < _savedModifierKeys.Count && i < _savedModifierValues.Count; ++i)
				{
					ActiveGameplayModifiers[_savedModifierKeys[i]] = _savedModifierValues[i];
				}
			}

			DeckManager.OnSaveGameDeserialized();
			TileManager.OnSaveGameDeserialized();
			CreatureManager.OnSaveGameDeserialized();
			PlayerManager.OnSaveGameDeserialized();
			NPCManager.OnSaveGameDeserialized();
			QuestManager.OnSaveGameDeserialized();
			KingsDecManager.OnSaveGameDeserialized();
			TurnManager.OnSaveGameDeserialized();
		}
		#endregion
	}
}
