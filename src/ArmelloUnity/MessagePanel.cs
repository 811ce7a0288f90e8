/*
 * A modal message box: Show sets the OK caption on the button and the controller prompt and turns
 * off frontend and player input. Pressing OK by either control turns that input back on, raises
 * OnMessageDone and then runs the one-shot OnOKButtonPressed callback. Which OK control is live
 * follows InputController's controller flag. Both are switched off at start, after OK and when the
 * fly-out ends.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;

namespace RaldeRa.ArmelloUnity
{
	public class MessagePanel : MonoBehaviour
	{
		public UILabel TextLabel;
		public UIButton OKButton;
		public UIControllerIcon OKControllerIcon;
		public FMODAudioEvent OKPressed;

		public System.Action OnOKButtonPressed;

		private EventDelegate _okDelegate;

		public delegate void MessageDone ();
		public event MessageDone OnMessageDone;

		private void Awake()
		{
			UIEventListener.Get(OKButton.gameObject).onClick += OnOKButtonClicked;

			// The controller icon's click list takes an EventDelegate, so this wrapper routes it
			// to the same handler as the button, passing no GameObject.
			_okDelegate = new EventDelegate(() => { this.OnOKButtonClicked(null); });
			EventDelegate.Add(this.OKControllerIcon.OnClick, _okDelegate);

			// For some reason NGUI doesn't propagate to children when instantiated on the fly, do it explicitly.
			var cam = this.gameObject.GetComponentInParent<UICamera>();
			NGUITools.SetLayer(this.gameObject, cam.gameObject.layer);
		}

		private void Start()
		{
			this.SetControllerInteractionState(false);
		}

		/// <summary>
		/// Show(false) still re-enables the OK controls but leaves text and input alone. A null or
		/// empty okText falls back to the localized OK string.
		/// </summary>
		public void Show(bool show, string okText = "")
		{
			this.SetControllerInteractionState(true);

			if (show) 
			{
				if (string.IsNullOrEmpty(okText))
				{
					// The button label is set only while the button is active in the hierarchy,
					// but the controller label is always set.
					if (this.OKButton.gameObject.activeInHierarchy)
					{
						this.OKButton.GetComponentInChildren<UILabel>().text = Strings.UI_OK;
					}

					OKControllerIcon.Label.text = Strings.UI_OK;
				}
				else
				{
					if (this.OKButton.gameObject.activeInHierarchy)
					{
						this.OKButton.GetComponentInChildren<UILabel>().text = okText;
					}
						
					OKControllerIcon.Label.text = okText;	
				}

				if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
				{
					FrontendManager.Instance.SetInputEnabled (false);
				}
				if (MonoBehaviourSingleton<PlayerInput>.HasInstance)
				{
					PlayerInput.Instance.SetAllInputEnabled (false);
				}
			}
		}

		void OnOKButtonClicked(GameObject go)
		{
			this.SetControllerInteractionState(false);

			OKPressed.PlayOneShot(1, null, 0);

			if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
			{
				FrontendManager.Instance.SetInputEnabled(true);
			}
			if (MonoBehaviourSingleton<PlayerInput>.HasInstance)
			{
				PlayerInput.Instance.SetAllInputEnabled(true);
			}

			// The callback is one-shot: it is cleared and the panel is done (OnMessageDone, whose
			// subscribers stay) before it fires, so a message it shows keeps its own callback and stays shown.
			var onOK = this.OnOKButtonPressed;
			this.OnOKButtonPressed = null;

			if (OnMessageDone != null) {
				OnMessageDone ();
			}

			if (onOK != null)
		        onOK();
		}

		private void SetControllerInteractionState(bool enabled)
		{
			// Passing true makes only one control usable: the icon with a controller, otherwise
			// the button. Passing false turns both off.
			this.OKControllerIcon.gameObject.SetActive(enabled && InputController.Instance.IsController);
			this.OKButton.enabled = enabled && !InputController.Instance.IsController;
		}

		public void OnFlyOutEnd()
		{
			this.SetControllerInteractionState(false);
		}

		
	}
}
