/*
 * Fills one row of the pre-game queue with the name, ready status and, in debug builds, rank of
 * the player at PlayerIndex in the sorted list, then redraws its icon. A slot past the list end or
 * holding null shows the empty-slot name, plus a searching message when the room is public.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerQueuePlayerRow : MonoBehaviour
	{
		public MultiplayerQueuePlayerIcon Icon;
		public int PlayerIndex;
		public UILabel Name;
		public UILabel Status;
		public UILabel Rank;
		public bool ShowCountdown;
		public bool ShowReadyText = true;

		/// <summary>
		/// Resets only name and status, leaving rank and icon unchanged.
		/// </summary>
		public void Clear()
		{
			Name.text = Strings.UI_SLOT_EMPTY;
			Status.text = string.Empty;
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
			
			string playerName = MonoBehaviourSingleton<StringTable>.Instance.GetText(player.Name);
			this.Name.text = playerName;
			
			var ai = player as QueuedAIPlayer;
			if (ai != null)
			{
				// AI players always count as ready; with ShowReadyText off the status stays blank.
				this.Status.text = this.ShowReadyText ? Strings.UI_READY_EXCLAMATION : string.Empty;
			}
			else if (player.IsReady)
			{
				this.Status.text = this.ShowReadyText ? Strings.UI_READY_EXCLAMATION : string.Empty;
			}
			else
			{
				// For a human who is not ready, ShowCountdown replaces the not-ready text with the
				// controller's remaining countdown.
				if(this.ShowCountdown)
				{
					this.Status.text = NetworkManager.Instance.MultiplayerController.CountdownRemaining.ToString();
				}
				else
				{
					this.Status.text = this.ShowReadyText ? Strings.UI_NOT_READY : string.Empty;
				}
			}
			
			if (this.Rank != null)
			{
				// Rank is shown only in debug builds and only for players with a network player.
				if (UnityEngine.Debug.isDebugBuild && player.NetworkPlayer != null)
				{
					this.Rank.text = player.NetworkPlayer.Rank.ToString();
				}
				else
				{
					this.Rank.text = string.Empty;
				}
			}
			
			this.Icon.Refresh();
		}
		
		private void SetNull()
		{
			this.Name.text = Strings.UI_SLOT_EMPTY;
			this.Status.text = NetworkManager.Instance.MultiplayerController.IsPublic ? Strings.UI_SEARCHING_FOR_PLAYER : string.Empty;
			if (this.Rank != null)
			{
				 this.Rank.text = string.Empty;
			}
			this.Icon.Refresh();
		}
	}
}
