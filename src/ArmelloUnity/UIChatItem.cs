/*
 * A single selectable item in the chat menu. It forwards hover and press events to the UIChat
 * singleton and exposes helpers that UIChat uses to enable, disable and highlight the item. It
 * finds its own toggle, button and collider on the same object, and its background sprites on
 * children named Background and HighlightedBackground.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    // Component for a single chat item in the chat UI submenu. Calls back to the UIChat component when hover state or pressed state changes.
	public class UIChatItem : MonoBehaviour
	{
		// Properties

		public Collider Collider { get; private set; }

		// Inspector Settings
		[HideInInspector]
		public PlayerId PlayerID;
		/// <summary>
		/// Items whose message is Invalid keep whatever label text they already have, instead of
		/// getting a message key in Start.
		/// </summary>
		public ChatMessage ChatMessage;

		public UILabel Label;
		public UIToggle Toggle;
		public Color EnabledLabelColor = Color.white;
		public Color DisabledLabelColor = Color.grey;

		// Internal
		private UIButton _button;
		private UISprite _background;
		private UISprite _highlightedBackground;

		// MonoBehaviour lifecycle

		private void Awake()
		{
			// This replaces any Toggle assigned in the inspector with the toggle on this same
			// object.
			Toggle = GetComponent<UIToggle>();
			_button = GetComponent<UIButton>();
			Collider = GetComponent<Collider>();
			_background = transform.FindChild("Background").GetComponent<UISprite>();
			_highlightedBackground = transform.FindChild("HighlightedBackground").GetComponent<UISprite>();

			// Set, rather than Add, replaces any delegates that were already on the toggle's
			// change event.
			EventDelegate.Set(Toggle.onChange, OnToggleChanged);
		}

		private void Start()
		{
			// Set button labels
			if (ChatMessage != ChatMessage.Invalid) { Label.text = ChatMessageCenter.GetShortStringKeyForMessage(ChatMessage); }
		}

		// UI Callbacks

		private void OnToggleChanged()
		{
			// The toggle is cleared only when UIChat reports that a message was sent, so the item
			// can be pressed again. Clearing it fires this handler again, but with the value now
			// false it does nothing.
			if (Toggle.value && MonoBehaviourSingleton<UIChat>.Instance.OnChatItemPressed(this))
			{
				Toggle.value = false;
				_background.spriteName = "chat_selectOFF";
			}
		}

		private void OnHover(bool isOver)
		{
			MonoBehaviourSingleton<UIChat>.Instance.OnChatItemHovered(this, isOver);
		}

		// Helper methods

		public void SetButtonInteractive(bool interactive)
		{
			// Turning off the collider stops hover and click input; the button state and label
			// colour show the change.
			this.Collider.enabled = interactive;
			if (interactive)
			{
				_button.SetState(UIButtonColor.State.Normal, false);
				Label.color = EnabledLabelColor;
			}
			else
			{
				_button.SetState(UIButtonColor.State.Disabled, false);
				Label.color = DisabledLabelColor;
			}
		}

		public void SetHighlighted(bool highlighted)
		{
			_highlightedBackground.gameObject.SetActive(highlighted);
		}
	}
}
