/*
 * A game state that stores a player name and has a private tween callback which turns on
 * PauseManager's pause and blur together, logging each reference count right after it changes.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class PlayerDisconnectedGameState: GameState
	{
		[HideInInspector] public string PlayerName;
		public override void Focus() {
			base.Focus();
		}
		
		/// <summary>
		/// The tween argument is not read; only the signature matters.
		/// </summary>
		private void Pause (AbstractGoTween tween)
		{
			PauseManager.Instance.SetPauseEnabled(true);
			Log.Trace(LogTag.GameplayVisualization, "PlayerDisconnectedGameState.Pause PauseManager.Instance.SetPauseEnabled(true) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
			PauseManager.Instance.SetBlurEnabled(true);
			Log.Trace(LogTag.GameplayVisualization, "PlayerDisconnectedGameState.Pause PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", PauseManager.Instance.BlurRefCount);
		}
	}
}
