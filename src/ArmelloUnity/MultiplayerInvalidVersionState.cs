/*
 * A menu state that flies its panel in and out, can show the local and expected version in its
 * text, and on OK returns to the main menu and destroys the current game.
 */
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerInvalidVersionState : BaseState
	{
		public UIButton DisconnectionOKButton;
		public UILabel InvalidVersionText;
		
		public override void StateEnter()
		{
			base.StateEnter();
			// The click handler is added on entry and removed on exit, so entering the state again
			// does not stack handlers.
			UIEventListener.Get(DisconnectionOKButton.gameObject).onClick += OnDisconnectionOK;
			
			FrontendManager.Instance.FlyIn(transform);
		}
		
		public override void StateExit()
		{
			base.StateExit();
			UIEventListener.Get(DisconnectionOKButton.gameObject).onClick -= OnDisconnectionOK;
			
			FrontendManager.Instance.FlyOut(transform, FrontendManager.Instance.FlyBotPos);
		}
		
		private void OnDisconnectionOK(GameObject go)
		{
			this.StateMachine.ChangeState< MainMenuState >();
			MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
		}

		public void SetVersionText(string currentVersion, string expectedVersion)
		{
			if(this.InvalidVersionText != null)
			{
				// currentVersion and expectedVersion are passed in that order as the format
				// arguments; with no label assigned nothing happens.
				this.InvalidVersionText.text = string.Format(Strings.MP_MSG_INVALID_VERSION, currentVersion, expectedVersion);
			}
		}
	}
}
