/*
 * A menu state that flies its panel in on entry and out to the bottom position on exit, and
 * returns to the main menu when its OK button is clicked.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerDisconnectedState : BaseState
	{
		public UIButton DisconnectionOKButton;
		
		public override void StateEnter()
		{
			base.StateEnter();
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
		}
	}
}
