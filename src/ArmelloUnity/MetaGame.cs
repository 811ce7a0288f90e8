/*
 * Manages the life of a game session around the match itself. It starts prologue, single-player,
 * custom and private multiplayer games, tears them down, and sends prompts and messages to the
 * frontend manager when the Frontend scene is loaded, or to the overlay otherwise.
 * InitSingletonInstance subscribes handlers to multiplayer controller and launch messages, and
 * attaches chat, setup, selection and two gameplay modifier components to this object;
 * DestroySingletonInstance clears those subscriptions. Modifier choices are kept in separate
 * single-player and multiplayer setups, mirrored across the room by a network message, and handed
 * to the game when a match begins. Update polls the controller every frame to toggle the eye
 * indicator and to run a deferred single-player start.
 */
using System.Collections.Generic;
using System.Text;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class MetaGame : MonoBehaviourSingleton<MetaGame>
    {
        class NetworkMessages
        {
            /// <summary>
            /// Network message whose payload is, in order, the multiplayer flag, the modifier asset
            /// id and the chosen option asset id; received copies go to
            /// OnUpdateGameplayModifierOption, which InitSingletonInstance registers.
            /// </summary>
            public class UpdateGameplayModifierOption : NetworkMessage<NetworkMessages.UpdateGameplayModifierOption, bool, Serialization.GameDatabaseAssetId, Serialization.GameDatabaseAssetId> { }
        }

        public class Message
        {
            /// <summary>
            /// Sent at the start of DestroyGame, before the savegame and the chat, selection and
            /// setup components are torn down, so listeners run while that state still exists.
            /// </summary>
            public class DestroyGame : IMessage<DestroyGame> { }
        }

        /// <summary>
        /// Must be assigned before any game is started or destroyed, because DestroyGame and
        /// InitSingleplayer call into it directly.
        /// </summary>
        public MetaSavegame Savegame;

        /// <summary>
        /// Created in InitSingletonInstance, like PlayerSetup and PlayerChat, and null before that
        /// runs.
        /// </summary>
        public PlayerSelection PlayerSelection { get; private set; }
        public PlayerSetup PlayerSetup { get; private set; }
        public PlayerChat PlayerChat { get; private set; }

        /// <summary>
        /// Request flag for a deferred start: Update sees it on the next frame, starts a
        /// single-player game and clears it.
        /// </summary>
        public bool StartSinglePlayerGameOnLoad { get; set; }

        /// <summary>
        /// SetupStartingGameplayModifiers resets this to false whenever it prepares modifiers for a
        /// multiplayer mode.
        /// </summary>
        public bool MultiplayerGameIsCustom { get; set; }

        /// <summary>
        /// Set true by InitSingleplayer and false by DestroyGame.
        /// </summary>
        public bool IsValidGame { get; private set; }

        /// <summary>
        /// Set true by InitSingleplayer and false by DestroyGame and StartPrivateGame. Several
        /// methods use it to pick between the two modifier setups.
        /// </summary>
        public bool IsSinglePlayer { get; private set; }

        /// <summary>
        /// Scene that HandleLaunchGame loads when no frontend manager exists.
        /// </summary>
        public string GameLoadingScene = "Game Loading";

        // Gameplay Modifiers
        GameplayModifierSetup _singleplayerGameplayModifiers;
        /// <summary>
        /// Two instances of the same component type, so lobby choices and single-player choices
        /// never overwrite each other. The isMultiplayer argument on the public methods selects
        /// between them.
        /// </summary>
        GameplayModifierSetup _multiplayerGameplayModifiers;

        /// <summary>
        /// Re-entrancy guard for DestroyGame: a nested call made while teardown is running returns
        /// at once.
        /// </summary>
        bool _inDestroyGame = false;

        /// <summary>
        /// Keeps disconnect messages from stacking. HandleDisconnect sets it when a message is
        /// shown, and the message's OK callback clears it.
        /// </summary>
        bool _showingDisconnectError = false;

        /// <summary>
        /// Only the master client of a multiplayer room broadcasts modifier changes. Every other
        /// client just applies the changes it receives.
        /// </summary>
        bool _canUpdateGameplayModifiers
        {
            get
            {
                return !IsSinglePlayer && NetworkManager.Instance.Matchmaking.IsMasterClient;
            }
        }

        /// <summary>
        /// Exact scene-name comparison. Every routing choice between FrontendManager and OverlayUI
        /// in this class depends on it.
        /// </summary>
        public bool IsInFrontendScene
        {
            get
            {
                return Application.loadedLevelName == "Frontend";
            }
        }

        MultiplayerController MultiplayerController
        {
            get
            {
                return NetworkManager.Instance.MultiplayerController;
            }
        }

        protected MessageRegister MessageRegister { get; private set; }
        /// <summary>
        /// Handlers are registered through MessageRegister so that DestroySingletonInstance can
        /// drop them with one Clear. The network handler is added directly on the message type
        /// instead.
        /// </summary>
        public override void InitSingletonInstance()
        {
            MessageRegister = new MessageRegister();

            IMessage<MultiplayerController.Message.DisconnectingWithError, string>.Register(MessageRegister, HandleDisconnect);
            IMessage<MultiplayerController.Message.CountdownStart>.Register(MessageRegister, HandleMatchmakingCountdownStart);
            IMessage<MultiplayerController.Message.CountdownKicked>.Register(MessageRegister, HandleMatchmakingCountdownKicked);
            IMessage<MultiplayerController.Message.MatchmakingMatchBegun>.Register(MessageRegister, HandleMatchmakingMatchBegun);
            IMessage<MultiplayerController.Message.FriendRequestJoinRoom, string>.Register(MessageRegister, HandleFriendRequestJoinRoom);
            IMessage<MultiplayerController.Message.PlayerJoined, NetworkPlayer>.Register(MessageRegister, HandlePlayerJoined);
            IMessage<MultiplayerController.Message.RoomPublicChanged, bool>.Register(MessageRegister, HandleRoomPublicChanged);
            IMessage<PlayerSetup.Message.LaunchGame>.Register(MessageRegister, HandleLaunchGame);

            NetworkMessages.UpdateGameplayModifierOption.Add(OnUpdateGameplayModifierOption);

            // AddComponent attaches these to this singleton's own GameObject, so they live exactly
            // as long as it does.
            PlayerChat = gameObject.AddComponent<PlayerChat>();
            PlayerSetup = gameObject.AddComponent<PlayerSetup>();
            PlayerSelection = gameObject.AddComponent<PlayerSelection>();

            _singleplayerGameplayModifiers = gameObject.AddComponent<GameplayModifierSetup>();
            // Two AddComponent calls produce two distinct components, one per mode.
            _multiplayerGameplayModifiers = gameObject.AddComponent<GameplayModifierSetup>();
        }

        public override void DestroySingletonInstance()
        {
            MessageRegister.Clear();
        }

        #region Prompts/Messages
        /// <summary>
        /// Used for showing ok and cancel prompts
        /// </summary>
        /// <param name="text"></param>
        /// <param name="onOK"></param>
        /// <param name="onCancel"></param>
        /// <param name="okText"></param>
        /// <param name="cancelText"></param>
        public void ShowPrompt(string text, System.Action onOK, System.Action onCancel = null, string okText = "", string cancelText = "")
        {
            // The frontend takes precedence. Outside it, the overlay is used only if one exists;
            // otherwise the prompt is dropped and neither callback ever runs.
            if (IsInFrontendScene)
            {
                FrontendManager.Instance.ShowPrompt(text, onOK, onCancel, okText, cancelText);
            }
            else if (OverlayUI.HasInstance)
            {
                OverlayUI.Instance.ShowPrompt(text, okText, cancelText, onOK, onCancel);
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="onOK"></param>
        /// <param name="onCancel"></param>
        void ShowPromptLeaveMatchmaking(System.Action onOK, System.Action onCancel = null)
        {
            ShowPrompt(Strings.UI_ASK_LEAVE_MATCHMAKING, onOK, onCancel, Strings.UI_ASK_LEAVE_MATCHMAKING_OK, Strings.UI_ASK_LEAVE_MATCHMAKING_CANCEL);
        }

        void ShowPromptSingleplayerExit(System.Action onOK, System.Action onCancel = null)
        {
            ShowPrompt(Strings.UI_ASK_LEAVE_GAME, onOK, onCancel, string.Empty, string.Empty);
        }

        void ShowPromptMatchmakingExit(System.Action onOK, System.Action onCancel = null)
        {
            ShowPrompt(Strings.UI_ASK_LEAVE_MATCHMAKING_PARTY, onOK, onCancel, Strings.UI_ASK_LEAVE_MATCHMAKING_OK, Strings.UI_ASK_LEAVE_MATCHMAKING_CANCEL);
        }

        /// <summary>
        /// </summary>
        /// <param name="onOK"></param>
        /// <param name="onCancel"></param>
        void ShowPromptLeaveMultiplayerPenalty(System.Action onOK, System.Action onCancel = null)
        {
            // Wraps onOK so that SetJerkTimer runs on confirmation, before the caller's callback.
            // Cancelling skips the timer entirely.
            System.Action ok = () =>
            {
                MultiplayerController.SetJerkTimer();
                if (onOK != null)
                {
                    onOK();
                }
            };

            ShowPrompt(Strings.UI_ASK_LEAVE_MULTIPLAYER_ABANDON, ok, onCancel, Strings.UI_ASK_LEAVE_MULTIPLAYER_OK, Strings.UI_ASK_LEAVE_MULTIPLAYER_CANCEL);
        }

        /// <summary>
        /// Used for showing ok and cancel prompts that warn the player that leaving a game will result in penalization
        /// </summary>
        /// <param name="onOK"></param>
        /// <param name="onCancel"></param>
        public void ShowPromptLeaveMultiplayer(System.Action onOK, System.Action onCancel = null)
        {
            // Chooses a prompt by state. Single player, or a private room in selection or game,
            // gets the plain leave prompt. A public room in selection or game gets the penalty
            // prompt. In matchmaking, a confirmation is asked when the room is public or holds
            // more than one player. In any other state onOK runs immediately with no prompt; for
            // example, a private matchmaking room with NumPlayers of 1 is left at once.
            if (IsSinglePlayer)
            {
                ShowPromptSingleplayerExit(onOK, onCancel);
            }
            else if (MultiplayerController.IsInPlayerSelectionState || MultiplayerController.IsInGameState)
            {
                if (MultiplayerController.IsPublic)
                {
                    ShowPromptLeaveMultiplayerPenalty(onOK, onCancel);
                }
                else
                {
                    ShowPromptSingleplayerExit(onOK, onCancel);
                }

            }
            else if (MultiplayerController.IsMatchmaking)
            {
                if (MultiplayerController.IsPublic)
                {
                    ShowPromptLeaveMatchmaking(onOK, onCancel);
                }
                else
                {
                    if (MultiplayerController.NumPlayers > 1)
                    {
                        ShowPromptLeaveMatchmaking(onOK, onCancel);
                    }
                    else
                    {
                        if (onOK != null)
                        {
                            onOK();
                        }
                    }
                }
            }
            else
            {
                if (onOK != null)
                {
                    onOK();
                }
            }
        }

        /// <summary>
        /// Unlike ShowPrompt, this falls back to invoking onOK when no UI is available, so callers
        /// that wait for dismissal still continue.
        /// </summary>
        public void ShowMessage(string text, System.Action onOK = null)
        {
            if (IsInFrontendScene)
            {
                FrontendManager.Instance.ShowMessage(text, Strings.UI_OK, onOK);
            }
            else if (OverlayUI.HasInstance)
            {
                OverlayUI.Instance.ShowMessage(text, Strings.UI_OK, onOK);
            }
            else
            {
                if (onOK != null)
                {
                    onOK();
                }
            }
        }

        /// <summary>
        /// Starts the timer before showing the text, and formats TimePenaltyForQuittingGame into
        /// placeholder 0.
        /// </summary>
        public void ShowMessageLeftMultiplayerPenalty()
        {
            MultiplayerController.SetJerkTimer();

            string text = string.Format(Strings.MP_MSG_JERK_ABANDON, MultiplayerController.TimePenaltyForQuittingGame);
            ShowMessage(text, null);
        }

        /// <summary>
        /// Same as the abandon case, except it uses the kicked text.
        /// </summary>
        public void ShowMessageKickedMultiplayerPenalty()
        {
            MultiplayerController.SetJerkTimer();

            string text = string.Format(Strings.MP_MSG_JERK_KICKED, MultiplayerController.TimePenaltyForQuittingGame);
            ShowMessage(text, null);
        }

        #endregion

        #region Gameplay Modifiers
        /// <summary>
        /// Sends a gameplay modifier asset option change to all other players in the room,
        /// so everyone sees the same thing
        /// </summary>
        /// <param name="gameplayModifier"></param>
        /// <param name="optionAsset"></param>
        public void SendUpdateGameplayModifierOption(bool isMultiplayer, GameplayModifierAsset gameplayModifier, GameplayModifierOptionAsset optionAsset)
        {
            // Only the asset ids go over the network. The flag travels with them, so each receiver
            // updates the setup that matches the flag.
            NetworkMessages.UpdateGameplayModifierOption.SendToAll(isMultiplayer, gameplayModifier.AssetId, optionAsset.AssetId);
        }

        /// <summary>
        /// The setup is chosen from the flag carried in the message, not from the local
        /// IsSinglePlayer.
        /// </summary>
        void OnUpdateGameplayModifierOption(bool isMultiplayer, Serialization.GameDatabaseAssetId gameplayModifierAssetId, Serialization.GameDatabaseAssetId optionAssetId)
        {
            var gameplayModifierSetup = isMultiplayer ? _multiplayerGameplayModifiers : _singleplayerGameplayModifiers;

            gameplayModifierSetup.OnUpdateGameplayModifierOption(gameplayModifierAssetId, optionAssetId);
        }

        /// <summary>
        /// Returns the setup's lookup result unchanged.
        /// </summary>
        public GameplayModifierOptionAsset GetSelectedGameplayModifierOptionAsset(bool isMultiplayer, GameplayModifierAsset houseRuleAsset)
        {
            var gameplayModifierSetup = isMultiplayer ? _multiplayerGameplayModifiers : _singleplayerGameplayModifiers;

            var optionAsset = gameplayModifierSetup.TryGetSelectedOptionAsset(houseRuleAsset);

            return optionAsset;
        }

        /// <summary>
        /// The setup is chosen by IsSinglePlayer, so that flag must already be set. The selections
        /// are consumed: they are cleared right after the game receives the active modifiers and
        /// options.
        /// </summary>
        public void GameplayModifiersBeginMatch()
        {
            var gameplayModifierSetup = IsSinglePlayer ? _singleplayerGameplayModifiers : _multiplayerGameplayModifiers;

            var activeGameplayModifiers = gameplayModifierSetup.GetActiveGameplayModifiers();
            var activeGameplayModifierOptions = gameplayModifierSetup.GetActiveGameplayModifierOptions();

            Game.Instance.SetupGameplayModifiers(activeGameplayModifiers, activeGameplayModifierOptions);

            gameplayModifierSetup.ClearGameplayModifiers();
        }

        /// <summary>
        /// _canUpdateGameplayModifiers requires multiplayer, so the ternary below always picks the
        /// multiplayer setup here. Each modifier and option pair in the nested dictionaries is sent
        /// as its own message, to everyone in the room.
        /// </summary>
        public void SendAllActiveGameplayModifiers()
        {
            if (_canUpdateGameplayModifiers)
            {
                var gameplayModifierSetup = IsSinglePlayer ? _singleplayerGameplayModifiers : _multiplayerGameplayModifiers;

                foreach (var selectedKVPair in gameplayModifierSetup.GameplayModifierSelections)
                {
                    var selectedDictionary = selectedKVPair.Value;

                    foreach (var kvPair in selectedDictionary)
                    {
                        SendUpdateGameplayModifierOption(true, kvPair.Key, kvPair.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the change locally first, then broadcasts it when this client is master. The
        /// broadcast is always flagged as multiplayer.
        /// </summary>
        public void UpdateGameplayModifierOption(bool isMultiplayer, GameplayModifierAsset houseRuleAsset, GameplayModifierOptionAsset optionAsset)
        {
            var gameplayModifierSetup = isMultiplayer ? _multiplayerGameplayModifiers : _singleplayerGameplayModifiers;

            gameplayModifierSetup.UpdateGameplayModifierOption(houseRuleAsset, optionAsset);

            if (_canUpdateGameplayModifiers)
            {
                SendUpdateGameplayModifierOption(true, houseRuleAsset, optionAsset);
            }
        }

        /// <summary>
        /// Delegates to the setup selected by isMultiplayer.
        /// </summary>
        public bool HasSavedValues(bool isMultiplayer, GameplayModifierType modifierType)
        {
            var gameplayModifierSetup = isMultiplayer ? _multiplayerGameplayModifiers : _singleplayerGameplayModifiers;

            return gameplayModifierSetup.HasSavedValuesOfType(modifierType);
        }

        public void ClearSingleplayerGameplayModifiers()
        {
            _singleplayerGameplayModifiers.ClearGameplayModifiers();
        }

        public void ClearMultiplayerGameplayModifiers()
        {
            _multiplayerGameplayModifiers.ClearGameplayModifiers();
        }
        #endregion

        #region Launch Game
        /// <summary>
        /// Order: mark the game invalid, notify listeners, destroy the savegame if one exists, tear
        /// down chat, selection and setup, clear the pending ready-panel flag, and reset the mode.
        /// Gameplay modifier selections are left untouched.
        /// </summary>
        public void DestroyGame()
        {
            if (_inDestroyGame)
            {
                return;
            }

            _inDestroyGame = true;

            IsValidGame = false;

            IMessage<Message.DestroyGame>.Send(LogTag.Game);

            if (Savegame.GameExists())
            {
                Savegame.DestroyGame();
            }

            PlayerChat.DestroyGame();
            PlayerSelection.DestroyGame();
            PlayerSetup.DestroyGame();

            // Clears the flag that MultiplayerReadyPanelShow sets for an overlay that has not
            // appeared yet.
            OverlayUI.ShouldShowGameReady = false;

            IsSinglePlayer = false;

            _inDestroyGame = false;
        }

        /// <summary>
        /// Both multiplayer modes share the multiplayer setup. Every other mode uses the
        /// single-player setup, which is told whether the mode is the prologue.
        /// </summary>
        public void SetupStartingGameplayModifiers(GameMode gameMode)
        {
            if (gameMode == GameMode.Multiplayer || gameMode == GameMode.CustomMultiplayer)
            {
                _multiplayerGameplayModifiers.ClearGameplayModifiers();
                MonoBehaviourSingleton<MetaGame>.Instance.MultiplayerGameIsCustom = false;
                _multiplayerGameplayModifiers.SetupForMultiplayer();
            }
            else
            {
                _singleplayerGameplayModifiers.ClearGameplayModifiers();
                _singleplayerGameplayModifiers.SetupForSingleplayer(gameMode == GameMode.Prologue);
            }
        }

        /// <summary>
        /// Builds a fresh prologue game for the given act, then marks the local player ready at
        /// once.
        /// </summary>
        public void StartPrologueGame(PrologueAct prologueAct)
        {
            InitSingleplayer(false, GameMode.Prologue, prologueAct);

            // auto set local player as ready since all players are AI during the prologue and are therefore auto-ready as well
            PlayerSetup.SendPlayerReady();
        }

        /// <summary>
        /// Fresh single-player match. The frontend transition runs only when a frontend manager
        /// exists.
        /// </summary>
        public void StartSingleplayerGame()
        {
            InitSingleplayer(false, GameMode.SingleplayerMatch, PrologueAct.None);

            if (FrontendManager.HasInstance)
            {
                FrontendManager.Instance.SingleplayerStartGame();
            }
        }

        public void StartCustomGame()
        {
            InitSingleplayer(false, GameMode.CustomSingleplayer, PrologueAct.None);

            if (FrontendManager.HasInstance)
            {
                FrontendManager.Instance.SingleplayerStartGame();
            }
        }

        /// <summary>
        /// Skips DestroyGame and savegame creation, and reuses the GameMode of the already-loaded
        /// game.
        /// </summary>
        public void ContinueSingleplayerGame()
        {
            InitSingleplayer(true, Game.Instance.GameMode, PrologueAct.None);

            if (FrontendManager.HasInstance)
            {
                FrontendManager.Instance.SingleplayerContinueGame();
            }
        }

        /// <summary>
        /// For a new game it destroys the old session and creates a savegame. It then sets up
        /// Player1 from the local name and matchmaking id, seeds instance ids, applies saved skin
        /// and badge choices, adds default AI players outside the prologue, and prepares modifiers
        /// and hands them to the game. For a loaded game, only the name and badge are refreshed.
        /// Both paths then make the local player master client, start sequence processing and enter
        /// pre-game setup.
        /// </summary>
        void InitSingleplayer(bool loadGame, GameMode gameMode, PrologueAct prologueAct)
        {
            if (!loadGame)
            {
                DestroyGame();
            }

            IsValidGame = true;
            IsSinglePlayer = true;

            string name = NetworkManager.Instance.MultiplayerController.GetPlayerName();

            if (loadGame)
            {
                Game.Instance.LocalPlayer.Info.Name = name;
                var badge = PlayerSaveData.Instance.GetBadgeAsset();
                // With no saved badge, the badge id is set to Invalid.
                Game.Instance.LocalPlayer.PreGameConfig.BadgeAssetId = badge != null ? badge.AssetId : Serialization.GameDatabaseAssetId.Invalid;
            }
            else
            {
                Savegame.CreateGame(gameMode, prologueAct);

                PlayerConfig playerConfig = new PlayerConfig
                {
                    Name = name,
                    NetworkPlayerId = NetworkManager.Instance.Matchmaking.Player.Id,
                    PlayerId = PlayerId.Player1
                };

                Game.Instance.PlayerManager.InitLocalPlayer(playerConfig);

                // Comes after InitLocalPlayer, so a local player exists when seeding happens.
                Game.Instance.SeedInstanceIdGeneratorOnLocalPlayerId();

                Game.Instance.LocalPlayer.PreGameConfig.SetPreferredSkinIndices(PlayerSaveData.Instance.GetPreferredSkinIndices());

                var badge = PlayerSaveData.Instance.GetBadgeAsset();
                Game.Instance.LocalPlayer.PreGameConfig.BadgeAssetId = badge != null ? badge.AssetId : Serialization.GameDatabaseAssetId.Invalid;

                // Prologue games get no default AI fill here.
                if (!Game.Instance.IsPrologue)
                {
                    PlayerSelection.FillInDefaultAIPlayers();
                }


                // Custom single-player keeps the selections made before launch. Every other mode
                // is reset to its starting modifiers.
                if (gameMode != GameMode.CustomSingleplayer)
                {
                    SetupStartingGameplayModifiers(gameMode);
                }

                // Runs on every fresh path, so any custom selections also reach the game and are
                // then cleared.
                GameplayModifiersBeginMatch();
            }

            Game.Instance.SetMasterClientPlayerId(Game.Instance.LocalPlayer.Info.Id, true);

            Game.Instance.NetworkGameSequenceManager.BeginProcessing();

            PlayerSetup.SetPlayerGameState(PlayerGameState.PreGameSetup, false);
        }

        public void StartMultiplayer(bool debug = false)
        {
            // The queue screen is shown even when the early return below follows.
            if (IsInFrontendScene)
            {
                FrontendManager.Instance.MultiplayerShowQueue();
            }

            // only restart if not a debug -> dont want to disconnect from the room, so do nothing
            if (MultiplayerController.IsMatchmaking && !debug)
            {
                return;
            }

            // Set before StartPrivateGame so that the room creation sees the current debug choice.
            NetworkMatchmaking.IsDebug = debug;

            StartPrivateGame();
        }

        /// <summary>
        /// Tears down any previous session, then leaves connection and room creation to the
        /// controller.
        /// </summary>
        public void StartPrivateGame()
        {
            DestroyGame();

            IsSinglePlayer = false;

            MultiplayerController.ConnectAndCreateRoom();
        }


        /// <summary>
        /// Outside the frontend, this hides the cursor and loads the loading scene directly.
        /// </summary>
        public void HandleLaunchGame()
        {
            if (FrontendManager.HasInstance)
            {
                FrontendManager.Instance.LaunchGame();
            }
            else
            {
                UnityEngine.Cursor.visible = false;
                App.Instance.LoadLevel(GameLoadingScene);
            }
        }
        #endregion Launch Game

        /// <summary>
        /// Acts only in the frontend lobby, and only the master client actually sends. The whole
        /// selection goes to everyone, not just the player who joined.
        /// </summary>
        private void HandlePlayerJoined(NetworkPlayer networkPlayer)
        {
            if (!IsSinglePlayer && MultiplayerController.IsMatchmaking && IsInFrontendScene)
            {
                // sends the game modifiers to the player in the room that just joined
                SendAllActiveGameplayModifiers();
            }
        }

        /// <summary>
        /// The new visibility value is ignored. Any change resets the lobby to the default
        /// multiplayer modifiers.
        /// </summary>
        private void HandleRoomPublicChanged(bool isPublic)
        {
            if (!IsSinglePlayer && MultiplayerController.IsMatchmaking && IsInFrontendScene)
            {
                SetupStartingGameplayModifiers(GameMode.Multiplayer);
            }
        }


        private void HandleDisconnect(string message)
        {
            if (IsSinglePlayer)
            {
                // dont care about leaving MP while in Single Player
                return;
            }

            if (!IsInFrontendScene)
            {
                // just disconnected somewhere odd
                return;
            }

            FrontendManager.Instance.MultiplayerLeaveQueue();
            // A message is shown only when one was supplied, the controller is neither
            // disconnected nor initialising, and no earlier disconnect message is still open.
            if (!MultiplayerController.StateMachine.IsCurrentState<DisconnectedState>() &&
                !MultiplayerController.StateMachine.IsCurrentState<InitializeState>() &&
                !string.IsNullOrEmpty(message) &&
                !_showingDisconnectError)
            {
                _showingDisconnectError = true;

                System.Action action = () =>
                {
                    _showingDisconnectError = false;
                };

                ShowMessage(message, action);
            }

            // The session is destroyed even when no message was shown.
            DestroyGame();
        }

        /// <summary>
        /// Last eye state pushed to the UI, so MultiplayerShowEye is called only when the state
        /// changes.
        /// </summary>
        bool _shouldShowEye;

        /// <summary>
        /// The static flags let a frontend or overlay that loads later pick up the current state.
        /// The instance call updates the UI that is present now.
        /// </summary>
        public void MultiplayerShowEye(bool showEye)
        {
            OverlayUI.ShouldShowMultiplayerEye = showEye;
            FrontendManager.ShouldShowMultiplayerEye = showEye;

            if (IsInFrontendScene)
            {
                FrontendManager.Instance.MultiplayerShowEye(showEye);
            }
            else if (OverlayUI.HasInstance)
            {
                OverlayUI.Instance.MultiplayerShowEye(showEye);
            }
        }

        void Update()
        {
            // A timeout counts toward showing the eye only while an overlay exists.
            bool isTimedOut = MultiplayerController.IsTimedOut && OverlayUI.HasInstance;
            bool shouldShowEye = MultiplayerController.IsMatchmaking || isTimedOut;

            if (_shouldShowEye != shouldShowEye)
            {
                _shouldShowEye = shouldShowEye;
                MultiplayerShowEye(shouldShowEye);
            }

            // Cleared right after starting, so each request produces one start and then asks the
            // frontend to open hero select.
            if (StartSinglePlayerGameOnLoad)
            {
                StartSingleplayerGame();
                StartSinglePlayerGameOnLoad = false;
                FrontendManager.ShowHeroSelectStateOnLoad = true;
            }
        }

        /// <summary>
        /// Outside the frontend, this loads the Frontend scene with hero select requested, instead
        /// of notifying the manager.
        /// </summary>
        void HandleMatchmakingMatchBegun()
        {
            if (IsInFrontendScene)
            {
                FrontendManager.Instance.MultiplayerMatchmakingComplete();
            }
            else
            {
                FrontendManager.ShowHeroSelectStateOnLoad = true;
                App.Instance.LoadLevel("Frontend");
            }
        }

        /// <summary>
        /// Only public matchmaking rooms show the ready panel or apply the kick penalty.
        /// </summary>
        void HandleMatchmakingCountdownStart()
        {
            if (MultiplayerController.IsMatchmaking && MultiplayerController.IsPublic)
            {
                MultiplayerReadyPanelShow();
            }
        }

        void HandleMatchmakingCountdownKicked()
        {
            if (MultiplayerController.IsMatchmaking && MultiplayerController.IsPublic)
            {
                ShowMessageKickedMultiplayerPenalty();
            }
        }

        /// <summary>
        /// Outside the frontend the static flag is set even when no overlay exists, so a later
        /// overlay can show the panel. DestroyGame resets it.
        /// </summary>
        void MultiplayerReadyPanelShow()
        {
            if (IsInFrontendScene)
            {
                FrontendManager.Instance.MultiplayerShowGameReady();
            }
            else
            {
                if (OverlayUI.HasInstance)
                {
                    OverlayUI.Instance.MultiplayerShowGameReady();
                }

                OverlayUI.ShouldShowGameReady = true;
            }
        }

        /// <summary>
        /// Hiding leaves OverlayUI.ShouldShowGameReady as it is.
        /// </summary>
        public void MultiplayerReadyPanelHide()
        {
            if (IsInFrontendScene)
            {
                FrontendManager.Instance.MultiplayerHideGameReady();
            }
            else if (OverlayUI.HasInstance)
            {
                OverlayUI.Instance.MultiplayerHideGameReady();
            }
        }

        /// <summary>
        /// Outside the frontend the queue is requested for the next Frontend load. The scene is
        /// loaded now only if it has been loaded before.
        /// </summary>
        public void MultiplayerShowQueue()
        {
            if (!IsInFrontendScene)
            {
                FrontendManager.ShowMultiplayerQueueStateOnLoad = true;

                if (FrontendManager.HasEverBeenLoaded)
                {
                    App.Instance.LoadLevel("Frontend");
                }
            }
            else
            {
                FrontendManager.Instance.MultiplayerShowQueue();
            }
        }

        /// <summary>
        /// Drops the current session, joins the invited room as a friend, and brings up the queue.
        /// </summary>
        public void JoinRoomInvite(string inviteId)
        {
            DestroyGame();

            MultiplayerController.JoinRoomId(inviteId, MultiplayerController.JoinAs.Friend);

            MultiplayerShowQueue();
        }

        /// <summary>
        /// Joining goes through ShowPromptLeaveMultiplayer, so leaving the current room or game is
        /// confirmed or penalised first.
        /// </summary>
        private void HandleFriendRequestJoinRoom(string inviteId)
        {
            System.Action onOk = () =>
            {
                JoinRoomInvite(inviteId);
            };

            ShowPromptLeaveMultiplayer(onOk);
        }

        #region Game Stats

        /// <summary>
        /// Builds a plain-text diagnostic report of the mode, scene, game state, players, authority
        /// and master client.
        /// </summary>
        public string CreateGameStatsString()
        {
            var builder = new StringBuilder();

            builder.AppendLine("------------------------------ GAMEPLAY INFO -------------------------------");
            // Example: with a game present and IsSinglePlayer false, this prints "Multiplayer";
            // with no game it prints "Not in Game".
            builder.AppendFormat("Gameplay Mode: {0}\n", Game.Instance != null ? IsSinglePlayer ? "Singleplayer" : "Multiplayer" : "Not in Game");
            builder.AppendFormat("Current Scene: {0}\n", Application.loadedLevelName);
            if (Game.Instance != null)
            {
                builder.AppendFormat("Game State: {0}\n", Game.Instance.State);
                builder.AppendFormat("Game Loaded State: {0}\n", Game.Instance.LoadState == GameLoadState.Fresh ? "FRESH" : "LOADED FROM SAVE");
                builder.AppendFormat("Player List ({0}):\n", Game.Instance.Players.Count);

                foreach (var player in Game.Instance.Players)
                {
                    builder.AppendFormat("   {0}:\n", player.Info.Id);
                    builder.AppendFormat("        Type: {0}\n", player.Info.Type);
                    builder.AppendFormat("        Name: {0}\n", player.Info.Name);

                    if (player.Hero != null)
                    {
                        builder.AppendFormat("        Playing Hero: {0}\n", player.Hero.AssetIdString);
                    }
                    else
                    {
                        // Before a hero is spawned, the chosen hero asset id is looked up for
                        // display instead.
                        builder.AppendFormat("        Selected Hero: {0}\n", MonoBehaviourSingleton<GameDatabaseManager>.Instance.LookupAssetIdString(player.PreGameConfig.ChosenHeroAssetId));
                    }
                }

                builder.AppendFormat("Current Authority: {0}\n", Game.Instance.AuthorityPlayerId);
                builder.AppendFormat("Current Master Client: {0}\n", Game.Instance.MasterClientPlayerId);
            }
            return builder.ToString();
        }

        #endregion
    }
}
