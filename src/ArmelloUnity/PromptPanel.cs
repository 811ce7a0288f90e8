/*
 * Singleton modal prompt with OK and Cancel, optionally with a text input. Show or
 * ShowWithInputField fills in the labels, stores the callbacks and turns off frontend and player
 * input. OK or Cancel, from a button click or a controller icon, turns that input back on, clears
 * the stored callbacks through Hide, and only then runs the chosen callback. Controller icons and
 * buttons are switched off at start and again when OnFlyOutEnd is called.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class PromptPanel : MonoBehaviourSingleton<PromptPanel>
	{
		public UILabel TextLabel;
		public UIButton OKButton;
		public UILabel OKButtonLabel;
		public UIButton CancelButton;
		public UILabel CancelButtonLabel;
		public FMODAudioEvent BackPressed;
		public FMODAudioEvent OKPressed;

		public GameObject PromptInputMenu;
		public UIInput PromptInputField;

		public UIControllerIcon BackButtonIcon;
		public UIControllerIcon SelectButtonIcon;

		/// <summary>
		/// Callbacks for the current prompt; Hide clears all of them, so each runs at most once per
		/// showing.
		/// </summary>
		System.Action _onOK;
		System.Action<string> _onInputOK;
		System.Action _onCancel;
		System.Action _onHide;

		public delegate void PromptDone();
		public PromptDone OnPromptDone;

		BaseState _lastUIState;

		public override void InitSingletonInstance()
		{
			// The panel takes the layer of the UICamera above it, so it is drawn and hit-tested on
			// that camera's layer.
			var panel = gameObject.GetComponentInParent<UICamera>();

			// NGUI was being stupid and not breaking on new UI canvas creation.
			NGUITools.SetLayer(this.gameObject, panel.gameObject.layer);

			UIEventListener.Get(OKButton.gameObject).onClick += OnOKButtonClicked;
			UIEventListener.Get(CancelButton.gameObject).onClick += OnCancelButtonClicked;

			// These handlers are bound by method name strings, so the names of
			// OnControllerSelectClicked and OnControllerBackClicked must stay in step with them.
			EventDelegate.Add(SelectButtonIcon.OnClick, new EventDelegate(this, "OnControllerSelectClicked"));
			EventDelegate.Add(BackButtonIcon.OnClick, new EventDelegate(this, "OnControllerBackClicked"));
		}

		void Start()
		{
			SetControllerInteractionState(false);
		}

		void Setup(string text, string okText, string cancelText, System.Action onCancel, System.Action onHide)
		{
			TextLabel.text = text;
			
			SetControllerInteractionState(true);

			// A null or empty button text falls back to the localized OK or Cancel string, and
			// each controller icon gets the same label as its button.
			if (string.IsNullOrEmpty(okText))
			{
				OKButtonLabel.text = StringTable.Strings.UI_OK;
				SelectButtonIcon.Label.text = StringTable.Strings.UI_OK;
			}
			else
			{
				OKButtonLabel.text = okText;
				SelectButtonIcon.Label.text = okText;
			}

			if (string.IsNullOrEmpty(cancelText))
			{
				CancelButtonLabel.text = StringTable.Strings.UI_CANCEL;
				BackButtonIcon.Label.text = StringTable.Strings.UI_CANCEL;
			}
			else
			{
				CancelButtonLabel.text = cancelText;
				BackButtonIcon.Label.text = cancelText;
			}

			_onCancel = onCancel;
			_onHide = onHide;

			// Input elsewhere is turned off while the prompt is up; each singleton is touched only
			// if it exists, and OK or Cancel turns it back on.
			if (FrontendManager.HasInstance)
			{
				FrontendManager.Instance.SetInputEnabled(false);
			}

			if (PlayerInput.HasInstance)
			{
				PlayerInput.Instance.SetAllInputEnabled(false);
			}

		}


		public void Show(string text, string okText, string cancelText, System.Action onOK, System.Action onCancel = null, System.Action onHide = null)
		{
			Setup(text, okText, cancelText, onCancel, onHide);
			_onOK = onOK;
			// Hides the input row so a plain prompt shows no leftover field.
			PromptInputMenu.SetActive(false);
		}

		public void ShowWithInputField(string text, string initialValue, string okText, string cancelText, System.Action<string> onInputOK, System.Action onCancel = null, System.Action onHide = null)
		{
			Setup(text, okText, cancelText, onCancel, onHide);
			_onInputOK = onInputOK;
			PromptInputMenu.SetActive(true);
			PromptInputField.value = initialValue;
			// Selecting the field sends typing straight to it.
			PromptInputField.isSelected = true;
		}

		public void Hide()
		{
			_onOK = null;
			_onInputOK = null;
			_onCancel = null;

			// _onHide is cleared after it runs, so a second Hide call does not repeat it.
			if (_onHide != null)
			{
				_onHide();
				_onHide = null;
			}
		}

		private void OnControllerSelectClicked()
		{
			// Passes null because the handler ignores the clicked object.
			OnOKButtonClicked(null);
		}

		void OnOKButtonClicked(GameObject go)
		{
			OKPressed.PlayOneShot();

			if (FrontendManager.HasInstance)
			{
				FrontendManager.Instance.SetInputEnabled(true);
			}

			if (PlayerInput.HasInstance)
			{
				PlayerInput.Instance.SetAllInputEnabled(true);
			}

			// This prompt is hidden before its callbacks run, so a prompt that a callback opens
			// keeps its own callbacks and stays shown.
			var onOK = _onOK;
			var onInputOK = _onInputOK;
			Hide();

			if (onOK != null)
			{
				onOK();
			}

			if(onInputOK != null)
			{
				// The field is read when OK runs, so the callback gets the text as typed at that
				// moment.
				onInputOK(PromptInputField.value);
			}
		}

		private void OnControllerBackClicked()
		{
			BackPressed.PlayOneShot();
			// The back sound plays only here; a click on the Cancel button plays none.
			OnCancelButtonClicked(null);
		}

		void OnCancelButtonClicked(GameObject go)
		{
			if (FrontendManager.HasInstance)
			{
				FrontendManager.Instance.SetInputEnabled(true);
			}

			if (PlayerInput.HasInstance)
			{
				PlayerInput.Instance.SetAllInputEnabled(true);
			}

			// Captured before Hide, which sets the field to null.
			var onCancel = _onCancel;
			Hide();

			if (onCancel != null)
			{
				onCancel();
			}
		}

		void SetControllerInteractionState(bool enabled)
		{
			SelectButtonIcon.gameObject.SetActive(enabled);
			BackButtonIcon.gameObject.SetActive(enabled);

			// Disabling the UIButton components stops them reacting while the panel is not
			// interactive.
			OKButton.enabled = enabled;
			CancelButton.enabled = enabled;
		}

		public void OnFlyOutEnd()
		{
			SetControllerInteractionState(false);
		}
	}
}
