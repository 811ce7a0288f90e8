/*
 * Runs the multiplayer lobby and queue screen as a UI state. StateEnter subscribes to controller
 * messages, button clicks and matchmaking chat, then sends JoinQueue. StateExit sends LeaveQueue
 * and removes those subscriptions. Every frame, Update sets each button's label, Id and
 * interactivity from MultiplayerController and Matchmaking, and the click handlers branch on the
 * Id that Update last stored. Most controller messages end in Refresh, which redraws the rank
 * label and the player rows, and the room-code controls are wired only in debug builds.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Control for actions of a multiplayer game
	/// - Start game
	/// - Leave game
	/// </summary>
	public class MultiplayerQueueState : UIState
	{
		/// <summary>
		/// Messages
		/// </summary>
		public class Message
		{
			/// <summary>
			/// Neither message carries data. StateEnter sends JoinQueue and StateExit sends
			/// LeaveQueue, so listeners see one of each per entry into and exit from this state.
			/// </summary>
			public class JoinQueue : IMessage<JoinQueue> { }
			public class LeaveQueue : IMessage<LeaveQueue> { }
		}

		/// <summary>
		/// UI Elements
		/// </summary>
		[Header("UI")]
		public UITextList ChatWindow;
		public UILabel MessageLabel;
		public UILabel ProgressionWarningLabel;

		/// <summary>
		/// Each of these buttons stores in Id the int value of one of the enums at the end of the
		/// class. The Update methods write it and the click handlers read it to decide what a click
		/// does.
		/// </summary>
		public UILabelButton FindGameButton;
		public UILabelButton LeaveQueueButton;
		public UILabelButton InviteFriendsButton;
		public UILabelButton RecruitAIButton;
		public UILabelButton HouseRulesButton;
		public UILabelButton ReadyButton;

		public UILabelButton MakeRoomCodeButton;
		public UILabelButton JoinRoomViaCodeButton;
		public GameObject RoomCodeInfoGameObject;
		public UILabel RoomCodeLabel;

		public GameObject RankGameObject;
		public UILabel RankLabel;

		public UISprite SelectionSprite;
		public TweenConfig SelectionSpriteMovementConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);

		public FMODAudioEvent BackPressed;

		public UISpriteAnimation LoadingAnimation;

		/// <summary>
		/// Player list
		/// </summary>
		[Header("Match")]
		public Transform QueueList;

		/// <summary>
		/// Queue rows
		/// </summary>
		public MultiplayerQueuePlayerRow[] Rows;

		/// <summary>
		/// Reference to the multiplayer controller
		/// </summary>
		public MultiplayerController MultiplayerController
		{
			// Looked up through NetworkManager.Instance on every access rather than cached, so the
			// state always uses whatever controller the manager holds at that moment.
			get
			{
				return NetworkManager.Instance.MultiplayerController;
			}
		}

		/// <summary>
		/// Reference to matchmaking agent
		/// </summary>
		public NetworkMatchmaking Matchmaking
		{
			get
			{
				return NetworkManager.Instance.Matchmaking;
			}
		}

		/// <summary>
		/// Created anew in each StateEnter and collects every message subscription made there, so
		/// StateExit can drop them all with a single Clear.
		/// </summary>
		MessageRegister _messageRegister;
		/// <summary>
		/// Read and reset only by HandleCountdownStop, which hides the prompt panel when this is
		/// true.
		/// </summary>
		bool _didShowPrompt = false;

		UIControllerSelection _selection;

		/// <summary>
		/// The item the selection sprite was last tweened to. Update compares it with the
		/// selection's current item so that a tween starts only when the highlight actually moves.
		/// </summary>
		UIControllerSelectionItem _currentSelectionItem;

		/// <summary>
		/// Set only in Awake and only for debug builds. It decides whether the room-code buttons
		/// get click handlers and stay visible.
		/// </summary>
		bool _enableRoomCode = false;
		/// <summary>
		/// Becomes true once a non-empty room code has been generated, and is reset on each
		/// StateEnter.
		/// </summary>
		bool _showRoomCode = false;

		void Awake()
		{
			base.Awake();
			// The UIControllerSelection must sit on the same GameObject, because StateEnter,
			// StateExit and SetInputEnabled use it without a null check.
			_selection = GetComponent<UIControllerSelection>();
			if (UnityEngine.Debug.isDebugBuild)
			{
				_enableRoomCode = true;
			}
		}

		public override void StateEnter()
		{
			base.StateEnter();

			_messageRegister = new MessageRegister();
			MultiplayerController.Message.RoomPublicChanged.Register(_messageRegister, HandleRoomPublicChanged);
			MultiplayerController.Message.CountdownTick.Register(_messageRegister, HandleCountdownTick);
			MultiplayerController.Message.CountdownStop.Register(_messageRegister, HandleCountdownStop);
			// Messages without a payload go straight to Refresh; those with a payload go through
			// small handlers that ignore the argument and then call Refresh.
			MultiplayerController.Message.MatchmakingStateChange.Register(_messageRegister, Refresh);
			MultiplayerController.Message.PlayerJoined.Register(_messageRegister, HandlePlayerJoined);
			MultiplayerController.Message.PlayerLeft.Register(_messageRegister, HandlePlayerLeft);
			MultiplayerController.Message.MasterClientSwitched.Register(_messageRegister, HandleMasterClientSwitched);
			MultiplayerController.Message.PlayerChanged.Register(_messageRegister, HandlePlayerChanged); // This one may not be necessary to trap, triggers Refresh twice
			MultiplayerController.Message.RoomChanged.Register(_messageRegister, Refresh);

			MultiplayerController.Message.CreatedRoom.Register(_messageRegister, OnCreatedRoom);
			MultiplayerController.Message.JoinedRoom.Register(_messageRegister, Refresh);
			MultiplayerController.Message.LeftRoom.Register(_messageRegister, Refresh);

			UIEventListener.Get(FindGameButton.gameObject).onClick += OnFindGameSelect;
			UIEventListener.Get(LeaveQueueButton.gameObject).onClick += OnLeaveQueueSelect;
			UIEventListener.Get(InviteFriendsButton.gameObject).onClick += OnInviteFriendsSelect;
			UIEventListener.Get(RecruitAIButton.gameObject).onClick += OnRecruitAISelect;
			UIEventListener.Get(HouseRulesButton.gameObject).onClick += OnHouseRulesSelect;
			UIEventListener.Get(ReadyButton.gameObject).onClick += OnReadyButtonSelect;

			if (_enableRoomCode)
			{
				UIEventListener.Get(MakeRoomCodeButton.gameObject).onClick += OnShowCodeSelect;
				UIEventListener.Get(JoinRoomViaCodeButton.gameObject).onClick += OnJoinRoomSelect;
			}

			// This subscription is on NetworkPlayer's messages rather than the controller's, but
			// it goes into the same register, so StateExit's Clear also removes it.
			NetworkPlayer.Message.TimedOutChanged.Register(_messageRegister, HandlePlayerStatsChanged); // Refresh when a player times out (unready-ed themselves)

			MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);

			MultiplayerController.Chat.OnMatchmakingChatUpdated += MatchmakingChat_OnChatUpdated;

			// Announces entry to the queue; the matching LeaveQueue is sent at the start of
			// StateExit.
			Message.JoinQueue.Send();

			// Sets the hint only if matchmaking is already running on entry; otherwise the label
			// starts empty until a search or countdown writes to it.
			MessageLabel.text = (MultiplayerController.IsMatchmaking) ? StringTable.Strings.MULTIPLAYER_SINGLEPLAYER_HINT : string.Empty;
			Refresh();
			UpdateChat();

			_selection.SetEnabled(true);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(
				StringTable.Strings.UI_BACK, "Back", null, OnBackSelect,
				UINavigationItemAlignment.Left, InputControlScheme.All);

			// Snaps the selection sprite to the current item's height at once. Later moves happen
			// in Update, are tweened, and only occur under controller input.
			var selectionPos = SelectionSprite.transform.localPosition;
			selectionPos.y = _selection.CurrentItem.transform.localPosition.y;
			SelectionSprite.transform.localPosition = selectionPos;

			// In debug builds the room-code button starts disabled and the code box hidden.
			// Otherwise both buttons and the box are deactivated entirely.
			if (_enableRoomCode)
			{
				_showRoomCode = false;
				MakeRoomCodeButton.IsInteractive = false;
				RoomCodeInfoGameObject.SetActive(false);
				RoomCodeLabel.text = string.Empty;
			}
			else
			{
				JoinRoomViaCodeButton.gameObject.SetActive(false);
				MakeRoomCodeButton.gameObject.SetActive(false);
				RoomCodeInfoGameObject.gameObject.SetActive(false);
			}

			if (RankGameObject != null)
			{
				// The rank display shows only in debug builds, and its text stays empty until the
				// first Refresh writes it.
				RankGameObject.gameObject.SetActive(UnityEngine.Debug.isDebugBuild);
			}

			if(RankLabel != null)
			{
				RankLabel.text = string.Empty;
			}
		}


		/// <summary>
		/// When exiting the state remote user from the game:
		/// - Unregister from all matchmaking messages
		/// - Remove all delegates
		/// </summary>
		public override void StateExit()
		{
			// Send leaving game message
			Message.LeaveQueue.Send();

			base.StateExit();
			// Clear drops every message subscription made in StateEnter. The click handlers below
			// are removed one by one to mirror the additions there, including the room-code pair
			// only when _enableRoomCode is set.
			_messageRegister.Clear();

			if (_enableRoomCode)
			{
				UIEventListener.Get(MakeRoomCodeButton.gameObject).onClick -= OnShowCodeSelect;
				UIEventListener.Get(JoinRoomViaCodeButton.gameObject).onClick -= OnJoinRoomSelect;
			}
			UIEventListener.Get(ReadyButton.gameObject).onClick -= OnReadyButtonSelect;
			UIEventListener.Get(FindGameButton.gameObject).onClick -= OnFindGameSelect;
			UIEventListener.Get(LeaveQueueButton.gameObject).onClick -= OnLeaveQueueSelect;
			UIEventListener.Get(InviteFriendsButton.gameObject).onClick -= OnInviteFriendsSelect;
			UIEventListener.Get(RecruitAIButton.gameObject).onClick -= OnRecruitAISelect;
			UIEventListener.Get(HouseRulesButton.gameObject).onClick -= OnHouseRulesSelect;

			MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);

			MultiplayerController.Chat.OnMatchmakingChatUpdated -= MatchmakingChat_OnChatUpdated;

			_selection.SetEnabled(false);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
		}

		/// <summary>
		/// Enables state
		/// </summary>
		public override void SetInputEnabled(bool enabled)
		{
			base.SetInputEnabled(enabled);
			_selection.SetEnabled(enabled);
		}

		/// <summary>
		/// Back button
		/// </summary>
		void OnBackSelect()
		{
			// Runs from the navigation panel's Back item added in StateEnter. Leaving the screen
			// ends in StateExit, which sends LeaveQueue.
			BackPressed.PlayOneShot();

			// Is this a private room?
			// Are we still in the matchmaking room?
			if (!MultiplayerController.IsPublic &&
				MultiplayerController.NumPlayers <= 1)
			{
				// Disconnects only from a private room holding at most this player. With
				// NumPlayers at 1 in a private room it disconnects; with 2 it keeps the connection
				// and only leaves the queue screen.
				MultiplayerController.Disconnect();
			}

			// Send the leave queue notification in StateExit
			MonoBehaviourSingleton<FrontendManager>.Instance.MultiplayerLeaveQueue();
		}

		/// <summary>
		/// The invite friends button selected
		/// </summary>
		void OnInviteFriendsSelect(GameObject go)
		{
			MultiplayerController.InviteFriends();
		}

		/// <summary>
		/// Find game button selected
		/// </summary>
		void OnFindGameSelect(GameObject go)
		{
			// See if we should connect to the public pool
			if (FindGameButton.Id == (int)FindButtonStates.UI_MULTIPLAYER_FIND_PLAYERS ||
				FindGameButton.Id == (int)FindButtonStates.UI_MULTIPLAYER_FIND_GAME)
			{
				// Only the FIND_PLAYERS and FIND_GAME ids enter the public pool. NOT_ALLOWED, set
				// while the penalty runs, makes the click do nothing.
				MultiplayerController.EnterPublic();

				MessageLabel.text = StringTable.Strings.MULTIPLAYER_SINGLEPLAYER_HINT;
			}
		}

		/// <summary>
		/// Leave game button selected
		/// </summary>
		void OnLeaveQueueSelect(GameObject go)
		{
			// Determine the action
			if (LeaveQueueButton.Id == (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_STOP_SEARCH)
			{
				// Stop-search and leave-queue both call LeavePublic; the two ids differ only in
				// the label shown.
				MultiplayerController.LeavePublic();
			}
			else if (LeaveQueueButton.Id == (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_QUEUE)
			{
				MultiplayerController.LeavePublic();
			}
			else if (LeaveQueueButton.Id == (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_PARTY)
			{
				// Create a new party with the host
				MultiplayerController.CreatePrivateRoom();

				// Make sure multiplayer options are cleared
				MetaGame.Instance.ClearMultiplayerGameplayModifiers();
				// With the custom flag cleared, UpdateProgressionWarningLabel hides the
				// progression warning on the next frame.
				MetaGame.Instance.MultiplayerGameIsCustom = false;
			}
		}

		void OnRecruitAISelect(GameObject go)
		{
			// DISMISS_AI is 0 and RECRUIT_AI is 1. Any other Id falls through both checks and the
			// click does nothing.
			if(RecruitAIButton.Id == (int)AIButtonStates.UI_MULTIPLAYER_DISMISS_AI)
			{
				// dismiss
				MultiplayerController.Players.DismissAI();
			}
			else
			{

				// recruit an AI
				if(RecruitAIButton.Id == (int)AIButtonStates.UI_MULTIPLAYER_RECRUIT_AI)
				{
					MultiplayerController.Players.RecruitAI();
				}
			}
		}

		void OnGameplayOptionsSelect(GameObject go)
		{
			// Set up all game options
			var state = StateMachine.GetState<GameplayOptionsState>();
			// Context is set on the target state's instance before ChangeState switches to it.
			state.Context = GameplayModifierMenuContext.MultiplayerLobby;
			StateMachine.ChangeState<GameplayOptionsState>();
		}

		void OnHouseRulesSelect(GameObject go)
		{
			// Set up house options
			var state = StateMachine.GetState<HouseRulesState>();
			// Context is set on HouseRulesState before the switch, so it is already in place when
			// that state becomes current.
			state.Context = GameplayModifierMenuContext.MultiplayerLobby;
			StateMachine.ChangeState<HouseRulesState>();
		}

		void OnReadyButtonSelect(GameObject go)
		{
			// READY (1) marks the player ready only in a private room, while UNREADY (0) clears
			// the flag in any room.
			switch (ReadyButton.Id)
			{
				case (int)ReadyButtonStates.UI_READY:
				{
					if (!MultiplayerController.IsPublic)
					{
						Matchmaking.Player.IsReady = true;
					}

					break;
				}

				case (int)ReadyButtonStates.UI_UNREADY:
				{
					Matchmaking.Player.IsReady = false;

					break;
				}
			}
		}

		void UpdateReadyButton()
		{
			if (MultiplayerController.IsPublic)
			{
				// In a public room the button is only disabled, and its label and Id keep their
				// last private-room values.
				ReadyButton.IsInteractive = false;
				return;
			}

			if (Matchmaking.Player.IsReady)
			{
				ReadyButton.Label.text = StringTable.Strings.UI_UNREADY;
				ReadyButton.Id = (int)ReadyButtonStates.UI_UNREADY;
				ReadyButton.IsInteractive = true; // Can always un-ready
			}
			else
			{
				ReadyButton.Label.text = StringTable.Strings.UI_READY;
				ReadyButton.Id = (int)ReadyButtonStates.UI_READY;
				// For example, a player who is not ready in a room that isn't full sees READY but
				// cannot press it until IsRoomFull turns true.
				ReadyButton.IsInteractive = MultiplayerController.IsRoomFull; // Can only ready up if the room is full
			}
		}

		void UpdateFindButton()
		{
			if (FindGameButton.gameObject.activeSelf)
			{
				// Interactive only while the controller's state machine is in InRoomState, the
				// room is private and no penalty is active.
				FindGameButton.IsInteractive = MultiplayerController.StateMachine.IsCurrentState<InRoomState>() &&
					!MultiplayerController.IsPublic &&
					!MultiplayerController.IsJerkPenalty;

				var label = string.Empty;
				var id = 0;
				// The master of a friends match gets the find-players label and everyone else gets
				// find-game. Both ids lead to EnterPublic.
				if (MultiplayerController.IsMasterClient && MultiplayerController.Players.IsMatchWithFriends())
				{
					label = StringTable.Strings.UI_MULTIPLAYER_FIND_PLAYERS;
					id = (int)FindButtonStates.UI_MULTIPLAYER_FIND_PLAYERS;
				}
				else
				{
					label = StringTable.Strings.UI_MULTIPLAYER_FIND_GAME;
					id = (int)FindButtonStates.UI_MULTIPLAYER_FIND_GAME;
				}

				// Handle not allowed case
				if (MultiplayerController.IsJerkPenalty)
				{
					// The remaining time is rounded up. For example, 4.2 seconds left gives "label
					// (5)" and Id NOT_ALLOWED (2), so clicks are ignored until the penalty ends.
					label = string.Format("{0} ({1})", label, Mathf.CeilToInt(MultiplayerController.JerkPenaltyTimeRemaining));
					id = (int)FindButtonStates.NOT_ALLOWED;
				}

				FindGameButton.Label.text = label;
				FindGameButton.Id = id;
			}
		}

		void UpdateLeaveButton()
		{
			// In a public room the button is always enabled. The master of a friends match stops
			// the party's search; anyone else leaves the queue.
			if (MultiplayerController.IsPublic)
			{
				LeaveQueueButton.IsInteractive = true;
				if (MultiplayerController.IsMasterClient && MultiplayerController.Players.IsMatchWithFriends())
				{
					//This is the player who sent the party stop search;
					LeaveQueueButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_LEAVE_STOP_SEARCH;
					LeaveQueueButton.Id = (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_STOP_SEARCH;
				}
				else
				{
					LeaveQueueButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_LEAVE_QUEUE;
					LeaveQueueButton.Id = (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_QUEUE;
				}
			}
			else // On Private Lobby screen
			{
				// Act as a host button (Disallow if the player is the only one in the room)
				LeaveQueueButton.IsInteractive = MultiplayerController.NumPlayers > 1;

				// Determine the action
				if (MultiplayerController.IsMasterClient && MultiplayerController.Players.IsMatchWithFriends())
				{
					LeaveQueueButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_LEAVE_PARTY;
					LeaveQueueButton.Id = (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_PARTY;
				}
				else
				{
					LeaveQueueButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_LEAVE_PARTY;
					LeaveQueueButton.Id = (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_PARTY;
				}
			}
		}

		void UpdateAIButton()
		{
			if(ShowQueue && MultiplayerController.Players.IsAIEnabled)
			{
				// Dismiss is offered only to the master, and only once at least one AI has joined
				// the pre-game queue. Other players see the recruit label.
				if(MultiplayerController.IsMasterClient && PreGameQueue.Instance.AIPlayers.Count > 0)
				{
					RecruitAIButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_DISMISS_AI;
					RecruitAIButton.Id = (int)AIButtonStates.UI_MULTIPLAYER_DISMISS_AI;
					RecruitAIButton.IsInteractive = true;
				}
				else
				{
					RecruitAIButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_RECRUIT_AI;
					RecruitAIButton.Id = (int)AIButtonStates.UI_MULTIPLAYER_RECRUIT_AI;
					// Recruiting needs the master and a player count of at least
					// RequiredMinimumHumanPlayers.
					RecruitAIButton.IsInteractive = (MultiplayerController.IsMasterClient &&
						MultiplayerController.NumPlayers >= MultiplayerController.RequiredMinimumHumanPlayers);
				}
			}
			else
			{
				RecruitAIButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_RECRUIT_AI;
				RecruitAIButton.Id = (int)AIButtonStates.UI_MULTIPLAYER_RECRUIT_AI;
				RecruitAIButton.IsInteractive = false;
			}
		}

		void UpdateHouseRulesButton()
		{
			// House rules can be opened only from a visible private room by a player who is not
			// yet ready. Readying up locks them.
			if(ShowQueue && !MultiplayerController.IsPublic && !Matchmaking.Player.IsReady)
			{
				HouseRulesButton.IsInteractive = true;
			}
			else
			{
				HouseRulesButton.IsInteractive = false;
			}
		}

		void OnJoinRoomSelect(GameObject go)
		{
			// The text typed into the prompt goes directly to JoinRoomCode, joining as a friend.
			// No second callback is given.
			MonoBehaviourSingleton<FrontendManager>.Instance.ShowPromptWithInputField(StringTable.Strings.UI_MULTIPLAYER_ENTER_ROOM_CODE, string.Empty,
				(roomCode) =>
				{
					Log.Trace(LogTag.Matchmaking, "Attempt to join room with code: {0}", roomCode);
					// Enter the code
					MultiplayerController.JoinRoomCode(roomCode, MultiplayerController.JoinAs.Friend);
				}, null);
		}

		void OnShowCodeSelect(GameObject go)
		{
			if (_enableRoomCode)
			{
				// UpdateRoomCodeMenu also calls GetPrivateRoomCode every frame while the code is
				// shown. A null or empty code leaves the box hidden and the button enabled.
				var code = MultiplayerController.GetPrivateRoomCode(); // Generate the private room code
				if (!string.IsNullOrEmpty(code)) // If the code is not empty, show it in the box
				{
					_showRoomCode = true;
					RoomCodeInfoGameObject.SetActive(true);
					Log.Trace(LogTag.Matchmaking, "Showing room code {0}", code);
				}
			}
		}

		void UpdateRoomCodeMenu()
		{
			if (_enableRoomCode)
			{
				MakeRoomCodeButton.IsInteractive = ShowQueue &&
					!MultiplayerController.IsPublic &&
					!_showRoomCode;
				JoinRoomViaCodeButton.IsInteractive = ShowQueue;

				// The code box shows only after a code was generated, while the queue is visible
				// and the room is private. Entering a public room hides it, but _showRoomCode
				// stays set, so the box returns on going private again before the next StateEnter.
				var showCode = _showRoomCode && ShowQueue && !MultiplayerController.IsPublic;
				RoomCodeInfoGameObject.SetActive(showCode);
				if (showCode)
				{
					RoomCodeLabel.text = MultiplayerController.GetPrivateRoomCode();
				}
			}
		}

		void UpdateProgressionWarningLabel()
		{
			// The warning is visible exactly while MetaGame marks the current multiplayer game as
			// custom.
			ProgressionWarningLabel.gameObject.SetActive(MetaGame.Instance.MultiplayerGameIsCustom);
		}

		void Update()
		{
			// Every button is recomputed each frame. The InviteFriendsState block below runs after
			// these calls, so its disables override whatever they set.
			UpdateReadyButton();
			UpdateFindButton();
			UpdateLeaveButton();
			UpdateAIButton();
			UpdateHouseRulesButton();
			UpdateRoomCodeMenu();
			UpdateProgressionWarningLabel();

			// The player list is visible only while the controller reports a room state.
			QueueList.gameObject.SetActive(ShowQueue);

			var currentState = MultiplayerController.StateMachine;
			if(currentState.IsCurrentState<InviteFriendsState>())
			{
				// Disallow all input when quitting/taken to the social menu
				ReadyButton.IsInteractive = false;
				FindGameButton.IsInteractive = false;
				LeaveQueueButton.IsInteractive = false;
				InviteFriendsButton.IsInteractive = false;
				RecruitAIButton.IsInteractive = false;
				HouseRulesButton.IsInteractive = false;

				LoadingAnimation.gameObject.SetActive(true);
			}
			else
			{
				// Outside a room the loading animation replaces the queue list.
				// InviteFriendsButton's interactivity is set only in this method.
				LoadingAnimation.gameObject.SetActive(!ShowQueue);
				InviteFriendsButton.IsInteractive = ShowQueue && !MultiplayerController.IsPublic && !Matchmaking.Player.IsReady;
			}

			if (MonoBehaviourSingleton<InputController>.Instance.IsController)
			{
				// A new tween starts only when the highlighted item changes, so a held selection
				// is not re-tweened every frame.
				if (_currentSelectionItem == null || _currentSelectionItem != _selection.CurrentItem)
				{
					var item = _selection.CurrentItem;
					LeanTween.moveLocalY(SelectionSprite.gameObject, item.transform.localPosition.y, SelectionSpriteMovementConfig.Duration, SelectionSpriteMovementConfig.MakeLeanTweenConfig());
					_currentSelectionItem = item;
				}
			}
		}

		bool ShowLeaveQueue
		{
			// True in any public room, and in a private room for any player other than the master;
			// false otherwise.
			get
			{
				// I'm in a public room, so they definitely want to leave
				if (MultiplayerController.IsPublic)
				{
					return true;
				}

				// If I'm in a private room and not the master, I want to leave.
				if (MultiplayerController.IsInRoom &&
					!MultiplayerController.IsMasterClient)
				{
					return true;
				}

				return false;
			}
		}

		bool ShowQueue
		{
			// Gates the queue list, the loading animation and the AI, house-rules, invite and
			// room-code buttons.
			get
			{
				return MultiplayerController.IsRoomState;
			}
		}

		void Refresh()
		{
			if (RankLabel != null)
			{
				// Formats rank and gems, e.g. rank R with 3 gems gives "R, Gems 3".
				RankLabel.text = string.Format("{0}, Gems {1}", Matchmaking.Player.Rank, Matchmaking.Player.RankGems);
			}

			// Refresh all player rows
			foreach (MultiplayerQueuePlayerRow row in Rows)
			{
				// Each row redraws itself; Refresh passes no data into the rows.
				row.Refresh();
			}
		}

		/// <summary>
		/// Get notified that this room was created
		/// </summary>
		void OnCreatedRoom()
		{
		}

		/// <summary>
		/// Get notified when the room changes public/private status
		/// </summary>
		void HandleRoomPublicChanged(bool isPublic)
		{
			Refresh();
		}

		void HandlePlayerJoined(NetworkPlayer player)
		{
			Refresh();
		}

		void HandlePlayerLeft(NetworkPlayer player)
		{
			Refresh();
		}

		void HandleMasterClientSwitched(NetworkPlayer newMaster)
		{
			Refresh();
		}

		void HandlePlayerChanged(NetworkPlayer newMaster)
		{
			Refresh();
		}

		void HandlePlayerStatsChanged(NetworkPlayer player)
		{
			Refresh();
		}

		void HandleCountdownTick(int count)
		{
			// The count is formatted into UI_TIME_REMAINING only in private rooms. In a public
			// room the label keeps its previous text.
			if (!MultiplayerController.IsPublic)
			{
				MessageLabel.text = string.Format(StringTable.Strings.UI_TIME_REMAINING, count);
			}
		}

		void HandleCountdownStop()
		{
			// Clears the countdown text, hides the prompt only if it was flagged as shown, then
			// refreshes the rows.
			MessageLabel.text = string.Empty;
			if (_didShowPrompt)
			{
				MonoBehaviourSingleton<PromptPanel>.Instance.Hide();
				_didShowPrompt = false;
			}

			Refresh();
		}

		void MatchmakingChat_OnChatUpdated(string sender, string message)
		{
			// A sender "P1" with the message "hi" gives "[P1]: hi". An empty sender adds the bare
			// message.
			if (!string.IsNullOrEmpty(sender))
			{
				message = "[" + sender + "]: " + message;
			}

			ChatWindow.Add(message);
		}

		void UpdateChat()
		{
			// Rebuilds the window from the backlog on entry. Backlog lines end with "\n", while
			// live lines from MatchmakingChat_OnChatUpdated do not.
			ChatWindow.Clear();
			foreach (var item in MultiplayerController.Chat.MatchmakingChatBacklog)
			{
				string finalMessage = string.Empty;

				if (!string.IsNullOrEmpty(item.Sender))
				{
					finalMessage += "[" + item.Sender + "]: ";
				}

				finalMessage += item.Message + "\n";

				ChatWindow.Add(finalMessage);
			}
		}

		/// <summary>
		/// These values are stored as ints in button Ids, so their order sets the numbers the
		/// handlers compare against, e.g. NOT_ALLOWED is 2.
		/// </summary>
		public enum FindButtonStates
		{
			UI_MULTIPLAYER_FIND_PLAYERS,
			UI_MULTIPLAYER_FIND_GAME,
			NOT_ALLOWED
		}

		public enum LeaveButtonStates
		{
			UI_MULTIPLAYER_LEAVE_STOP_SEARCH,
			UI_MULTIPLAYER_LEAVE_QUEUE,
			UI_MULTIPLAYER_LEAVE_PARTY
		}

		public enum ReadyButtonStates
		{
			/// <summary>
			/// UI_UNREADY is 0 and UI_READY is 1, matching the cases OnReadyButtonSelect switches
			/// on.
			/// </summary>
			UI_UNREADY,
			UI_READY
		}

		public enum AIButtonStates
		{
			UI_MULTIPLAYER_DISMISS_AI,
			UI_MULTIPLAYER_RECRUIT_AI,
		}
	}
}
