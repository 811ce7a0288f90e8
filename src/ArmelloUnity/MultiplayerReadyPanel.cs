/*
 * Runs the matchmaking ready-up panel. Open hooks the Let's Play and Leave Queue buttons, their
 * controller-icon twins and four multiplayer messages. Close removes all of them, so the two calls
 * must be paired. Room and player changes refresh every queue row and the timer, countdown ticks
 * refresh just the timer, and a countdown stop hides the panel through MetaGame. Update shows the
 * controller Let's Play icon only while controller input is active and the player has not readied
 * up.
 */
using System.Collections.Generic;
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerReadyPanel : MonoBehaviour
	{
		public UIButton LetsPlay;
		public UIButton LeaveQueue;
		public MultiplayerQueuePlayerRow[] Rows;

		public UIControllerIcon LetsPlayControllerIcon;
		public UIControllerIcon LeaveQueueControllerIcon;

		//
		// NGUI
		//

		public TimerPanel TimerPanel;

		/// <summary>
		/// Guards Open and Close so that handlers are added at most once per open and are removed
		/// only when they were added.
		/// </summary>
		bool                _isOpen;        
		MessageRegister		_messageRegister;

		/// <summary>
		/// Kept so that Close can remove the exact delegate instances Open added to the icons'
		/// OnClick lists.
		/// </summary>
		EventDelegate       _letsPlayDelegate;
		EventDelegate		_leaveQueueDelegate;

		/// <summary>
		/// True from Open until the player readies up. Update combines it with controller input
		/// every frame.
		/// </summary>
		bool                _showLetsPlayControllerButton;


		void Awake()
		{
			this._messageRegister = new MessageRegister();
			this._showLetsPlayControllerButton = false;

			// Puts the panel on the parent UICamera's layer so that camera draws it and routes its
			// input. This requires a UICamera above the panel.
			UICamera camera = this.gameObject.GetComponentInParent<UICamera>();
			NGUITools.SetLayer(this.gameObject, camera.gameObject.layer);
		}

		void OnDestroy()
		{
			this._messageRegister.Clear();
		}

		/// <summary>
		/// Polled every frame, so switching between controller and mouse while queued flips the
		/// icon and its label without any event.
		/// </summary>
		void Update()
		{
			bool isController = MonoBehaviourSingleton<InputController>.Instance.IsController;

			this.LetsPlayControllerIcon.gameObject.SetActive(isController && this._showLetsPlayControllerButton);
			if (this.LetsPlayControllerIcon.HasLabel)
			{
				this.LetsPlayControllerIcon.Label.gameObject.SetActive(isController && this._showLetsPlayControllerButton);
			}
		}

		public void Open()
		{
			// A repeated Open skips all subscriptions and only refreshes the list, so click
			// handlers and messages are not doubled.
			if (!this._isOpen)
			{
				if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
				{
					MonoBehaviourSingleton<FrontendManager>.Instance.SetInputEnabled(false);
				}

                this._isOpen = true; 

                // Controls.
                UIEventListener.Get(this.LetsPlay.gameObject).onClick += this.OnLetsPlaySelect;
				UIEventListener.Get(this.LeaveQueue.gameObject).onClick += this.OnLeaveQueueSelect;

				// Icon clicks count only under controller input. The select handlers ignore their
				// argument, so null is passed.
				this._letsPlayDelegate = new EventDelegate(() =>
				{
					if (MonoBehaviourSingleton<InputController>.Instance.IsController)
					{
						this.OnLetsPlaySelect(null);
					}
				});
				EventDelegate.Add(this.LetsPlayControllerIcon.OnClick, this._letsPlayDelegate);

				this._leaveQueueDelegate = new EventDelegate(() =>
				{
					if (MonoBehaviourSingleton<InputController>.Instance.IsController)
					{	
						this.OnLeaveQueueSelect(null);
					}
				});
				EventDelegate.Add(this.LeaveQueueControllerIcon.OnClick, this._leaveQueueDelegate);

				// Register messages.
				IMessage<MultiplayerController.Message.PlayerChanged, NetworkPlayer>.Register(this._messageRegister, this.OnPlayerChanged);
				IMessage<MultiplayerController.Message.RoomChanged>.Register(this._messageRegister, this.UpdateList);
				IMessage<MultiplayerController.Message.CountdownTick, int>.Register(this._messageRegister, this.OnCountdownTick);
				IMessage<MultiplayerController.Message.CountdownStop>.Register(this._messageRegister, this.HidePanel);

				this._showLetsPlayControllerButton = true;

				// With a controller, the mouse button is hidden and the icon shown by Update
				// stands in for it.
				this.LetsPlay.gameObject.SetActive(!MonoBehaviourSingleton<InputController>.Instance.IsController);
			}

			this.UpdateList();
		}

		public void Close()
		{
			if (this._isOpen)
			{
				if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
				{
					MonoBehaviourSingleton<FrontendManager>.Instance.SetInputEnabled(true);
				}

                UIEventListener.Get(this.LetsPlay.gameObject).onClick -= this.OnLetsPlaySelect;
				UIEventListener.Get(this.LeaveQueue.gameObject).onClick -= this.OnLeaveQueueSelect;

				EventDelegate.Remove(this.LetsPlayControllerIcon.OnClick, this._letsPlayDelegate);
				EventDelegate.Remove(this.LeaveQueueControllerIcon.OnClick, this._leaveQueueDelegate);

				this._messageRegister.Clear();

                this._isOpen = false;
			}
		}

		/// <summary>
		/// The tick value is ignored. UpdateTimer reads CountdownRemaining itself.
		/// </summary>
		void OnCountdownTick(int count)
		{
			this.UpdateTimer();
		}

		void OnPlayerChanged(NetworkPlayer player)
		{
			this.UpdateList();
		}

		/// <summary>
		/// The first call shows the timer panel with the time-remaining text formatted with an
		/// empty argument. The number itself goes into a separate count label, and later calls only
		/// update that label, for example to "7".
		/// </summary>
		void UpdateTimer()
		{
			if (!this.TimerPanel.IsShown)
			{
				this.TimerPanel.Show(string.Format(StringTable.Strings.UI_TIME_REMAINING, string.Empty));

				if (!this.TimerPanel.AuraParticle.isPlaying)
				{
					this.TimerPanel.AuraParticle.enableEmission = true;       // Some control for playing particle systems removed in 4.x so need to bypass.
					this.TimerPanel.AuraParticle.Play();
				}
			}

			this.TimerPanel.SetTimerCountLabel(MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.CountdownRemaining.ToString());
		}

		void UpdateList()
		{
			foreach(MultiplayerQueuePlayerRow row in this.Rows)
			{
				row.Refresh();
			}

			this.UpdateTimer();			
		}

		/// <summary>
		/// Readying up cannot be undone here: the player's flag is set, and both the button and the
		/// controller icon stay hidden until the next Open.
		/// </summary>
		void OnLetsPlaySelect(GameObject go)
		{              
			MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.Player.IsReady = true;
			this.LetsPlay.gameObject.SetActive(false);

			this._showLetsPlayControllerButton = false;
		}

		/// <summary>
		/// Moves the player into a new private room, hides this panel through MetaGame, then shows
		/// the leave-penalty message.
		/// </summary>
		void OnLeaveQueueSelect(GameObject go)
		{
			MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.CreatePrivateRoom();
			MonoBehaviourSingleton<MetaGame>.Instance.MultiplayerReadyPanelHide();
			MonoBehaviourSingleton<MetaGame>.Instance.ShowMessageLeftMultiplayerPenalty();
		}

		void HidePanel()
		{
			this.TimerPanel.Hide();
			MonoBehaviourSingleton<MetaGame>.Instance.MultiplayerReadyPanelHide();
		}
	}
}
