/*
 * Shows one of two control scheme panels as a UI state, chosen by IsRemoteVita. StateEnter shows
 * the panel and adds a Back item, then flies it in through FrontendManager or snaps it to Y 0.
 * StateExit hides the panel, clears the navigation icons and flies it out. A scheme change
 * message, subscribed for the object's lifetime, reapplies the current visibility.
 */
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	class PS4ControlsOptionsState : UIState 
	{
		public GameObject PS4ControllerSchemePanel;
		public GameObject VitaRemotePlaySchemePanel;

		/// <summary>
		/// Stored so that a scheme change reapplies the current state.
		/// </summary>
		bool _visible;
		MessageRegister _messageRegister = new MessageRegister();

		void Awake()
		{
			base.Awake();

            UICamera camera = this.gameObject.GetComponentInParent<UICamera>();
            NGUITools.SetLayer(this.gameObject, camera.gameObject.layer);

			// The panels start hidden until StateEnter.
			this.SetVisible(false);
			this._messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(this.OnControlSchemesChanged);
		}

		void OnDestroy()
		{
			this._messageRegister.Clear();
		}

		public override void StateEnter() 
		{
			base.StateEnter();

			this.SetVisible(true);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, this.OnBackSelect, UINavigationItemAlignment.Left);

            if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
            {
                MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(this.transform);
            }
            else
            {
                // Without FrontendManager there is no fly-in, so the panel is placed at Y 0
                // directly.
                this.transform.localPosition = this.transform.localPosition.WithY(0);
            }
		}

		public override void StateExit() 
		{
			base.StateExit();

			this.SetVisible(false);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

			if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(this.transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
			}
		}

		void SetVisible(bool visible)
		{
			this._visible = visible;

			if (visible)
			{
				// While visible, exactly one of the two panels is active.
				this.VitaRemotePlaySchemePanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsRemoteVita);
				this.PS4ControllerSchemePanel.SetActive(!MonoBehaviourSingleton<InputController>.Instance.IsRemoteVita);	
			}
			else
			{
				this.VitaRemotePlaySchemePanel.SetActive(false);
				this.PS4ControllerSchemePanel.SetActive(false);	
			}
		}

		/// <summary>
		/// Returns to the main menu in the frontend, otherwise to the pause menu if an overlay
		/// exists.
		/// </summary>
		void OnBackSelect()
		{
			if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
			{
				this.StateMachine.ChangeState<MainMenuState>();
			}
			else if (MonoBehaviourSingleton<OverlayUI>.HasInstance)
			{
				MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
			}
		}

		void OnControlSchemesChanged(InputControlScheme schemes)
		{
			this.SetVisible(this._visible);
		}
	}
}
