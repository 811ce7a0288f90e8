/*
 * Runs the in-game side of a match as a scene singleton. On start it registers message handlers,
 * marks the local player as in setup, and reads saved status feed data when resuming. It then
 * builds one controller per player and starts a coroutine that waits for every human player before
 * pushing PlayGameState and starting or continuing the game. The UI flow is a stack of GameState
 * objects plus at most one modal state. The stack top holds focus only while no modal exists. The
 * hero shelf, chat and a fully opened status feed swap the modal in and out.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.EventSystems;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using static RaldeRa.UnityCommon.StringTable;

namespace RaldeRa.ArmelloUnity
{
    public class GameController : MonoBehaviourSingleton<GameController>
    {
        public GameObject HeroPrefab = null;

        public GameState StartStatePrefab = null;

        /// <summary>
        /// Created outside the stack. While it is non-null, PushGameState and DestroyGameState
        /// leave the new top state unfocused, and ShouldAllowWorldToolTips defers to it alone.
        /// </summary>
        public GameState ModalGameState { get; private set; }
        /// <summary>
        /// Assigned in StartGameWhenAllPlayersReady once every human player has reached setup.
        /// StartChooseRumour dereferences it, so that call needs the coroutine to have got this
        /// far.
        /// </summary>
        public PlayGameState PlayGameState { get; private set; }

        public static class Message
        {
            /// <summary>
            /// Sent with the new scale only when GameplayTimeScale actually changes value.
            /// </summary>
            public class GameplayTimeScaleChanged : IMessage<GameplayTimeScaleChanged, float> {}
        }

        /// <summary>
        /// Frame time multiplied by the gameplay scale. For example, a 0.016 s frame at scale 2
        /// yields 0.032 s, so waits built on it finish in half the real time.
        /// </summary>
        public static float GameplayDeltaTime
        {
            get
            {
                return Time.deltaTime * MonoBehaviourSingleton<GameController>.Instance.GameplayTimeScale;
            }
        }

        /// <summary>
        /// Value that ToggleOffTurnGameplayTimeScaleSpeedup switches to. The toggle tests the
        /// current scale against 1, so a multiplier of 1 leaves it stuck at 1.
        /// </summary>
        public float OffTurnTimeScaleSpeedUpMultiplier = 2f;
        
        private float _offTurnGameplayTimeScale = 1f;
        /// <summary>
        /// Setting it recomputes the active scale at once, so a toggle takes effect during the
        /// current turn rather than at the next turn change.
        /// </summary>
        public float OffTurnGameplayTimeScale
        {
            get
            {
                return _offTurnGameplayTimeScale;
            }

            set
            {
                _offTurnGameplayTimeScale = value;
                UpdateTimeScale();
            }
        }

        private float _timeScale = 1f;
        public float GameplayTimeScale
        {
            get
            {
                return _timeScale;
            }
            // Uses a float-tolerant comparison, so recomputing the same scale on every turn change
            // sends no message.
            private set
            {
                if (Mathf.Approximately(_timeScale, value) == false)
                {
                    _timeScale = value;
                    IMessage<Message.GameplayTimeScaleChanged, float>.Send(_timeScale);
                }
            }
        }

        /// <summary>
        /// Multiplayer never touches the scale, so it keeps its last value, which is 1 unless
        /// changed. In single-player, the off-turn scale applies only while both the local player
        /// and the King are off turn. For example, with a speedup of 2, another player's turn runs
        /// at 2 and the local turn runs at 1.
        /// </summary>
        private void UpdateTimeScale()
        {
            if (Game.Instance.IsSingleplayer)
            {
                if (Game.Instance.LocalPlayer.TurnState == TurnState.OffTurn &&
                    Game.Instance.King.TurnState == TurnState.OffTurn)
                {
                    GameplayTimeScale = _offTurnGameplayTimeScale;
                }
                else
                {
                    GameplayTimeScale = 1f;
                }
            }
        }
        
        /// <summary>
        /// A modal state decides on its own. Otherwise the stack top must allow tooltips and the
        /// local hand must not be focusing a card. An empty stack gives false.
        /// </summary>
        public bool ShouldAllowWorldToolTips()
        {
            if (ModalGameState != null)
                return ModalGameState.AllowWorldToolTips;
            GameState gameState = PeekGameState<GameState>();
            return 
                    gameState != null && 
                    gameState.AllowWorldToolTips &&
                    !(_localPlayerHandController.CurrentCardState is CardFocusState);
        }

        /// <summary>
        /// Only the top entry can be destroyed or focused; lower entries stay alive but unfocused.
        /// </summary>
        Stack<GameState> _gameStateStack;

        /// <summary>
        /// Holds every handler this controller registers, so DestroySingletonInstance can drop them
        /// all at once.
        /// </summary>
        MessageRegister _messageRegister;

        UILocalPlayerHandController _localPlayerHandController;

        /// <summary>
        /// The disconnect handler is registered only for multiplayer. Saved data is read before the
        /// gameplay registers and player controllers are created, and the start coroutine runs last
        /// so the stack is ready by then.
        /// </summary>
        public override void InitSingletonInstance()
        {
            _localPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
            _messageRegister = new MessageRegister();
            if (!MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
            {
                _messageRegister.Add<MultiplayerController.Message.DisconnectingWithError, string>(HandleDisconnect);
            }
            _messageRegister.Add<HeroShelfController.Message.OpenBegin, HeroShelfController, HeroShelfOpenType>(OnHeroShelfOpen);
            _messageRegister.Add<HeroShelfController.Message.CloseBegin, HeroShelfController>(OnHeroShelfClose);
            _messageRegister.Add<UIChat.Message.ChatMenuOpen>(OnChatMenuOpen);
            _messageRegister.Add<UIChat.Message.ChatMenuClose>(OnChatMenuClose);
            _messageRegister.Add<StatusFeed.Message.ChangeExpandState, StatusFeedExpandState, StatusFeedExpandState>(OnStatusFeedChangeExpandState);
            // Every change of turn taker re-evaluates whether the off-turn scale applies.
            _messageRegister.Add<RaldeRa.ArmelloEngine.TurnManager.Message.CurrentTurnTakerChanged, ITurnTaker, ITurnTaker>((oldTurnTaker, newTurnTaker) => { UpdateTimeScale(); });
            _messageRegister.Add<RaldeRa.ArmelloEngine.TurnManager.Message.SwitchMasterClient, PlayerId>(SwitchMasterClient);

            _gameStateStack = new Stack<GameState>();

            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.SetPlayerGameState(PlayerGameState.Setup);

            if (MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
            {
                MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.SetFriendsStatus(Strings.MP_MSG_STATUS_PLAYING_SINGLE);
            }
            else
            {
                MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.SetFriendsStatus(Strings.MP_MSG_STATUS_PLAYING_MULTI);
            }
            
            // Any engine state other than SetupComplete is treated as a resumed game, so the
            // stored status feed data is read back.
            if (Game.Instance.State != RaldeRa.ArmelloEngine.GameState.SetupComplete)
            {
                LoadSaveGame();
            }
            Game.Instance.InitGameplayMessageRegisters();
            CreatePlayerControllers(Game.Instance.Players);

            // The game does not start here; the coroutine waits for the other clients first.
            StartCoroutine(StartGameWhenAllPlayersReady());
        }

        /// <summary>
        /// Maps the engine player id to its network player through Info.NetworkPlayerId and hands
        /// that to matchmaking as the new master.
        /// </summary>
        private void SwitchMasterClient(PlayerId newMasterPlayerId)
        {
            Log.Trace(LogTag.Network, "SwitchMasterClient - new master: {0}", newMasterPlayerId);

            Player newMasterPlayer = Game.Instance.PlayerManager.GetPlayer(newMasterPlayerId);
            NetworkPlayer np = MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.FindPlayerById(newMasterPlayer.Info.NetworkPlayerId);

            MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.SetMasterPlayer(np);
        }

        /// <summary>
        /// Also drops the load-time handlers if the start coroutine has not yet removed them.
        /// </summary>
        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// While the match is public and not ended, this asks the inventory service every frame to
        /// poll the play-time reward generator.
        /// </summary>
        public void Update()
        {
            if (MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.IsPublic &&
                Game.Instance.State != RaldeRa.ArmelloEngine.GameState.End)
            {
                MonoBehaviourSingleton<NetworkManager>.Instance.Inventory.PollRewardTimeFor("INV_PLAY_TIME_GENERATOR");
            }
        }



        /// <summary>
        /// ToArray copies every byte in the stream regardless of its current position, so the whole
        /// buffer is stored under the same category and key that LoadSaveGame reads.
        /// </summary>
        public void SaveGame(MemoryStream memoryStream)
        {
            Log.Trace("GameController.SaveGame");

            MonoBehaviourSingleton<SaveGame>.Instance.SaveGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_UNITY", memoryStream.ToArray());
        }

        /// <summary>
        /// Serializes only the status feed save data into the given stream.
        /// </summary>
        public void SaveGameToMemoryStream(MemoryStream memoryStream)
        {
            SaveGameWriteObject(MonoBehaviourSingleton<StatusFeed>.Instance.SaveGameData, memoryStream);
        }

        /// <summary>
        /// A null result means nothing was stored, and nothing is read.
        /// </summary>
        public void LoadSaveGame()
        {
            Log.Trace("GameController.LoadSaveGame");

            byte[] savedGameState = MonoBehaviourSingleton<SaveGame>.Instance.LoadGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_UNITY", null);
            if (savedGameState != null)
            {
                MemoryStream memoryStream = new MemoryStream(savedGameState);
                SaveGameReadObject<StatusFeedSaveGameData>(memoryStream);
            }
        }

        /// <summary>
        /// The pre-serialize hook runs before any bytes are written. PlayerSaveData.BinarySaveGame
        /// picks BSON or indented JSON, and SaveGameReadObject checks the same flag, so saving and
        /// loading must agree on it.
        /// </summary>
        private void SaveGameWriteObject(ISaveGameData data, MemoryStream memoryStream)
        {
            data.OnSaveGamePreSerialize();

            JsonSerializer serializer = Game.CreateJsonSerializer();
            if (PlayerSaveData.BinarySaveGame)
            {
                BsonWriter bsonWriter = new BsonWriter(memoryStream);
                serializer.Serialize(bsonWriter, data);
            }
            else
            {
                StreamWriter streamWriter = new StreamWriter(memoryStream);
                JsonTextWriter jsonWriter = new JsonTextWriter(streamWriter) { Formatting = Formatting.Indented };

                serializer.Serialize(jsonWriter, data);
                // StreamWriter buffers text, so without this flush the end of the JSON would never
                // reach the memory stream.
                streamWriter.Flush();
            }
        }

        /// <summary>
        /// Mirrors SaveGameWriteObject's format choice, then calls the post-deserialize hook on the
        /// result before returning it.
        /// </summary>
        private T SaveGameReadObject<T>(MemoryStream memoryStream) where T : ISaveGameData
        {
            JsonSerializer serializer = Game.CreateJsonSerializer();
            T data;
            if (PlayerSaveData.BinarySaveGame)
            {
                BsonReader bsonReader = new BsonReader(memoryStream);
                data = serializer.Deserialize<T>(bsonReader);
            }
            else
            {
                StreamReader streamReader = new StreamReader(memoryStream);
                JsonTextReader jsonReader = new JsonTextReader(streamReader);

                data = serializer.Deserialize<T>(jsonReader);
            }

            data.OnSaveGameDeserialized();

            return data;
        }

        /// <summary>
        /// Returns null, pushing nothing, when no prefab exists.
        /// </summary>
        public T PushGameState<T>() where T : GameState
        {
            T gameState = CreateGameState<T>();
            if (gameState != null)
            {
                PushGameState(gameState);
            }
            return gameState;
        }

        public T CreateGameState<T>() where T : GameState
        {
            // The resource path comes from the type name; for example, PlayGameState loads
            // "GameStates/PlayGameState".
            T gameStatePrefab = Resources.Load<T>("GameStates/" + typeof(T).Name);
            if (gameStatePrefab != null)
            {
                return Instantiate<T>(gameStatePrefab);
            }
            return null;
        }

        /// <summary>
        /// The previous top is unfocused before the push, so at most one stack entry holds focus.
        /// The shelf, feed and chat modes are applied next, with chat skipped in the prologue.
        /// Focus is given only when no modal state is open.
        /// </summary>
        public void PushGameState(GameState gameState)
        {
            Log.Trace(LogTag.GameplayVisualization, "PushGameState {0}", gameState.gameObject.name);

            if (_gameStateStack.Count > 0)
            {
                GameState previousGameState = _gameStateStack.Peek();

                if (previousGameState != null && previousGameState.InFocus)
                {
                    previousGameState.InFocus = false;
                    previousGameState.OutFocus();
                }
            }

            _gameStateStack.Push(gameState);

            gameState.SetHeroShelfMode();
            gameState.SetStatusFeedMode();
            if (!Game.Instance.IsPrologue)
            {
                gameState.SetChatMode();
            }

            bool focus = ModalGameState == null;
            if (focus)
            {
                if (!gameState.InFocus)
                {
                    gameState.InFocus = true;
                    gameState.Focus();
                }
            }
        }

        /// <summary>
        /// Only the current top may be destroyed; anything else is logged and ignored. The ref
        /// parameter lets the caller's reference be nulled after the object is destroyed. The newly
        /// revealed top gets its hero shelf mode before focus and its feed and chat modes after.
        /// </summary>
        public void DestroyGameState(ref GameState gameState)
        {
            Log.Trace(LogTag.GameplayVisualization, "DestroyGameState {0}", gameState.gameObject.name);

            if (gameState != _gameStateStack.Peek())
            {
                Log.Warn("DestroyGameState - setting game state:{0} to destroy that isn't the top state:{1}", gameState, _gameStateStack.Peek());
                return;
            }

            GameState topGameState = _gameStateStack.Pop();

            if (topGameState.InFocus)
            {
                topGameState.InFocus = false;
                topGameState.OutFocus();
            }

            Destroy(topGameState.gameObject);
            gameState = null;

            if (_gameStateStack.Count > 0)
            {
                GameState nextGameState = _gameStateStack.Peek();

                nextGameState.SetHeroShelfMode();
                
                bool focus = ModalGameState == null;
                if (focus)
                {
                    if (!nextGameState.InFocus)
                    {
                        nextGameState.InFocus = true;
                        nextGameState.Focus();
                    }
                }

                nextGameState.SetStatusFeedMode();
                if (!Game.Instance.IsPrologue)
                {
                    nextGameState.SetChatMode();
                }
            }
        }

        /// <summary>
        /// False on an empty stack or when the top is another type.
        /// </summary>
        public bool IsGameState<T>() where T : GameState
        {
            if (_gameStateStack.Count > 0)
            {
                return _gameStateStack.Peek() is T;
            }
            return false;
        }

        /// <summary>
        /// Null on an empty stack, and also when the top is not a T.
        /// </summary>
        public T PeekGameState<T>() where T : GameState
        {
            if (_gameStateStack.Count > 0)
            {
                return _gameStateStack.Peek() as T;
            }
            return null;
        }

        /// <summary>
        /// Load-time handlers send everyone back to the frontend if a player leaves or the
        /// connection fails before the game starts. They are removed at the end, after which only
        /// HandleDisconnect, registered in multiplayer, still reacts to disconnects.
        /// </summary>
        private IEnumerator StartGameWhenAllPlayersReady()
        {
            _messageRegister.Add<InGameState.Message.PlayerLeft, string>(HandlePlayerLeftDuringLoad);
            _messageRegister.Add<MultiplayerController.Message.DisconnectingWithError, string>(HandlePlayerDisconnectDuringLoad);

            Log.Trace(LogTag.NetworkGame, "GameController.StartGameWhenAllPlayersReady");

            // we wait for end of frame first since this object might have been constructed from within a message handler and the whole point of doing this handshake is to ensure
            // all game objects are initialized on all clients
            yield return new WaitForEndOfFrame();

            Log.Trace(LogTag.NetworkGame, "GameController.StartGameWhenAllPlayersReady - waiting for all players to go into PlayerGameState.Setup");
            // wait for all (other) clients to get to setup

            List<Player> humanPlayers = new List<Player>();
            foreach (Player player in Game.Instance.HumanPlayers)
            {
                humanPlayers.Add(player);
            }

            foreach (Player player in humanPlayers)
            {
                // Play is accepted too, because another client may already have moved past setup.
                while (player.PlayerGameState != PlayerGameState.Setup
                       && player.PlayerGameState != PlayerGameState.Play)
                {
                    yield return null;
                }
            }

            // Pushed before the local player reports Play, so the play state is on the stack by
            // the time this client announces it is ready.
            PlayGameState = PushGameState<PlayGameState>();

            Log.Trace(LogTag.NetworkGame, "GameController.StartGameWhenAllPlayersReady - RPCAttemptSetPlayerGameState(PlayerGameState.Play)");
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.SetPlayerGameState(PlayerGameState.Play);

            Log.Trace(LogTag.NetworkGame, "GameController.StartGameWhenAllPlayersReady - waiting for all players to go into PlayerGameState.Play");
            foreach (Player player in humanPlayers)
            {
                if (player.PlayerGameState != PlayerGameState.Play)
                {
                    yield return null;
                }
            }

            // Queued network sequences are processed only from here on, after PlayGameState
            // exists.
            Game.Instance.NetworkGameSequenceManager.ResumeProcessing();

            // SetupComplete means a fresh game, and the prologue has its own start. Any other
            // state resumes.
            if (Game.Instance.State == RaldeRa.ArmelloEngine.GameState.SetupComplete)
            {
                if (!Game.Instance.IsPrologue) {
                    Log.Trace(LogTag.NetworkGame, "GameController.StartGameWhenAllPlayersReady - Game.Instance.Start!");
                    Game.Instance.Start();
                } else {
                    Game.Instance.StartPrologue();
                }
            }
            else
            {
                Game.Instance.Continue();
            }

            _messageRegister.Remove<InGameState.Message.PlayerLeft, string>(HandlePlayerLeftDuringLoad);
            _messageRegister.Remove<MultiplayerController.Message.DisconnectingWithError, string>(HandlePlayerDisconnectDuringLoad);
        }

        /// <summary>
        /// Pauses gameplay, then shows the error; dismissing the message quits to the main menu.
        /// </summary>
        public void HandleDisconnect(string error)
        {
            MonoBehaviourSingleton<PauseManager>.Instance.SetPauseEnabled(true);
            Log.Trace(LogTag.GameplayVisualization, "GameController.HandleDisconnect PauseManager.Instance.SetPauseEnabled(true) - pauseRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.PauseRefCount);
            

            MonoBehaviourSingleton<OverlayUI>.Instance.ShowMessage(
                error,
                null,
                QuitToMainMenu);
        }

        /// <summary>
        /// The error text is dropped; the local player is reported as the one who left.
        /// </summary>
        private void HandlePlayerDisconnectDuringLoad(string error)
        {
            HandlePlayerLeftDuringLoad(Strings.UI_YOU);
        }

        /// <summary>
        /// Ignored in single-player. Otherwise the game is torn down and the frontend is told to
        /// show the disconnected state once it loads.
        /// </summary>
        private void HandlePlayerLeftDuringLoad(string playerName)
        {
            if (!MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
            {
                MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
                FrontendManager.ShowDisconnectedStateOnLoad = true;
                MonoBehaviourSingleton<App>.Instance.LoadLevel("Frontend");
            }
        }

        /// <summary>
        /// Deferred to the end of the frame, so the current frame completes before the game is
        /// destroyed and the frontend level loads.
        /// </summary>
        public void QuitToMainMenu()
        {
            StartCoroutine(QuitAtEndOfFrameCoroutine());
        }

        IEnumerator QuitAtEndOfFrameCoroutine()
        {
            yield return new WaitForEndOfFrame();
            MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
            MonoBehaviourSingleton<App>.Instance.LoadLevel("Frontend");
        }

        /// <summary>
        /// Reuses a choose-rumour state already pushed on PlayGameState. Otherwise whatever is
        /// pushed there is destroyed first, with a warning if it is not interruptible, and a new
        /// one is pushed.
        /// </summary>
        public ChooseRumourGameState StartChooseRumour()
        {
            GameState pushedState = PlayGameState.PushedState;
            ChooseRumourGameState chooseRumourGameState = pushedState as ChooseRumourGameState;
            if (chooseRumourGameState == null)
            {
                if (pushedState != null)
                {
                    if (!pushedState.IsInterruptible)
                    {
                        Log.Warn("PlayGameState:StartChooseRumour: DestroyPushedState:{0}", pushedState);
                    }
                    PlayGameState.DestroyPushedState(true);
                }
                chooseRumourGameState = PlayGameState.PushGameState<ChooseRumourGameState>();
            }
            return chooseRumourGameState;
        }

        /// <summary>
        /// Each chosen hero asset produces a creature controller that is cast to HeroController, so
        /// the manager must return one. The player controller is initialised before the hero
        /// controller.
        /// </summary>
        private void CreatePlayerControllers(List<Player> playerList)
        {
            foreach (Player player in playerList)
            {
                HeroAsset heroAsset = ArmelloUnity_GameDatabaseExtensions.GetHeroAsset(MonoBehaviourSingleton<GameDatabaseManager>.Instance, player.PreGameConfig.ChosenHeroAssetId);
                CreatureController creatureController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.CreateCreatureController(heroAsset, player.Hero);
                HeroController heroController = (HeroController)creatureController;
                PlayerController playerController = CreatePlayerController(player);
                playerController.Init(player, heroController);
                heroController.Init(heroAsset);
            }
        }

        /// <summary>
        /// The GameObject is named after the hero's asset id and parented under this controller.
        /// The component depends on whether the player is local, remote or AI.
        /// </summary>
        private PlayerController CreatePlayerController(Player player)
        {
            Log.Assert(player != null);

            GameObject go = new GameObject(player.Hero.AssetIdString);

            PlayerController playerController = null;
            if (player is LocalPlayer)
            {
                playerController = go.AddComponent<LocalPlayerController>();
            }
            else if (player is RemotePlayer)
            {
                playerController = go.AddComponent<RemotePlayerController>();
            }
            else if (player is AIPlayer)
            {
                playerController = go.AddComponent<AIPlayerController>();
            }

            Log.Assert(playerController != null);

            go.transform.parent = base.transform;

            return playerController;
        }

        /// <summary>
        /// Non-interactive openings leave the feed and states alone. Otherwise the feed state is
        /// remembered, the feed is closed and the shelf becomes the modal.
        /// </summary>
        private void OnHeroShelfOpen(HeroShelfController heroShelfController, HeroShelfOpenType openType)
        {
            if (openType != HeroShelfOpenType.NonInteractive)
            {
                _modalPreviousStatusFeedState = MonoBehaviourSingleton<StatusFeed>.Instance.ExpandState;
                MonoBehaviourSingleton<StatusFeed>.Instance.AutoClose(StatusFeedExpandState.Closed);
                PushModalGameState<HeroShelfGameState>();
            }
        }

        /// <summary>
        /// Acts only if the shelf is still the modal, restoring the feed state remembered when it
        /// opened.
        /// </summary>
        private void OnHeroShelfClose(HeroShelfController heroShelfController)
        {
            if (ModalGameState is HeroShelfGameState)
            {
                MonoBehaviourSingleton<StatusFeed>.Instance.GoToExpandState(_modalPreviousStatusFeedState);
                PopModalGameState();
            }
        }

        /// <summary>
        /// A remembered Opened feed state is lowered to HalfwayClosed, so any later restore from it
        /// brings the feed back only halfway. The hero shelf is closed before chat becomes the
        /// modal.
        /// </summary>
        private void OnChatMenuOpen()
        {
            if (_modalPreviousStatusFeedState == StatusFeedExpandState.Opened)
            {
                _modalPreviousStatusFeedState = StatusFeedExpandState.HalfwayClosed;
            }
            MonoBehaviourSingleton<StatusFeed>.Instance.AutoClose(StatusFeedExpandState.HalfwayClosed);
            MonoBehaviourSingleton<HeroShelfController>.Instance.Close(null);
            PushModalGameState<ChatGameState>();
        }

        private void OnChatMenuClose()
        {
            if (ModalGameState is ChatGameState)
            {
                PopModalGameState();
            }
        }

        /// <summary>
        /// Any non-closed feed closes the hero shelf. A fully opened feed also closes chat, except
        /// in the prologue, and becomes the modal. Any other state pops the feed modal if it is
        /// current.
        /// </summary>
        private void OnStatusFeedChangeExpandState(StatusFeedExpandState expandFrom, StatusFeedExpandState expandTo)
        {
            if (expandTo != StatusFeedExpandState.Closed)
            {
                MonoBehaviourSingleton<HeroShelfController>.Instance.Close(null);
            }

            if (expandTo == StatusFeedExpandState.Opened)
            {
                if (!Game.Instance.IsPrologue) {
                    MonoBehaviourSingleton<UIChat>.Instance.Close();
                }
                PushModalGameState<StatusFeedGameState>();
            }
            else if (ModalGameState is StatusFeedGameState)
            {
                PopModalGameState();
            }
        }

        /// <summary>
        /// Requesting the current modal type is a no-op, and a different modal is popped first. The
        /// stack top loses focus and dialog interaction stays disabled until PopModalGameState.
        /// </summary>
        private void PushModalGameState<T>() where T : GameState
        {
            if (ModalGameState is T)
            {
                return;
            }

            if (ModalGameState != null)
            {
                PopModalGameState();
            }

            if (_gameStateStack.Count > 0)
            {
                GameState gameState = _gameStateStack.Peek();
                gameState.InFocus = false;
                gameState.OutFocus();
            }

            MonoBehaviourSingleton<PlayerInput>.Instance.SetDialogInteractionEnabled(false);

            // instantiate the new game state
            ModalGameState = CreateGameState<T>();
            // focus it
            ModalGameState.InFocus = true;
            ModalGameState.Focus();
        }

        /// <summary>
        /// Unfocuses and destroys the modal, re-enables dialog interaction, then refocuses the
        /// stack top if it is not already focused.
        /// </summary>
        private void PopModalGameState()
        {
            Log.Assert(ModalGameState != null);

            if (ModalGameState.InFocus)
            {
                ModalGameState.InFocus = false;
                ModalGameState.OutFocus();
            }

            Destroy(ModalGameState.gameObject);
            ModalGameState = null;

            MonoBehaviourSingleton<PlayerInput>.Instance.SetDialogInteractionEnabled(true);

            if (_gameStateStack.Count > 0)
            {
                GameState pushedGameState = _gameStateStack.Peek();

                if (pushedGameState.InFocus == false)
                {
                    pushedGameState.InFocus = true;
                    pushedGameState.Focus();
                }
            }
        }

        /// <summary>
        /// Counts scaled frame time instead of real time. For example, 1 second at scale 2 with
        /// 0.02 s frames ends after 25 frames. Zero or a negative value ends without yielding.
        /// </summary>
        public static IEnumerator WaitForSecondsExt(float seconds)
        {
            float time = 0f;
            while (time < seconds)
            {
                time += GameplayDeltaTime;
                yield return null;
            }
        }

        /// <summary>
        /// Alternates between 1 and the speedup multiplier; any other current value also resets to
        /// 1.
        /// </summary>
        public void ToggleOffTurnGameplayTimeScaleSpeedup()
        {
            if (Mathf.Approximately(OffTurnGameplayTimeScale, 1f))
            {
                OffTurnGameplayTimeScale = OffTurnTimeScaleSpeedUpMultiplier;
            }
            else
            {
                OffTurnGameplayTimeScale = 1f;
            }
        }

        /// <summary>
        /// Feed state saved when an interactive hero shelf opens and restored when it closes.
        /// </summary>
        private StatusFeedExpandState _modalPreviousStatusFeedState;
    }
}
