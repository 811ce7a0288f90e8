/*
 * Singleton panel that deactivates itself on Start. Show reactivates it and labels it with the
 * player name followed by the localized disconnect text. It also sets onComplete as the onscreen
 * tween's completion handler, then plays the sound and slides the panel on.
 */
using RaldeRa.UnityCommon;
using UnityEngine;
using System;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// This should only be added to the Disconnect HUD element in the HUD scene.
	/// </summary>
	public class DisconnectPanel : MonoBehaviourSingleton<DisconnectPanel>
	{
		public UIButton QuitButton;
		public UIControllerIcon QuitControllerIcon;
		public UILabel DisconnectLabel;
		
		public FMODAudioEvent ShowHideAudio;
		
		#region Fields
		
		private UIShowHidePoseTween _uiOffscreenTween;
		
		#endregion
		
		#region Public
		
		public override void InitSingletonInstance()
		{
			_uiOffscreenTween = GetComponent<UIShowHidePoseTween>();
		}
		
		public void Start()
		{
			gameObject.SetActive(false);
		}
		
		public void Show(string playerName, Action<AbstractGoTween> onComplete)
		{
			gameObject.SetActive(true);
			
			DisconnectLabel.text = playerName + " " + StringTable.Strings.UI_PLAYER_DISCONNECTED;
			_uiOffscreenTween.OnscreenTweenConfig.OnCompleteHandler = onComplete;

			// The sound and slide run only from the OffScreen state; in any other state only the
			// label and handler change.
			if (_uiOffscreenTween.CurrentState == UIShowHidePoseTween.State.OffScreen)
			{
				ShowHideAudio.PlayOneShot();
				_uiOffscreenTween.Show(null, null);
			}
		}
		
		#endregion
	}
}
