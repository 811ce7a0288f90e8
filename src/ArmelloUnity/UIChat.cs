using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	// Component for the chat menu in the Map overlay that lets the player send quick messages to the other players.
	public class UIChat : MonoBehaviourSingleton<UIChat>
	{
		// Messages this script supports.
		public static class Message
		{
			public class ChatMenuOpen : IMessage<ChatMenuOpen>
			{

			}

			public class ChatMenuClose : IMessage<ChatMenuClose>
			{

			}
		}

		// Controllers

		public UIShowHideTween ShowHideTween;
		public UIToggle Toggle;
		public UIControllerIcon ToggleControllerIcon;
		public GameObject BaseMenu;
		public GameObject PlayerMenu;
		public GameObject ProclaimMenu;
		public GameObject WatchMenu;

		// Public settings

		public float ChatCooldownSeconds = 3f;

		// Public properties

		public bool ToggleEnabled { get; set; }

		// Controllers

		private UIControllerSelection _selection;
		private GameObject[] _subMenus;
		private GameObject _hoveredSubmenu; // the submenu that is shown for the currently hovered chat item
		private Dictionary<GameObject, UIChatItem[]> _menuChatItems;
		private MessageRegister _messageRegister;

		// Private state - hover

		private UIChatItem _currentlyHoveredItem;
		private Coroutine _hideSubmenuCoroutine; // the coroutine scheduled to hide submenus after a timer expires

		// Private state - menu dismiss

		private int _dismissId = -1;

		// Private state - chat cooldown

		private Coroutine _chatCooldownCoroutine; // the current cooldown coroutine, if any

		// Properties

		private bool ChatInputEnabled
		{
			get { return PlayerInput.Instance.ChatInputEnabled; }
			set { PlayerInput.Instance.SetChatInputEnabled(value); }
		}

		// Component lifecycle

		public override void InitSingletonInstance()
		{
			_messageRegister = new MessageRegister();
			_messageRegister.Add<CameraManager.Message.EncounterRenderingActiveChanged, bool>(OnEncounterRenderingActiveChanged);
			_messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemesChanged);

			// Don't exist in prologue
			if (Game.HasInstance && Game.Instance.IsPrologue)
			{
				// Bail out before any field is set up, so in the prologue none of the code below
				// runs; the message register was already created so DestroySingletonInstance can
				// still clear it.
				GameObject.Destroy(this.gameObject);
				return;
			}

			ToggleEnabled = true;

			// Initialize controller selection
			_selection = GetComponent<UIControllerSelection>();

			// Populate references to submenus
			_subMenus = new GameObject[] { ProclaimMenu, WatchMenu, PlayerMenu };

			// Build dictionary of submenu → chat items
			_menuChatItems = new Dictionary<GameObject, UIChatItem[]>();
			_menuChatItems.Add(BaseMenu, BaseMenu.GetComponentsInChildren<UIChatItem>());
			foreach (GameObject subMenu in _subMenus) { _menuChatItems.Add(subMenu, subMenu.GetComponentsInChildren<UIChatItem>()); }

			// Initialize hover state
			_currentlyHoveredItem = null;
			_hoveredSubmenu = null;

			// Setup trigger for toggle button
			EventDelegate.Add(Toggle.onChange, this.OnToggleChanged);

			//setup player chat descriptions
			UIChatItem[] chatItems = _menuChatItems[PlayerMenu];

			// Assumes PlayerMenu holds at least as many chat items as there are players; item i is
			// bound to player i, and any extra items keep their inspector PlayerID.
			for (int i = 0; i < Game.Instance.Players.Count; i++)
			{
				Player player = Game.Instance.Players[i];
				UIChatItem chatItem = chatItems[i];
				chatItem.PlayerID = player.Info.Id;
				chatItem.Label.text = player.Hero.GetLocalizedName();
			}
		}

		void Start()
		{
			// Run once at start so the toggle button and controller icon match the current input
			// scheme before any scheme change is reported.
			OnControlSchemesChanged(InputController.Instance.ControlSchemes);
		}

		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}

		// Open and close - public functionality

		public void Open()
		{
			// Setting Toggle.value may not fire onChange here, so OnToggleChanged is called
			// directly; when it does fire, the handler runs twice, which is harmless because each
			// branch just sets the same state again.
			Toggle.value = true;
			OnToggleChanged();
		}

		public void Close()
		{
			Toggle.value = false;
			OnToggleChanged();
		}

		// Open and close - triggered

		public void OnToggleChanged()
		{
			// Enable and disable base menu contents
			SetButtonsInteractive(Toggle.value && _chatCooldownCoroutine == null);

			if (Toggle.value)
			{
				// Update controller item
				_selection.SetSelection(_selection.CurrentItem);

				ShowMenu(BaseMenu);

				// Register a callback with the UIDismissToMapButton, such that when it is tapped, we Close()
				_dismissId = UIDismissToMapButton.Instance.EnableWithDismissAction(GetComponent<UIPanel>().depth - 1, Close);

				UIChat.Message.ChatMenuOpen.Send();
			}
			else
			{
				// Deselect item
				_selection.ResetSelection();

				// Hide everything
				HideMenu(BaseMenu);
				HideMenu(PlayerMenu);
				HideMenu(WatchMenu);
				HideMenu(ProclaimMenu);

				// -1 means no dismiss action is registered, so closing an already closed menu does
				// not clear another owner's action.
				if (_dismissId != -1)
				{
					UIDismissToMapButton.Instance.ClearDismissAction(_dismissId);
					_dismissId = -1;
				}

				UIChat.Message.ChatMenuClose.Send();
			}
		}

		// Show and hide menus

		private void ShowMenu(GameObject menu)
		{
			menu.BroadcastMessage("OnShow");
			foreach (UIChatItem chatItem in _menuChatItems[menu])
			{
				// During a cooldown, shown items stay unclickable until ChatCooldownCoroutine
				// re-enables them.
				chatItem.Collider.enabled = (_chatCooldownCoroutine == null);
			}
		}

		private void HideMenu(GameObject menu)
		{
			foreach (UIChatItem chatItem in _menuChatItems[menu])
			{
				// Reset each item's toggle so an item left pressed does not show as selected the
				// next time the menu opens.
				chatItem.Toggle.value = false;
				chatItem.Collider.enabled = false;
			}
			menu.BroadcastMessage("OnHide");
		}

		// Other menu events

		private void OnEncounterRenderingActiveChanged(bool active)
		{
			if (active)
			{
				// Rendering encounter - close the menu if it's open
				Close();
				// Hide without animating, so the button is gone before the encounter view shows.
				ShowHideTween.Hide(false);

				// Disable chat input while the map overlay is hidden
				ChatInputEnabled = false;
			}
			else
			{
				// Show button again
				ShowHideTween.Show(false);

				ChatInputEnabled = true;
			}
		}

		// Menu hovering and navigation - internal

		private GameObject GetSubmenuFor(ChatMessage chatMessage)
		{
			switch (chatMessage)
			{
				case ChatMessage.Proclaim:
				case ChatMessage.ProclaimCombat:
				case ChatMessage.ProclaimRot:
				case ChatMessage.ProclaimPrestige:
				case ChatMessage.ProclaimSpiritStones:
					return ProclaimMenu;
				case ChatMessage.Watch:
				case ChatMessage.WatchCombat:
				case ChatMessage.WatchRot:
				case ChatMessage.WatchPrestige:
				case ChatMessage.WatchSpiritStones:
					return WatchMenu;
				case ChatMessage.GoFor:
				case ChatMessage.LookOutFor:
					return PlayerMenu;
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns false for messages without a submenu (the default case of GetSubmenuFor), and in
		/// that case leaves the base menu highlights alone.
		/// </summary>
		private bool ShowSubmenu(ChatMessage chatMessage)
		{
			GameObject submenu = GetSubmenuFor(chatMessage);
			if (submenu != null)
			{
				ShowMenu(submenu);

				// Highlight items in main menu
				foreach (UIChatItem chatItem in _menuChatItems[BaseMenu])
				{
					bool isHighlighted = false;
					switch (chatMessage)
					{
						// Hovering a top-level entry highlights that entry itself; hovering a
						// sub-option highlights the Proclaim or Watch parent it belongs to.
						case ChatMessage.LookOutFor:
						case ChatMessage.GoFor:
						case ChatMessage.Watch:
						case ChatMessage.Proclaim:
							isHighlighted = (chatItem.ChatMessage == chatMessage);
							break;

						case ChatMessage.ProclaimCombat:
						case ChatMessage.ProclaimPrestige:
						case ChatMessage.ProclaimRot:
						case ChatMessage.ProclaimSpiritStones:
							isHighlighted = (chatItem.ChatMessage == ChatMessage.Proclaim);
							break;

						case ChatMessage.WatchCombat:
						case ChatMessage.WatchPrestige:
						case ChatMessage.WatchRot:
						case ChatMessage.WatchSpiritStones:
							isHighlighted = (chatItem.ChatMessage == ChatMessage.Watch);
							break;
					}
					chatItem.SetHighlighted(isHighlighted);
				}

				return true;
			}
			return false;
		}

		private void HideSubmenu(GameObject subMenu)
		{
			HideMenu(subMenu);
			foreach (UIChatItem chatItem in _menuChatItems[BaseMenu])
			{
				chatItem.SetHighlighted(false);
			}
		}

		// Menu hovering and navigation - public

		void Update()
		{
			// Gamepad selection works only while the menu is open, no cooldown is running, chat
			// input is allowed and a controller is the active scheme.
			_selection.SetEnabled(Toggle.value && _chatCooldownCoroutine == null && ChatInputEnabled && InputController.Instance.IsController);
			if (InputController.Instance.IsController)
			{
				if (InputController.Instance.CurrentActions.LeftStickButton.WasPressed && ChatInputEnabled)
				{
					if (Toggle.value)
					{
						Close();
					}
					else
					{
						Open();
					}
				}

				if (Toggle.value && InputController.Instance.CurrentActions.Back.WasPressed)
				{
					Close();
				}
			}

			// Hide submenu if nothing in main menu is hovered and there is an active submenu - use slight delay
			GameObject submenu = _currentlyHoveredItem == null ? null : GetSubmenuFor(_currentlyHoveredItem.ChatMessage);
			// With nothing hovered, start a single delayed hide; the null check stops a new
			// coroutine from starting each frame.
			if (_currentlyHoveredItem == null)
			{
				if (_hideSubmenuCoroutine == null) { _hideSubmenuCoroutine = StartCoroutine(HideSubmenuCoroutine()); } 
			}
			else
			{
				// Something in the main menu is hovered
				if (_hoveredSubmenu != submenu && _hoveredSubmenu != null)
				{
					HideSubmenu(_hoveredSubmenu);
				}
				else if (_hideSubmenuCoroutine != null)
				{
					StopCoroutine(_hideSubmenuCoroutine);
					_hideSubmenuCoroutine = null;
				}
			}
			_hoveredSubmenu = submenu;
		}

		private IEnumerator HideSubmenuCoroutine()
		{
			// The 0.25 s grace period lets the pointer cross the gap between the base menu and a
			// submenu without the submenu closing.
			yield return new WaitForSeconds(0.25f);
			foreach (GameObject subMenu in _subMenus) { HideSubmenu(subMenu); }
		}

		public void OnChatItemHovered(UIChatItem chatItem, bool isOver)
		{
			if (isOver)
			{
				// Update currently hovered item in main menu
				_currentlyHoveredItem = chatItem;

				// Show relevant submenu
				bool didShowMenu = ShowSubmenu(chatItem.ChatMessage);

				// Submenus for strategy messages are dynamic: Update chat items on every hover
				if (didShowMenu)
				{
					// GoFor and LookOutFor share the same player list, so the list items take on
					// whichever action was hovered last; pressing one then sends that action.
					if (chatItem.ChatMessage == ChatMessage.GoFor || chatItem.ChatMessage == ChatMessage.LookOutFor)
					{
						UIChatItem[] chatItems = _menuChatItems[PlayerMenu];
						foreach (UIChatItem i in chatItems)
						{
							i.ChatMessage = chatItem.ChatMessage;
						}
					}
				}
			}
			else
			{
				_currentlyHoveredItem = null;
			}
		}

		/// <summary>
		/// Returns true only when a message was sent. UIChatItem uses this to un-toggle the pressed
		/// item.
		/// </summary>
		public bool OnChatItemPressed(UIChatItem chatItem)
		{
			switch (chatItem.ChatMessage)
			{
				case ChatMessage.Proclaim:
				case ChatMessage.Watch:
					// Main menu entry was selected - nothing to do
					break;

				case ChatMessage.GoFor:
				case ChatMessage.LookOutFor:
					// Clicked one of the player names
					if (chatItem.PlayerID != PlayerId.Invalid && _chatCooldownCoroutine == null)
					{
						SendMessageToAll(chatItem.ChatMessage, chatItem.PlayerID);
						Close();
						return true;
					}
					break;

				default:
					// Proclaim or watch
					if (_chatCooldownCoroutine == null)
					{
						SendMessageToAll(chatItem.ChatMessage);
						Close();
						return true;
					}
					break;
			}

			return false;
		}

		// Chat message sending

		private void SendMessageToAll(ChatMessage message, PlayerId targetId = PlayerId.Invalid)
		{
			MonoBehaviourSingleton<MetaGame>.Instance.PlayerChat.SendMessageToAll(message, targetId);
			// The cooldown starts on every send. Other methods treat a non-null
			// _chatCooldownCoroutine as meaning a cooldown is running.
			_chatCooldownCoroutine = StartCoroutine(ChatCooldownCoroutine());
		}

		// Cooldown

		private void SetButtonsInteractive(bool interactive)
		{
			foreach (UIChatItem chatItem in _menuChatItems[BaseMenu])
			{
				chatItem.SetButtonInteractive(interactive);
			}
			foreach (GameObject subMenu in _subMenus)
			{
				foreach (UIChatItem chatItem in _menuChatItems[subMenu])
				{
					chatItem.SetButtonInteractive(interactive);
				}
			}
		}

		private IEnumerator ChatCooldownCoroutine()
		{
			SetButtonsInteractive(false);
			yield return new WaitForSeconds(ChatCooldownSeconds);

			// Restore controller selection
			_selection.ResetSelection();
			_selection.SetSelection(_selection.CurrentItem);

			// Re-enable the buttons only if the menu is still open; otherwise they stay disabled
			// until it is opened again.
			SetButtonsInteractive(Toggle.value);

			// Cleared last, so the buttons are restored before other code sees that the cooldown
			// has ended.
			_chatCooldownCoroutine = null;
		}

		// Input device change

		private void OnControlSchemesChanged(InputControlScheme schemes)
		{
			bool isController = InputController.Instance.IsController;

			// Mouse/touch shows the clickable toggle and a controller shows the stick-button icon
			// instead; both are hidden when ToggleEnabled is false.
			Toggle.gameObject.SetActive(!isController && ToggleEnabled);
			ToggleControllerIcon.enabled = isController && ToggleEnabled;

			if (isController && _currentlyHoveredItem != null)
			{
				_selection.SetSelection(_currentlyHoveredItem.GetComponent<UIControllerSelectionItem>());
			}
		}
	}
}
