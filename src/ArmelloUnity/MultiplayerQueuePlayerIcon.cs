/*
 * Draws one slot of the pre-game queue. PlayerIndex picks an entry from the sorted player list,
 * and Refresh shows at most one of the Empty, Leader, Friend, Public or AI sprites plus optional
 * time-out, ready-tick and number overlays. Every sprite and the label may be unassigned and are
 * checked before use. Start numbers the slot and draws it once; after that the queue list and
 * player rows call Refresh.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerQueuePlayerIcon : MonoBehaviour
	{
		public int PlayerIndex;
		public UISprite Empty;
		public UISprite Leader;
		public UISprite Friend;
		public UISprite Public;
		public UISprite AI;
		public UISprite ReadyTick;
		public UISprite TimedOut;
		public UILabel Label;

		public bool TickHidesLabel = true;
		
		
		private UISprite _activeIcon;
	
		private void Start()
		{
			this.SetActiveIcon(this.Empty);
			if (this.Label)
			{
				// One-based, so PlayerIndex 0 shows 1.
				this.Label.text = (this.PlayerIndex + 1).ToString();
			}
			this.Refresh();
		}

		/// <summary>
		/// Stores the chosen sprite so Refresh can check afterwards whether any sprite is showing;
		/// a null or unassigned icon turns all five off.
		/// </summary>
		private void SetActiveIcon(UISprite icon)
		{
			this._activeIcon = icon;

			if (this.Empty)
			{
				this.Empty.gameObject.SetActive(this.Empty == icon);
			}

			if (this.Leader)
			{
				this.Leader.gameObject.SetActive(this.Leader == icon);
			}

			if (this.Friend)
			{
				this.Friend.gameObject.SetActive(this.Friend == icon);
			}

			if (this.Public)
			{
				this.Public.gameObject.SetActive(this.Public == icon);
			}

			if (this.AI)
			{
				this.AI.gameObject.SetActive(this.AI == icon);
			}
		}
		
		public void Refresh()
		{	
			var players = PreGameQueue.Instance.SortedPlayers;
			if (this.PlayerIndex >= players.Count)
			{
				this.SetNull();
				return;
			}
			var player = players[this.PlayerIndex];

			if (player == null)
			{
				this.SetNull();
				return;
			}
			
			// AI entries, and humans with no network player, show only the AI sprite; the number
			// stays if an AI sprite is assigned.
			if (player is QueuedAIPlayer || player.NetworkPlayer == null)
			{
				this.SetActiveIcon(this.AI);
				if (this.TimedOut)
				{
					this.TimedOut.gameObject.SetActive(false);
				}
				
				if (this.ReadyTick) 
				{
					this.ReadyTick.gameObject.SetActive(false);
				}
				
				if (this.Label)
				{
					this.Label.gameObject.SetActive(this.AI != null);
				}
				
				return;
			}

			// A player with no friend group gets an empty slot. The local player counts as a
			// friend. A friendly master is drawn as leader only when more than one friendly human
			// is queued, so a master alone gets the friend sprite.
			bool isFriendly = player.FriendGroup != null;
			bool isFriend = player.IsFriend(PreGameQueue.Instance.LocalPlayer);
			if (player is QueuedLocalPlayer) isFriend = true;
			
			if (isFriendly)
			{
				if (isFriend)
				{	
					if(player.NetworkPlayer != null && player.NetworkPlayer.IsMaster && PreGameQueue.Instance.HumanPlayersFriendly.Count > 1)
					{
						this.SetActiveIcon(this.Leader);
					}
					else
					{
						this.SetActiveIcon(this.Friend);
					}
				}
				else
				{
					this.SetActiveIcon(this.Public);
				}
			}
			else
			{
				this.SetNull();
			}
			
			// _activeIcon is null when the chosen sprite field is unassigned, and then every
			// overlay is hidden.
			if(this._activeIcon != null)
			{
				bool isMatchmaking = NetworkManager.Instance.MultiplayerController.IsMatchmaking;
				
				bool isTimedOut = false;
				if (this.TimedOut)
				{
					// NetworkPlayer is non-null here, because entries without one already returned
					// in the AI branch.
					isTimedOut = player.NetworkPlayer.IsTimedOut;
					this.TimedOut.gameObject.SetActive(isTimedOut);
				}
				
				bool isTickVisible = false;
				if (this.ReadyTick)
				{
					// The tick needs readiness, no time-out and active matchmaking. The number
					// shows only when neither tick nor time-out does, so a ready player outside
					// matchmaking still shows it.
					isTickVisible = player.IsReady && !isTimedOut && isMatchmaking;
					this.ReadyTick.gameObject.SetActive(isTickVisible);
				}
				
				bool isLabelVisible = false;
				if (this.Label)
				{
					isLabelVisible = !isTickVisible && !isTimedOut;
					this.Label.gameObject.SetActive(isLabelVisible);
				}
			}
			else
			{			
				if (this.TimedOut)
				{
					this.TimedOut.gameObject.SetActive(false);
				}
				
				if (this.ReadyTick) 
				{
					this.ReadyTick.gameObject.SetActive(false);
				}
				
				if (this.Label)
				{
					this.Label.gameObject.SetActive(false);
				}
			}
		}
		
		/// <summary>
		/// Shows the Empty sprite with no tick or time-out; the number stays only if an Empty
		/// sprite is assigned.
		/// </summary>
		private void SetNull()
		{	
			this.SetActiveIcon(this.Empty);
			if (this.TimedOut)
			{
				this.TimedOut.gameObject.SetActive(false);
			}

			if (this.ReadyTick) 
			{
				this.ReadyTick.gameObject.SetActive(false);
			}

			if (this.Label)
			{
				this.Label.gameObject.SetActive(this.Empty != null);
			}
		}
	}
}
