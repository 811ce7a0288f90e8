/*
 * Turns local pointer and controller input into game actions and broadcasts the results as typed
 * messages. A single scene-wide instance registers for turn, take-action and control-scheme
 * messages when it is initialised, and clears them when it is destroyed. The flag
 * ReadyToTakeAction is raised by a TakeAction message and lowered once SelectTile or CompleteTurn
 * sends a network event, so each action needs a fresh TakeAction. Separate counters gate each
 * input category (move, camera, card play, hero shelf, dialog, chat), and callers must pair each
 * disable with an enable. Card drag, focus and selection calls only broadcast messages and record
 * drag state.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class PlayerInput : MonoBehaviourSingleton<PlayerInput>
    {
        public CardInputState CardInputState
        {
            get { return _cardInputState; }
            set
            {
                // The value is stored before the message is sent, so listeners that read
                // CardInputState see the new value.
                var oldValue = _cardInputState;
                _cardInputState = value;
                if (oldValue != _cardInputState) {
                    IMessage<Message.CardInputStateChanged, PlayerInput>.Send(this, LogTag.Input);
                }
            }
        }

        public bool ReadyToTakeAction { get; private set; }

        /// <summary>
        /// Each category is enabled while its counter is zero or less; a disable call adds one and
        /// an enable call subtracts one. Starting from 1, one enable gives 0 (enabled), a later
        /// disable gives 1, and a matching enable returns to 0.
        /// </summary>
        public bool MoveActionInputEnabled { get { return _disableMoveActionInputRefCount <= 0; } }
        public bool CameraInputEnabled { get { return _disableCameraInputRefCount <= 0; } }
        public bool HeroShelfInputEnabled { get { return _disableHeroShelfInputRefCount <= 0; } }
        public bool IsDraggingCard { get; private set; }
        public bool PlayCardInputEnabled { get { return _disablePlayCardInputState <= 0; } }
        public bool DialogInteractionEnabled { get { return _disableDialogInteractionRefCount <= 0; } }
        public bool ChatInputEnabled { get { return _disableChatInputRefCount <= 0; } }

        public Player Player
        {
            // Only the player's id is kept, so every read looks the player up again through Game.
            get { return Game.Instance.GetPlayer(_playerId); }
            set { _playerId = value == null ? PlayerId.Invalid : value.Info.Id; }
        }

        public Pos SelectedTilePos
        {
            get { return _selectedTilePos; }
            set
            {
                // The message goes out before the field is stored, so a listener that reads
                // SelectedTilePos while handling it still sees the previous position.
                if (value != _selectedTilePos) {
                    IMessage<Message.SelectedTilePosChanged, Pos>.Send(value);
                    _selectedTilePos = value;
                }
            }
        }

        public TileController SelectedTileController { get { return MonoBehaviourSingleton<MapController>.Instance.GetTileController(SelectedTilePos); } }
        public LocalPlayerController LocalPlayerController { get; private set; }

        public override void InitSingletonInstance()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnLocalPlayerStartTurn);
            _messageRegister.Add<Player.Message.EndTurn, Player>(OnLocalPlayerEndTurn);
            _messageRegister.Add<LocalPlayer.Message.TakeAction>(ReadyTakeAction);
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnInputControlSchemesChanged);

            // Must run after the message handlers are added and before the prologue and controller
            // checks below, which read Player-related game state.
            Player = Game.Instance.LocalPlayer;

            // In prologue Act 1 the card-play counter goes from its initial 1 to 2, and the flag
            // makes the first local start-turn subtract one again, back to 1.
            if (Game.Instance.PrologueConfig?.PrologueAct == PrologueAct.Act1) {
                SetPlayCardInputEnabled(false);
                _activatePlayCardInputOnStartTurn = true;
            }
		
		    if (MonoBehaviourSingleton<InputController>.Instance.IsController) {
                // With a controller, a tile is always selected so the SelectTile button has a
                // target: the King's tile in prologue Act 1, otherwise the local hero's tile.
                SelectedTilePos = Game.Instance.PrologueConfig?.PrologueAct == PrologueAct.Act1 ? Game.Instance.King.MapPos : Game.Instance.LocalPlayer.Hero.MapPos;
            }
        }

        public void Start()
        {
            // Resolved in Start rather than in initialisation; SelectTile reads its
            // HeroController.
            LocalPlayerController = Find.SceneObject<LocalPlayerController>();
        }

        void OnLocalPlayerStartTurn(Player player, SimpleTransaction param1)
        {
            // Start-turn messages arrive for every player; only the local player's turn re-enables
            // card play, and only once, because the flag is cleared.
            if (Game.Instance.LocalPlayer == player && _activatePlayCardInputOnStartTurn) {
                SetPlayCardInputEnabled(true);
                _activatePlayCardInputOnStartTurn = false;
            }
        }

        void OnLocalPlayerEndTurn(Player player)
        {
            if (Game.Instance.LocalPlayer == player) {
                // Nothing atm
            }
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        void Update()
        {
            // Controller path only: the select button acts on the highlighted tile, except while
            // FocusLocalPlayer is held or a card is being dragged.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController &&
                MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SelectTile.WasPressed &&
                !MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FocusLocalPlayer.IsPressed &&
                !IsDraggingCard) {
                SelectTile(SelectedTileController.Tile);
            }
        }

        public void DragCardStart(Card card)
        {
            Log.Assert(card != null);

            IsDraggingCard = true;
            IMessage<Message.DragCardStart, Card>.Send(card, LogTag.Input);
        }

        public void DragCardEnd(Card card)
        {
            Log.Assert(card != null);

            IsDraggingCard = false;
            IMessage<Message.DragCardEnd, Card>.Send(card, LogTag.Input);
        }

        public void SelectCard(Card card)
        {
            Log.Assert(card != null);

            IMessage<Message.SelectCard, Player, Card>.Send(Player, card, LogTag.Input);
        }

        public void DeselectCard(Card card)
        {
            IMessage<Message.DeselectCard, Player, Card>.Send(Player, card, LogTag.Input);
        }

        public void FocusCard(Card card)
        {
            IMessage<Message.FocusCard, Player, Card>.Send(Player, card, LogTag.Input);
        }

        public void UnfocusCard(Card card)
        {
            IMessage<Message.UnfocusCard, Player, Card>.Send(Player, card, LogTag.Input);
            // The coroutine keeps SelectTile and CompleteTurn from acting for a quarter second
            // after a card loses focus.
            StartCoroutine(TemporarilyBlockPlayerMoveAction());
        }

        IEnumerator TemporarilyBlockPlayerMoveAction()
        {
            _playerMoveActionTemporarilyBlocked = true;
            yield return new WaitForSeconds(0.25f);
            _playerMoveActionTemporarilyBlocked = false;
        }

        public void ReadyTakeAction()
        {
            ReadyToTakeAction = true;
        }

        public void SetMoveActionInputStateEnabled(bool inputEnabled)
        {
            // Unlike camera and dialog, no message is sent when this category changes state;
            // callers query MoveActionInputEnabled.
            _disableMoveActionInputRefCount += inputEnabled ? -1 : 1;
        }

        public void SetCameraInputEnabled(bool inputEnabled)
        {
            // The camera controller's message register is only toggled when the counter crosses
            // the enabled boundary, not on every call.
            var oldEnabled = CameraInputEnabled;
            _disableCameraInputRefCount += inputEnabled ? -1 : 1;
            if (_disableCameraInputRefCount < 0) {
                Log.Warn("SetCameraInputEnabled - _disableCameraInputRefCount getting set to < 0: {0}", _disableCameraInputRefCount);
            }

            if (oldEnabled != CameraInputEnabled) {
                MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.SetInputMessageRegisterEnabled(CameraInputEnabled);
            }
        }

        public void SetPlayCardInputEnabled(bool inputEnabled)
        {
            _disablePlayCardInputState += inputEnabled ? -1 : 1;
        }

        public void SetHeroShelfInputEnabled(bool inputEnabled)
        {
            _disableHeroShelfInputRefCount += inputEnabled ? -1 : 1;
        }

        public void SetDialogInteractionEnabled(bool inputEnabled)
        {
            bool oldEnabled = DialogInteractionEnabled;
            _disableDialogInteractionRefCount += inputEnabled ? -1 : 1;
            // Equivalent to oldEnabled != DialogInteractionEnabled: a message is sent only on a
            // transition between enabled and disabled.
            if ((oldEnabled && !DialogInteractionEnabled) || (!oldEnabled && DialogInteractionEnabled)) {
                IMessage<Message.DialogInteractionStateChanged, PlayerInput>.Send(this);
            }
        }

        public void SetChatInputEnabled(bool inputEnabled)
        {
            _disableChatInputRefCount += inputEnabled ? -1 : 1;
        }

        public void SetAllInputEnabled(bool inputEnabled)
        {
            // Moves each of the six counters one step, so a disable-all followed by an enable-all
            // restores whatever state each category had before.
            SetPlayCardInputEnabled(inputEnabled);
            SetMoveActionInputStateEnabled(inputEnabled);
            SetCameraInputEnabled(inputEnabled);
            SetHeroShelfInputEnabled(inputEnabled);
            SetDialogInteractionEnabled(inputEnabled);
            SetChatInputEnabled(inputEnabled);
        }

        public void SelectTile(Tile tile)
        {
            // A move is attempted only when a TakeAction has been received, move input is enabled
            // and not briefly blocked, the local creature is not busy and the hero has no special
            // animation playing; otherwise only the SelectTile message below is sent.
            if (ReadyToTakeAction && MoveActionInputEnabled && !_playerMoveActionTemporarilyBlocked && !Game.Instance.LocalPlayer.Creature.Busy && !LocalPlayerController.HeroController.IsPlayingSpecialAnimation) {
                // The cost passed in is the tile's movement cost for the hero's stats; the
                // validator checks it against the player's active move context.
                var result = _activeMoveValidator.Validate(
                    new ActionCostPos { pos = tile.MapPos, actionCost = tile.GetMovementCost(Player.Hero.CreatureStats) }, 
                    Player.ActiveMoveContext, null);
           
                Log.Trace(LogTag.Input, "Move Validator: {0}", result);
           
                if (result == ValidationCode.IsValid) {
                    Log.Trace(LogTag.Input, "Moving hero to {0}.", tile.MapPos);

                    // Ready next player's action
                    IMessage<Player.Message.TakeAction, Player>.Send(Game.Instance.LocalPlayer);

                    // In the prologue, listeners of ProloguePrepareToMove may take over the move
                    // transaction; if none accepted it, it is accepted here with true, which sends
                    // the same network event as the non-prologue branch. A false result sets
                    // ReadyToTakeAction back to true.
                    if (Game.Instance.IsPrologue) {
                        // Local player in TURN mode needs to complete the turn before moving for prologue. Otherwise, game gets waiting for player

                        SimpleTransaction<bool> prologueMove = SimpleTransaction<bool>.Create(move => {
                            if (move) {
                                NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.SendAsAuthority(Game.Instance.GenerateInstanceId(), tile.MapPos);
                            } else {
                                ReadyToTakeAction = true;
                            }
                        });
                    
                        IMessage<Message.ProloguePrepareToMove, Tile, SimpleTransaction<bool>>.Send(tile, prologueMove, LogTag.GameplayVisualization);
                    
                        // Send move if no one intercepted and accepted move to be performed
                        if (prologueMove.Accepted == false) {
                            // Accept move by default
                            prologueMove.AcceptAndComplete(true);
                        }
                    } else {
                        NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.SendAsAuthority(Game.Instance.GenerateInstanceId(), tile.MapPos);
                    }

                    // Cleared so further clicks do nothing until the next TakeAction message calls
                    // ReadyTakeAction.
                    ReadyToTakeAction = false;
                } else if (result == ValidationCode.NoActionPoints) {
                    IMessage<Message.NoActionPoints, PlayerInput>.Send(this, LogTag.Input);
                } else if (result == ValidationCode.IsOccupiedByInvalidBattler) {
                    IMessage<Message.InvalidBattler, Tile>.Send(tile, LogTag.Input);
                } else if (result == ValidationCode.DisabledForPrologue) {
                    IMessage<Message.MoveDisabledForPrologue, Tile>.Send(tile, LogTag.Input);
                }

                // Tell feedback that it was an invalid move
                if (result != ValidationCode.IsValid) {
                    IMessage<Message.InvalidMove, Tile>.Send(tile, LogTag.Input);
                }
            }
 
            // Sent whether or not a move was attempted, so tile selection feedback happens even
            // while movement is gated.
            IMessage<Message.SelectTile, Tile>.Send(tile, LogTag.Input);
        }

        public void SelectCreature(Creature creature)
        {
            Tile tile = Game.Instance.TileManager.GetTile(creature.MapPos);
            // Listeners receive SelectTile, including any move attempt, before SelectCreature.
            SelectTile(tile);
            IMessage<Message.SelectCreature, Creature>.Send(creature, LogTag.Input);
        }

        public void CompleteTurn(bool force = false)
        {
            // A forced call skips the readiness and input checks and does not send TakeAction, but
            // still ends the turn and clears ReadyToTakeAction.
            if (force || (ReadyToTakeAction && MoveActionInputEnabled && !_playerMoveActionTemporarilyBlocked)) {

                // Inform
                if (!force) {
                    IMessage<Player.Message.TakeAction, Player>.Send(Game.Instance.LocalPlayer);
                }

                NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority(Player.Id);
                ReadyToTakeAction = false;
            }
        }

        void OnInputControlSchemesChanged(InputControlScheme scheme)
        {
            // On switching to a controller, the selection becomes the tile nearest to where the
            // screen-centre ray meets the ground plane; on switching away, the selection is
            // cleared to the invalid position.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController) {

                Ray mapCenterRayCast = Camera.main.ViewportPointToRay(new Vector3(0.5f, 0.5f, 0));
                Vector3 mapCenterPosition = MonoBehaviourSingleton<MapCameraController>.Instance.RayToGroundPlanePoint(mapCenterRayCast);

                TileController selectedTile = MonoBehaviourSingleton<MapController>.Instance.GetClosestTileControllerToWorldPos(mapCenterPosition);
                SelectedTilePos = selectedTile.Tile.MapPos;
                MonoBehaviourSingleton<MapCameraController>.Instance.EnableSelectedTileMarker();
            } else {
                SelectedTilePos = Pos.InvalidPos;
            }
        }


        private CardInputState _cardInputState;
        private readonly ActiveMoveValidator _activeMoveValidator = new ActiveMoveValidator();
        /// <summary>
        /// Move, camera and card-play counters start at 1, so those inputs begin disabled until
        /// some caller enables them; the other counters start enabled.
        /// </summary>
        private int _disableMoveActionInputRefCount = 1;
        private int _disableCameraInputRefCount = 1;
        private int _disablePlayCardInputState = 1;
        private int _disableHeroShelfInputRefCount;
        private bool _activatePlayCardInputOnStartTurn;
        private PlayerId _playerId;
        private Pos _selectedTilePos = Pos.InvalidPos;
        private bool _playerMoveActionTemporarilyBlocked;
        private MessageRegister _messageRegister;
        private int _disableDialogInteractionRefCount;
        private int _disableChatInputRefCount;

        /// <summary>
        /// Message types sent by this class; the type arguments after the message type give the
        /// payload carried with each send.
        /// </summary>
        public class Message
        {
            // PlayerInput
            public class SelectCard : IMessage<Message.SelectCard, Player, Card> { }
            public class DeselectCard : IMessage<Message.DeselectCard, Player, Card> { }
            public class DragCardStart : IMessage<Message.DragCardStart, Card> { }
            public class DragCardEnd : IMessage<Message.DragCardEnd, Card> { }
            public class FocusCard : IMessage<Message.FocusCard, Player, Card> { }
            public class UnfocusCard : IMessage<Message.UnfocusCard, Player, Card> { }
            public class SelectTile : IMessage<Message.SelectTile, Tile> { }
            public class SelectCreature : IMessage<Message.SelectCreature, Creature> { }
            public class CardInputStateChanged : IMessage<Message.CardInputStateChanged, PlayerInput> { }
            public class PlayCardInputStateChanged : IMessage<Message.PlayCardInputStateChanged, PlayerInput> { }

            public class NoActionPoints : IMessage<Message.NoActionPoints, PlayerInput> { }
            public class InvalidBattler : IMessage<Message.InvalidBattler, Tile> { }
            public class MoveDisabledForPrologue : IMessage<Message.MoveDisabledForPrologue, Tile> { }
            public class InvalidMove : IMessage<Message.InvalidMove, Tile> { }
            public class SelectedTilePosChanged : IMessage<Message.SelectedTilePosChanged, Pos> { }

            public class DialogInteractionStateChanged : IMessage<Message.DialogInteractionStateChanged, PlayerInput> { }

            public class ProloguePrepareToMove : IMessage<Message.ProloguePrepareToMove, Tile, SimpleTransaction<bool>> { }
        }
    }
}
