/*
 * A matchmaking queue panel that hides itself once set up. While enabled, it listens for room,
 * player, matchmaking and time-out messages from the multiplayer controller and redraws on each
 * one. RefreshLabels picks the status text and RefreshIcons picks which buttons show, then asks
 * every player icon to redraw from the shared pre-game queue. Join and leave messages also
 * overwrite the status text. The eye buttons hand a leave action to MetaGame's leave-multiplayer
 * prompt. All subscriptions live in one MessageRegister that is cleared on disable and destroy.
 */
using System;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerQueueList : MonoBehaviour
	{
		public UIButton PublicEyeButton;
		public UIButton PrivateEyeButton;
		public UIButton TimeoutButton;
		public UILabel StatusLabel;	
		public MultiplayerQueuePlayerIcon[] Icons;

		private MessageRegister _messageRegister;
		private float _startedMatchmakingTime;

		#region -= MONOBEHAVIOUR METHODS =-

		
		protected void Awake()
		{
			this._messageRegister = new MessageRegister();

			UIEventListener.Get(this.PublicEyeButton.gameObject).onClick += HandlePublicEyeButtonSelect;
			UIEventListener.Get(this.PrivateEyeButton.gameObject).onClick += HandlePrivateEyeButtonSelect;
			UIEventListener.Get(this.TimeoutButton.gameObject).onClick += HandleTimeoutButtonSelect;

			UICamera cam = this.gameObject.GetComponentInParent<UICamera>();
			// Moves the panel and its children onto the parent UICamera's layer; a camera must
			// exist in the parents or accessing cam throws.
			NGUITools.SetLayer(this.gameObject, cam.gameObject.layer);
			
			this.gameObject.SetActive(false);
		}

		#endregion
		#region -= PROPERTIES =-

		/// <summary>
		/// Read from NetworkManager on every access rather than stored.
		/// </summary>
		protected MultiplayerController MultiplayerController { get { return NetworkManager.Instance.MultiplayerController; } }

		#endregion		
		#region -= EVENT HANDLERS =-		

		private void HandleTimeoutButtonSelect(GameObject go)
		{
		}

		private void HandlePublicEyeButtonSelect(GameObject go)
		{
			System.Action leaveRoom = (() => { this.MultiplayerController.LeavePublic(); });
			MetaGame.Instance.ShowPromptLeaveMultiplayer(leaveRoom, null);
		}

		private void HandlePrivateEyeButtonSelect(GameObject go)
		{
			// When the frontend is in the queue state, leaving private play means creating a new
			// private room; in any other state it disconnects.
			System.Action leaveRoom = (() =>
			{
				if(FrontendManager.HasInstance && FrontendManager.Instance.StateMachine.IsCurrentState<MultiplayerQueueState>())
				{
					this.MultiplayerController.CreatePrivateRoom();
				}
				else
				{
					this.MultiplayerController.Disconnect();
				}
			});
			MetaGame.Instance.ShowPromptLeaveMultiplayer(leaveRoom, null);
		}

		private void OnDestroy()
		{
			this._messageRegister.Clear();
		}

		private void OnEnable()
		{
			// OnDisable and OnDestroy clear this register, so each enable after a disable
			// registers on an empty register.
			IMessage<MultiplayerController.Message.PlayerJoined, NetworkPlayer>.Register(this._messageRegister, this.HandlePlayerJoined);
			IMessage<MultiplayerController.Message.PlayerLeft, NetworkPlayer>.Register(this._messageRegister, this.HandlePlayerLeft);
			IMessage<MultiplayerController.Message.JoinedRoom>.Register(this._messageRegister, this.RefreshIcons);
			IMessage<MultiplayerController.Message.LeftRoom>.Register(this._messageRegister, this.RefreshIcons);
			IMessage<MultiplayerController.Message.PlayerChanged,NetworkPlayer>.Register(this._messageRegister, this.HandlePlayerChanged);
			IMessage<MultiplayerController.Message.RoomChanged>.Register(this._messageRegister, this.RefreshIcons);
			IMessage<MultiplayerController.Message.RoomPublicChanged,bool>.Register(this._messageRegister, this.HandleRoomPublicChanged);
			IMessage<MultiplayerController.Message.MatchmakingStateChange>.Register(this._messageRegister, this.RefreshIcons);		
			IMessage<NetworkPlayer.Message.TimedOutChanged, NetworkPlayer>.Register(this._messageRegister, this.OnTimedOutChanged);


			// Drawn at once so the panel matches the current state when enabled, not only after
			// the next message.
			this.RefreshLabels();
			this.RefreshIcons();
		}		

		private void OnDisable()
		{
			this._messageRegister.Clear();
		}

		#endregion

		/// <summary>
		/// Deactivating the panel also runs OnDisable, which drops the message subscriptions.
		/// </summary>
		public void OnFlyOutEnd()
		{
			this.gameObject.SetActive(false);
		}

		#region -= NETWORK MESSAGE HANDLERS =-
	
		private void OnTimedOutChanged(NetworkPlayer player)
		{
			this.RefreshIcons();
		}

		private void HandlePlayerJoined(NetworkPlayer player)
		{
			this.RefreshIcons();

			// With four or more players in the pre-game queue the text reports that everyone has
			// joined.
			if(PreGameQueue.Instance.Players.Count >= 4)
			{
				this.StatusLabel.text = Strings.UI_PLAYER_ALL_JOINED;
			}
			else
			{
				this.StatusLabel.text = Strings.UI_PLAYER_JOINED;
			}
		}

		private void HandlePlayerLeft(NetworkPlayer player)
		{
			this.RefreshIcons();
			this.StatusLabel.text = Strings.UI_PLAYER_LEFT;
		}

		private void HandlePlayerChanged(NetworkPlayer player)
		{
			this.RefreshIcons();
		}
	
		private void HandleRoomPublicChanged(bool isPublic)
		{
			this.RefreshLabels();
			this.RefreshIcons();
		}
		
		#endregion
		
		#region -= PRIVATE METHODS =-
		
		private void RefreshLabels()
		{
			// A time-out wins over the public flag: a timed-out public room shows reconnecting,
			// not searching.
			if (MultiplayerController.IsTimedOut)
			{
				this.StatusLabel.text = Strings.UI_RECONNECTING;
			}
			else if (MultiplayerController.IsPublic)
			{
				this.StatusLabel.text = Strings.UI_SEARCHING;
			}
			else
			{
				this.StatusLabel.text = Strings.UI_PRIVATE;
			}
		}

		private void RefreshIcons()
		{
			// Only one eye button shows, matching the room's public flag. The time-out button
			// needs a time-out while not matchmaking.
			this.TimeoutButton.gameObject.SetActive(this.MultiplayerController.IsTimedOut && !this.MultiplayerController.IsMatchmaking);
			this.PublicEyeButton.gameObject.SetActive(this.MultiplayerController.IsPublic);
			this.PrivateEyeButton.gameObject.SetActive(!this.MultiplayerController.IsPublic);
			
			foreach(var icon in this.Icons)
			{
				// Each icon reads the pre-game queue by its own index, so this one loop redraws
				// every slot.
				icon.Refresh();
			}
		}

		#endregion
	}
}
