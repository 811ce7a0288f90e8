/*
 * Drives the hero shelf: a sliding tray with character, inventory and journal panels and a row of
 * turn-taker tabs that choose whose creature the panels show. Open and Close switch the panels,
 * their interactive elements, the dismiss-to-map button and audio, then hand the slide animation
 * to ScrollingShelf, with Begin and End messages around it. Update polls input each frame to open,
 * close or switch panels, and closes a shelf opened in Auto mode once its drag/equip reference
 * count falls to zero and no card is waiting to equip. Start registers the players and the king,
 * selects the local player's creature, then hides everything. It relies on _heroTabSelection,
 * which InitSingletonInstance caches.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity {
	public class HeroShelfController : MonoBehaviourSingleton<HeroShelfController> {
		#region Message
		/// <summary>
		/// Messages broadcast around the shelf's life: OpenBegin carries the open type,
		/// ActivateShelfInfoPanel carries the panel that became active, and the End messages are
		/// sent from the slide animation's completion callbacks.
		/// </summary>
		public static class Message {
			public class OpenBegin : IMessage<OpenBegin, HeroShelfController, HeroShelfOpenType> { }
			public class ActivateShelfInfoPanel : IMessage<ActivateShelfInfoPanel, HeroShelfInfoPanel> { }
			public class OpenEnd : IMessage<OpenEnd, HeroShelfController> { }
	
			public class CloseBegin : IMessage<CloseBegin, HeroShelfController> { }
			public class CloseEnd : IMessage<CloseEnd, HeroShelfController> { }
		}
		#endregion
	
		public HeroShelf ScrollingShelf;
		/// <summary>
		/// Player tabs fill from index 4 minus the player count, and the last entry is reserved for
		/// the king (see RegisterPlayers and RegisterKing).
		/// </summary>
		public ITurnTakerTab[] TurnTakerTabs;
		
		public UIToggle CharacterShelfTab;
		public UIToggle InventoryShelfTab;
		public UIToggle JournalShelfTab;
		
		public GameObject ShelfBackground;

		/// <summary>
		/// Sprite tabs shown instead of the clickable toggles while a controller scheme is active.
		/// </summary>
		public UISprite ControllerCharacterShelfTab; 
		public UISprite ControllerInventoryShelfTab;
		public UISprite ControllerJournalShelfTab;
	
		public ShelfCharacterPanel ShelfCharacterPanel;
		public ShelfInventoryPanel ShelfInventoryPanel;
		public ShelfJournalPanel ShelfJournalPanel;

		public GameObject HeroTabPanel;

		public UIShowHideTween ShowHideTween;

		[SerializeField] private FMODAudioEvent _openShelfAudio;
		[SerializeField] private FMODAudioEvent _closeShelfAudio;
		[SerializeField] private FMODAudioEvent _tabChangedAudio;
	
		private MessageRegister _messageRegister;
	
		private Creature _currentCreature;
		private UIControllerSelection _heroTabSelection;
		private HeroShelfOpenType _openType;

		/// <summary>
		/// Set to 1 by an Auto open, raised by drag/equip starts and lowered by their ends while
		/// the open type is Auto. For example, after an Auto open a DragCardEnd brings it to 0 and
		/// the next Update closes the shelf, while a StartEquipCard in between keeps it at 1 until
		/// EndEquipCard.
		/// </summary>
		private int _autoOpenRefCount;
		private bool _enabled;
		private HeroShelfInfoPanel _activeShelfInfoPanel;
		/// <summary>
		/// Panel that was active when an Auto open began; it is restored once the auto close
		/// finishes.
		/// </summary>
		private HeroShelfInfoPanel _autoOpenLastShelfInfoPanel;
		/// <summary>
		/// -1 means no dismiss action is registered with UIDismissToMapButton.
		/// </summary>
		private int _dismissId = -1;
		
		public bool ShowingLocalPlayerCreature { get { return _currentCreature == Game.Instance.LocalPlayer.Creature; } }

		/// <summary>
		/// Disabling an open shelf closes it first, because Close returns early once _enabled is
		/// false. NonInteractive opens are left open. The value is mirrored into PlayerInput's
		/// hero-shelf input flag.
		/// </summary>
		public bool ShelfEnabled {
			get { return _enabled; }
			set {
				if(_enabled != value) {
					if(Opened && !value && _openType != HeroShelfOpenType.NonInteractive) {
						Close();
					}
					InteractionEnabled = _enabled = value;
				}
			}
		}

		/// <summary>
		/// Backed by PlayerInput rather than a field here, so code elsewhere that changes that flag
		/// also changes what this controller reacts to.
		/// </summary>
		private bool InteractionEnabled {
			get { return PlayerInput.Instance.HeroShelfInputEnabled; }
			set { PlayerInput.Instance.SetHeroShelfInputEnabled(value); }
		}

		public bool Opened { get; private set; }

		// When you activate an info panel on the tray, this is what you (re)open to.
		public HeroShelfInfoPanel ActiveShelfInfoPanel { get { return _activeShelfInfoPanel; } }

		/// <summary>
		/// Shows either the controller sprite tabs or the toggle tabs, makes only the matching
		/// panel's object active, and for that panel sets its toggle, shows or hides the hero tab
		/// row, and sends ActivateShelfInfoPanel. Passing None deactivates all three panels and
		/// sends no message. The remembered panel is stored even when the shelf is closed, so a
		/// later Open shows it.
		/// </summary>
		public void ActivateShelfInfoPanel(HeroShelfInfoPanel activePanel) {
			_activeShelfInfoPanel = activePanel;

			var activeInfoPanel = _activeShelfInfoPanel;

			var controllerActive = InputController.Instance.IsController;

			// The toggle's parent object is hidden so the whole mouse tab, not just the toggle,
			// disappears.
			CharacterShelfTab.transform.parent.gameObject.SetActive(!controllerActive);
			InventoryShelfTab.transform.parent.gameObject.SetActive(!controllerActive);
			JournalShelfTab.transform.parent.gameObject.SetActive(!controllerActive);

			ControllerCharacterShelfTab.gameObject.SetActive(controllerActive);
			ControllerInventoryShelfTab.gameObject.SetActive(controllerActive);
			ControllerJournalShelfTab.gameObject.SetActive(controllerActive);
			
			if(ShelfCharacterPanel != null) {
				ShelfCharacterPanel.gameObject.SetActive(activeInfoPanel == HeroShelfInfoPanel.Character);
				if(activeInfoPanel == HeroShelfInfoPanel.Character) {
                    HeroTabPanel.SetActive(true);
					// Hero tab selection is only usable while input is enabled and the shelf is
					// open.
					_heroTabSelection.SetEnabled(InteractionEnabled && Opened);
					if(CharacterShelfTab != null) {
						CharacterShelfTab.value = true;
					}
					HeroShelfController.Message.ActivateShelfInfoPanel.Send(HeroShelfInfoPanel.Character);
                }
			}
		
			if(ShelfInventoryPanel != null) {
				ShelfInventoryPanel.gameObject.SetActive(activeInfoPanel == HeroShelfInfoPanel.Inventory);
				if(activeInfoPanel == HeroShelfInfoPanel.Inventory) {
					HeroTabPanel.SetActive(true);
					_heroTabSelection.SetEnabled(InteractionEnabled && Opened);
					if(InventoryShelfTab != null) {
						InventoryShelfTab.value = true;
					}
					HeroShelfController.Message.ActivateShelfInfoPanel.Send(HeroShelfInfoPanel.Inventory);
				}
			}
		
			if(ShelfJournalPanel != null) {
				ShelfJournalPanel.gameObject.SetActive(activeInfoPanel == HeroShelfInfoPanel.Journal);
				if(activeInfoPanel == HeroShelfInfoPanel.Journal) {
					// The journal is not per hero, so the hero tab row is hidden and its selection
					// disabled.
					HeroTabPanel.SetActive(false);
					_heroTabSelection.SetEnabled(false);
					if(JournalShelfTab != null) {
						JournalShelfTab.value = true;
					}
					HeroShelfController.Message.ActivateShelfInfoPanel.Send(HeroShelfInfoPanel.Journal);
				}
			}	
		}
	
		public override void InitSingletonInstance() {
			Log.Trace(LogTag.UI, "HeroShelfController.InitSingletonInstance");
			// Cached once here; ActivateShelfInfoPanel, SetCreature and Update dereference it
			// without a null check.
			_heroTabSelection = HeroTabPanel.GetComponent<UIControllerSelection>();
			
			_messageRegister = new MessageRegister();
			// Card drag and equip messages feed the auto-open reference count; the registrations
			// last until DestroySingletonInstance clears them.
			_messageRegister.Add<PlayerInput.Message.DragCardStart, Card>(OnDragCardStart);
			_messageRegister.Add<PlayerInput.Message.DragCardEnd, Card>(OnDragCardEnd);
			_messageRegister.Add<UICardSlot.Message.StartEquipCard, Card>(OnStartEquipCard);
			_messageRegister.Add<UICardSlot.Message.EndEquipCard, Card>(OnEndEquipCard);
			_messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnInputControlSchemesChanged);
			// Combat and perils menus share the same handlers, so either kind of encounter can
			// hide and re-show the shelf.
			_messageRegister.Add<CombatMenu.Message.Activate, bool, bool>(OnEncounterActivate);
			_messageRegister.Add<CombatMenu.Message.Deactivate, bool, bool>(OnEncounterDeactivate);
			_messageRegister.Add<PerilsMenuController.Message.Activate, bool, bool>(OnEncounterActivate);
			_messageRegister.Add<PerilsMenuController.Message.Deactivate, bool, bool>(OnEncounterDeactivate);
		}

		private void OnEncounterActivate(bool encounterForced, bool localPlayerInEncounter) {
			// Only forced encounters move the shelf out of the way; the tween hides the whole
			// shelf without changing Opened.
			if(encounterForced) {
				ShowHideTween.Hide();
			}
		}

		private void OnEncounterDeactivate(bool encounterForced, bool localPlayerInEncounter) {
			if(encounterForced) {
				ShowHideTween.Show();
			}
		}

		void Start() {
			// Tabs must be registered before SetCreature below, which picks the tab whose
			// TurnTakerId matches the creature.
			RegisterPlayers(Game.Instance.PlayersInTurnOrder);
		
			// The king tab is used outside the prologue, and in the prologue only with three or
			// more players; otherwise the last tab is hidden.
			if(!Game.Instance.IsPrologue || Game.Instance.PlayersInTurnOrder.Count >= 3) {
				RegisterKing(Game.Instance.King);
			} else {
				HideKingTab();
			}
			HeroTabPanel.SetActive(true);
			Log.Trace(LogTag.UI, "HeroShelfController.Start SetCreature({0})", Game.Instance.LocalPlayer.Creature);
			SetCreature(Game.Instance.LocalPlayer.Creature);
			// The shelf starts closed, with Character as the panel the first Open shows, and with
			// input off until ShelfEnabled turns it on.
			ActivateShelfInfoPanel(HeroShelfInfoPanel.Character);
			InteractionEnabled = false;
			HidePanels();
		}
	
		public override void DestroySingletonInstance() {
			_messageRegister.Clear();
			_messageRegister = null;
		}
	
		void RegisterPlayers(List<Player> playerList) {
			// Unused leading tabs are hidden so players line up against the king's tab. With 3
			// players, tab 0 is hidden and players go into tabs 1, 2 and 3.
			int tabsToDestroy = 4 - Game.Instance.Players.Count;
			for(int i = 0; i < tabsToDestroy; ++i) {
				TurnTakerTabs[i].gameObject.SetActive(false);
			}

			foreach(var p in playerList) {
				ITurnTakerTab tab = TurnTakerTabs[tabsToDestroy++];
				tab.RegisterTurnTaker(p);
			}
		}
	
		void RegisterKing(NPC npc) {
			// Only a King is registered; any other NPC leaves the last tab active but without a
			// turn taker.
			if(npc is King) {
				ITurnTakerTab tab = TurnTakerTabs[TurnTakerTabs.Length - 1];
				tab.RegisterTurnTaker(npc.GetTurnTaker());
			}
		}
	
		void HideKingTab() {
			TurnTakerTabs[TurnTakerTabs.Length - 1].gameObject.SetActive(false);
		}
	
		void DismissToMap() {
			Close();
		}
	
		/// <summary>
		/// Ignored while already open, and ignored while the shelf is disabled unless the open is
		/// NonInteractive. Opened is set and OpenBegin is sent only after the slide has been
		/// started. OpenEnd and onComplete run from ScrollingShelf's completion, so with no
		/// ScrollingShelf neither happens.
		/// </summary>
		public void Open(HeroShelfOpenType ot = HeroShelfOpenType.Manual, HeroShelfInfoPanel infoPanelToOpen = HeroShelfInfoPanel.None, HeroShelfOpenDistance od = HeroShelfOpenDistance.Full, System.Action onComplete = null) {
			if(Opened || (!ShelfEnabled && ot != HeroShelfOpenType.NonInteractive)) {
				return;
			}

			if(InputController.Instance.IsController) {
				ControllerInventoryShelfTab.gameObject.SetActive(true);
				ControllerJournalShelfTab.gameObject.SetActive(true);
			}
		
			_openType = ot;
			// An Auto open resets the reference count to 1 and remembers the current panel so
			// Update can restore it after closing.
			if(_openType == HeroShelfOpenType.Auto) {
				// if automatic
				_autoOpenRefCount = 1;
				_autoOpenLastShelfInfoPanel = ActiveShelfInfoPanel;
			}

			if(_openType != HeroShelfOpenType.NonInteractive) {
				// Registered one depth below this panel so the dismiss catcher sits just beneath
				// the shelf; the returned id is needed to clear it in Close.
				_dismissId = MonoBehaviourSingleton<UIDismissToMapButton>.Instance.EnableWithDismissAction(GetComponent<UIPanel>().depth - 1, () => {
					Close();
				});
			}
		
			if(infoPanelToOpen != HeroShelfInfoPanel.None) {
				ActivateShelfInfoPanel(infoPanelToOpen);
			}

			if(ShelfBackground != null) {
				ShelfBackground.SetActive(true);
			}
		
			if(ShelfCharacterPanel != null) {
				ShelfCharacterPanel.gameObject.SetActive(_activeShelfInfoPanel == HeroShelfInfoPanel.Character);
				ShelfCharacterPanel.SetInteractiveElementsEnabled(true);
			}
		
			if(ShelfInventoryPanel != null) {
                ShelfInventoryPanel.gameObject.SetActive(_activeShelfInfoPanel == HeroShelfInfoPanel.Inventory);
				ShelfInventoryPanel.SetInteractiveElementsEnabled(true);
			}

            if (ShelfJournalPanel != null)
            {
                ShelfJournalPanel.gameObject.SetActive(_activeShelfInfoPanel == HeroShelfInfoPanel.Journal);
                ShelfJournalPanel.SetInteractiveElementsEnabled(true);
            }

			if(HeroTabPanel != null) {
				HeroTabPanel.SetActive(_activeShelfInfoPanel != HeroShelfInfoPanel.Journal);
			}

			if(_heroTabSelection != null) {
				// Opened is still false at this point, so this check uses only InteractionEnabled
				// and the journal rule.
				_heroTabSelection.SetEnabled(InteractionEnabled && _activeShelfInfoPanel != HeroShelfInfoPanel.Journal);
			}

			if(ScrollingShelf != null) {
				_openShelfAudio.Play(transform);
				var secondAction = SimpleTransaction.Create(() => {
					if(onComplete != null) {
						onComplete();
					}
					HeroShelfController.Message.OpenEnd.Send(this, LogTag.UI);
				});
				ScrollingShelf.Open(od, secondAction);
			}

			Opened = true;
			HeroShelfController.Message.OpenBegin.Send(this, ot, LogTag.UI);
		}
	
		/// <summary>
		/// When the shelf is not open or is disabled, the callback still runs at once, so callers
		/// can rely on it firing. Opened is cleared first so repeated calls during the slide return
		/// early.
		/// </summary>
		public void Close(System.Action onCompleteAction = null) {
			if(!Opened || !ShelfEnabled) {
				if(onCompleteAction != null) {
					onCompleteAction();
				}
				return;
			}

			Opened = false;

			ControllerInventoryShelfTab.gameObject.SetActive(false);
			ControllerJournalShelfTab.gameObject.SetActive(false);
        
			HeroShelfController.Message.CloseBegin.Send(this, LogTag.UI);
			if(_heroTabSelection != null) {
				_heroTabSelection.SetEnabled(false);
			}
			if(ShelfCharacterPanel != null) {
				ShelfCharacterPanel.SetInteractiveElementsEnabled(false);
			}
			if(ShelfInventoryPanel != null) {
				ShelfInventoryPanel.SetInteractiveElementsEnabled(false);
			}
			if(ShelfJournalPanel != null) {
				ShelfJournalPanel.SetInteractiveElementsEnabled(false);
			}
			// After the slide, CloseEnd and the caller's callback run before the view is reset to
			// the local player's creature and the panels are hidden. A panel the callback
			// activates is therefore hidden again, but stays remembered for the next Open.
			ScrollingShelf.Close(() => {
				HeroShelfController.Message.CloseEnd.Send(this, LogTag.UI);
				if(onCompleteAction != null) {
					onCompleteAction();
				}
				Log.Trace(LogTag.UI, "HeroShelfController.Close SetCreature({0})", Game.Instance.LocalPlayer.Creature);
				SetCreature(Game.Instance.LocalPlayer.Creature);
				HidePanels();
			});

			_closeShelfAudio.Play(transform);
		
			// Releases the dismiss action registered by Open, if any, and marks it as cleared.
			if(_dismissId != -1) {
				MonoBehaviourSingleton<UIDismissToMapButton>.Instance.ClearDismissAction(_dismissId);
				_dismissId = -1;
			}
		}
	
		/// <summary>
		/// Setting the creature already shown does nothing. Otherwise each tab's toggle is set to
		/// on only for the tab whose TurnTakerId matches, that tab becomes the controller
		/// selection, and the character and inventory panels are pointed at the creature.
		/// </summary>
		public void SetCreature(Creature creature) {
			Log.Trace(LogTag.UI, "Hero Shelf SetCreature({0})", creature);
			if(_currentCreature == creature) {
				Log.Trace(LogTag.UI, "    Already set to _currentCreature, returning.");
				return;
			}
		
			_currentCreature = creature;

			Log.Trace(LogTag.UI, "    Setting Tab:");

			foreach(var tab in TurnTakerTabs) {
				tab.Toggle.Start();
				tab.Toggle.value = tab.TurnTakerId == creature.TurnTakerId;

				if(tab.TurnTakerId == creature.TurnTakerId) {
					Log.Trace(LogTag.UI, "    Found Tab, calling SetSelection");
					_heroTabSelection.SetSelection(tab.GetComponent<UIControllerSelectionItem>());
				}
			}
		
			if(ShelfCharacterPanel != null) {
				ShelfCharacterPanel.SetCreature(creature);
			}

			if(ShelfInventoryPanel != null) {
				ShelfInventoryPanel.SetCreature(creature);
			}
		}

		void Update() {
			// Recomputed every frame, so this overrides any enabled state set elsewhere while the
			// shelf is open or closed.
			_heroTabSelection.SetEnabled(InteractionEnabled && Opened 
																	 && _activeShelfInfoPanel != HeroShelfInfoPanel.Journal);

			if(!ShelfEnabled) {
				return;
			}
			// if automatic and the _autoOpenRefCounter zeros out
			if(Opened && _openType == HeroShelfOpenType.Auto && _autoOpenRefCount <= 0 && ShelfInventoryPanel != null
				&& ShelfInventoryPanel.CardWaitingToEquip == null)
			{
				// automatically close the window
				System.Action onClose = null;
				// Closing an auto-opened shelf puts back the panel that was active before it
				// opened.
				if(_autoOpenLastShelfInfoPanel != HeroShelfInfoPanel.None) {
					onClose = () => { ActivateShelfInfoPanel(_autoOpenLastShelfInfoPanel); };
				}
				Close(onClose);
			} else if(InputController.Instance.IsController) {
				// Controller input is ignored while ReadyCard is held, so shelf buttons don't fire
				// during card readying.
				if(InteractionEnabled && !InputController.Instance.CurrentActions.ReadyCard.IsPressed) {
					if(Opened) {
						if(InputController.Instance.CurrentActions.CloseHeroShelf.WasPressed) {
							Close();
						} else if(InputController.Instance.CurrentActions.HeroShelf.WasPressed) {
							// Pressing the button of the panel already shown closes the shelf;
							// pressing another switches to that panel.
							if(ActiveShelfInfoPanel == HeroShelfInfoPanel.Character) {
								Close();
							} else {
								ActivateShelfInfoPanel(HeroShelfInfoPanel.Character);
							}
						} else if(InputController.Instance.CurrentActions.Inventory.WasPressed) {
							if(ActiveShelfInfoPanel == HeroShelfInfoPanel.Inventory) {
								Close();
							} else {
								ActivateShelfInfoPanel(HeroShelfInfoPanel.Inventory);
							}
						} else if(InputController.Instance.CurrentActions.Journal.WasPressed) {
							if(ActiveShelfInfoPanel == HeroShelfInfoPanel.Journal) {
								Close();
							} else {
								ActivateShelfInfoPanel(HeroShelfInfoPanel.Journal);
							}
						}
					} else {
						// With a controller, only the hero shelf button opens a closed shelf,
						// always to Character.
						if(InputController.Instance.CurrentActions.HeroShelf.WasPressed) {
							Open(HeroShelfOpenType.Manual, HeroShelfInfoPanel.Character);
						}
					}
				}
			} else if(InteractionEnabled) {
				if(Opened) {
					if(InputController.Instance.CurrentActions.HeroShelf.WasPressed) {
						if(ActiveShelfInfoPanel == HeroShelfInfoPanel.Character) {
							Close();
						} else {
							ActivateShelfInfoPanel(HeroShelfInfoPanel.Character);
						}
					} else if(InputController.Instance.CurrentActions.Inventory.WasPressed) {
						if(ActiveShelfInfoPanel == HeroShelfInfoPanel.Inventory) {
							Close();
						} else {
							ActivateShelfInfoPanel(HeroShelfInfoPanel.Inventory);
						}
					} else if(InputController.Instance.CurrentActions.Journal.WasPressed) {
						if(ActiveShelfInfoPanel == HeroShelfInfoPanel.Journal) {
							Close();
						} else {
							ActivateShelfInfoPanel(HeroShelfInfoPanel.Journal);
						}
					}
				} else {
					// With mouse and keyboard, any of the three buttons opens the shelf straight
					// to its panel.
					HeroShelfInfoPanel open = HeroShelfInfoPanel.None;

					if(InputController.Instance.CurrentActions.HeroShelf.WasPressed) {
						open = HeroShelfInfoPanel.Character;
					} else if(InputController.Instance.CurrentActions.Inventory.WasPressed) {
						open = HeroShelfInfoPanel.Inventory;
					} else if(InputController.Instance.CurrentActions.Journal.WasPressed) {
						open = HeroShelfInfoPanel.Journal;
					}

					if(open != HeroShelfInfoPanel.None) {
						Open(HeroShelfOpenType.Manual, open);
					}
				}
			}
		}

		public void ShelfCharacterTabPressed() {
			ShelfTabPressed(HeroShelfInfoPanel.Character);
		}

		public void ShelfInventoryTabPressed() {
			ShelfTabPressed(HeroShelfInfoPanel.Inventory);
		}

		public void ShelfJournalTabPressed() {
			ShelfTabPressed(HeroShelfInfoPanel.Journal);
		}

		/// <summary>
		/// The panel is activated first, so a closed shelf opens to it. Pressing the active panel's
		/// tab on an open shelf closes it, and any other tab only switches the panel and plays the
		/// tab sound.
		/// </summary>
		void ShelfTabPressed(HeroShelfInfoPanel panel) {
			if(!ShelfEnabled) {
				return;
			}

			var originalPanel = _activeShelfInfoPanel;

			ActivateShelfInfoPanel(panel);
			if(!Opened) {
				Open();
			} else if(originalPanel == ActiveShelfInfoPanel) {
				Close();
			} else {
				_tabChangedAudio.Play(transform);
			}
		}

		public void HeroTabChanged() {
			// Reads the active toggle of toggle group 1, the hero tab group. A switch happens only
			// when that tab's creature differs from the one shown, and the sound is skipped on the
			// first assignment.
			var activeToggle = UIToggle.GetActiveToggle(1);
			if(activeToggle != null) {
				var hero = activeToggle.gameObject.GetComponent<ITurnTakerTab>();
				if(hero != null && hero.TurnTaker != null && _currentCreature != hero.TurnTaker.Creature) {
					if(_currentCreature != null) {
						_tabChangedAudio.Play(transform);
					}
					Log.Trace(LogTag.UI, "HeroShelfController.HeroTabChanged SetCreature({0})", hero.TurnTaker.Creature);
					SetCreature(hero.TurnTaker.Creature);
				}
			}
		}

		#region drag events (press only)
		
		/// <summary>
		/// Any press or drag on the shelf turns an Auto open into Manual, so Update stops
		/// auto-closing it.
		/// </summary>
		public void OnDragStart() { 
			OnShelfPressedOrDragged();
		}

		public void OnDrag() { 
			OnShelfPressedOrDragged();
		}

		public void OnDragEnd() {
			OnShelfPressedOrDragged();
		}
	
		public void OnPress(bool press) {
			OnShelfPressedOrDragged();
		}
		
		#endregion
	
		#region card drag/equip count
		/// <summary>
		/// Counts change only while the open type is Auto; after a switch to Manual they are
		/// ignored.
		/// </summary>
		void OnDragCardStart(Card c) {
			if(_openType == HeroShelfOpenType.Auto) {
				++_autoOpenRefCount;
			}
		}

		void OnDragCardEnd(Card c) {
			if(_openType == HeroShelfOpenType.Auto) {
				--_autoOpenRefCount;
			}
		}

		void OnStartEquipCard(Card c) {
			if(_openType == HeroShelfOpenType.Auto) {
				++_autoOpenRefCount;
			}
		}

		void OnEndEquipCard(Card c) {
			if(_openType == HeroShelfOpenType.Auto) {
				--_autoOpenRefCount;
			}
		}
		#endregion
	
		public void OnShelfPressedOrDragged() { // onpress changes shelf to Manual mode
			_openType = HeroShelfOpenType.Manual;
		}

		/// <summary>
		/// Deactivates every panel object but keeps _activeShelfInfoPanel, so the next Open
		/// restores the same panel.
		/// </summary>
		void HidePanels() {
			ControllerInventoryShelfTab.gameObject.SetActive(false);
			ControllerJournalShelfTab.gameObject.SetActive(false);

			if(ShelfBackground != null) {
				ShelfBackground.SetActive(false);
			}
			if(ShelfCharacterPanel != null) {
				ShelfCharacterPanel.gameObject.SetActive(false);
			}
			if(ShelfInventoryPanel != null) {
				ShelfInventoryPanel.gameObject.SetActive(false);
			}
			if(ShelfJournalPanel != null) {
				ShelfJournalPanel.gameObject.SetActive(false);
			}
			if(HeroTabPanel != null) {
				HeroTabPanel.SetActive(false);
			}
			if(_heroTabSelection != null) {
				_heroTabSelection.SetEnabled(false);
			}
		}

		void OnInputControlSchemesChanged( InputControlScheme scheme ) {
			// Re-applying the current panel swaps between toggle tabs and controller tabs. The
			// inventory and journal controller tabs stay visible only while the shelf is open.
			ActivateShelfInfoPanel(ActiveShelfInfoPanel);
			var controllerActive = InputController.Instance.IsController;

			ControllerInventoryShelfTab.gameObject.SetActive(controllerActive && Opened);
			ControllerJournalShelfTab.gameObject.SetActive(controllerActive && Opened);
		}
	}
}
