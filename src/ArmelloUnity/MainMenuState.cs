/*
 * Runs the main-menu screen as a state in a UI state machine: buttons for singleplayer,
 * multiplayer and options open small submenus, and the other buttons switch to other states or
 * quit. A submenu opens by sliding the rows below it down by a fixed number of label rows while
 * its own buttons fade in. When that tween flow completes, the buttons become interactive,
 * controller navigation links are spliced in and the submenu state is recorded. Closing reverses
 * the tweens and rebuilds the top-level navigation. StateEnter subscribes all click handlers and
 * StateExit removes them, so the two must stay paired. Update drives the controller selection
 * highlight and the tooltip text.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class MainMenuState : UIState
	{
		/// <summary>
		/// Vertical spacing of one label row, in local units; submenu open and close offsets are
		/// multiples of it (for example 28 * 3 = 84 for options).
		/// </summary>
		const int SINGLE_LABEL_LINE_SPACING = 28;
		/// <summary>
		/// Row count used for the multiplayer submenu offset, and added to 2 for the singleplayer
		/// offset (2 + 2 = 4 rows, so 112 units).
		/// </summary>
		public const int MultiplayerItemCount = 2;
		public UILabel					TooltipLabel;

		/// <summary>
		/// The indented fields below each top-level button are the submenu buttons it reveals;
		/// Start hides them with alpha 0 and makes them non-interactive.
		/// </summary>
		public UILabelButton			SingleplayerButton;
			public  UILabelButton			ContinueButton;
			public  UILabelButton			PrologueButton;
		    public  UILabelButton			NewSingleplayerGameButton;
			public  UILabelButton			CustomGameButton;
			public	GameObject				PrologueProgress;
			public	UILabel					PrologueProgressLabel;
			public	UIParticleSystemController	ProloguePulseParticles;
			public	UIParticleSystemController	SinglePlayerPulseParticles;

		public UILabelButton			MultiplayerButton;
			public UILabelButton			MultiplayerSkirmishButton;
			public UILabelButton			MultiplayerRankedButton;
			public UILabelButton			MultiplayerLocalButton;
			public  UILabelButton			MultiplayerDebugButton;

		public UILabelButton			OptionsButton;
			public  UILabelButton			OptionsVideoAudioButton;
			public  UILabelButton			OptionsGameplayButton;
			public  UILabelButton			OptionsControlsButton;
			
		public UILabelButton			CardGalleryButton;
			public GameObject				NewCardsInGallery;

		public UILabelButton			GameGuideButton;
		public UILabelButton			CreditsButton;
		public UILabelButton			QuitButton;

			
		/// <summary>
		/// Highlight that follows the controller selection; only its y is tweened, see
		/// MoveSelectionHighlightToNewItemPosition.
		/// </summary>
		public UISprite					SelectionSprite;
		public TweenConfig				SelectionSpriteMovementTweenConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);

		public float					DistanceToMoveLabels = 56;
		public  float					LabelFadeOpacity = 0.5f;
		public	TweenConfig				LabelFadeOutConfig = new TweenConfig(0.1f, GoEaseType.CubicIn);
		public  TweenConfig				LabelFadeInConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);
		public  TweenConfig				LabelMoveDownConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);
		public  TweenConfig				LabelMoveUpConfig = new TweenConfig(0.1f, GoEaseType.CubicIn);

		/// <summary>
		/// Sound played whenever a submenu is closed through CloseCurrentSubMenuAndMoveSelection,
		/// whether by controller navigation or the Back icon.
		/// </summary>
		public FMODAudioEvent			BackPressed;
		
		/// <summary>
		/// Panel whose alpha is tweened to fade the whole menu in or out instead of flying it.
		/// </summary>
		UIPanel							_panel;
		
		/// <summary>
		/// Controller navigation graph; each Configure method rewires its items' Top and Bottom
		/// links.
		/// </summary>
		UIControllerSelection			_mainMenuSelection;
		/// <summary>
		/// Last controller item Update reacted to; a difference from _mainMenuSelection.CurrentItem
		/// means the selection moved.
		/// </summary>
		UIControllerSelectionItem		_currentSelectionItem;
		/// <summary>
		/// At most one submenu is open at a time; this only changes inside tween completion
		/// handlers, so it lags the animation.
		/// </summary>
		SubMenuState					_subMenuState;
		/// <summary>
		/// The single open or close animation in flight; click handlers ignore input while it is
		/// Running, and a new flow destroys the old one first.
		/// </summary>
		GoTweenFlow						_submenuTweenFlow;

		/// <summary>
		/// Local positions of the singleplayer submenu buttons captured in Start, restored each
		/// time that submenu opens.
		/// </summary>
		Vector3							_continueButtonPosition;
		Vector3							_prologueButtonPosition;
		Vector3							_newGameButtonPosition;
		Vector3							_customGameButtonPosition;
		bool							_onOpeningItem;
		/// <summary>
		/// Controller items of the open submenu; empty means no submenu. Update closes the submenu
		/// when the selection lands outside this list, and CloseCurrentSubMenuAndMoveSelection
		/// reads its first and last entries.
		/// </summary>
		List<UIControllerSelectionItem> _itemsInCurrentSection;

		/// <summary>
		/// Handle for the Back navigation icon, or Invalid when none is shown; it prevents the icon
		/// from being added twice.
		/// </summary>
		UINavigationItemInstanceId		_backButtonId;
		/// <summary>
		/// Object whose tooltip is showing, so UpdateTooltipText can skip repeated work for the
		/// same object.
		/// </summary>
		GameObject						_currentTooltipGameObject;
		/// <summary>
		/// True until the first StateExit; StateEnter uses it to run one-time setup such as
		/// counting prologue progress.
		/// </summary>
		bool							_firstEnter = true;
		/// <summary>
		/// Set on every StateEnter; Update uses it to run the fly-in once transitions have
		/// finished.
		/// </summary>
		bool							_firstFrame = true;
		/// <summary>
		/// Chooses between flying the menu out and fading it on exit; StateEnter fades it back in
		/// when it was not hidden, then resets this to true.
		/// </summary>
		bool							_hideMenuOnExit = true;

		/// <summary>
		/// Number of completed prologue acts, counted once on first entry; 0 triggers the pulse
		/// particles and 0 or the total hides the progress label.
		/// </summary>
		int								_prologueProgress;
		int								_totalPrologueCount;

		/// <summary>
		/// Caches the panel and selection components used throughout. The list is created here so
		/// Update and the Configure methods never see it as null.
		/// </summary>
		void Awake()
		{
			base.Awake();

			_panel = GetComponent<UIPanel>();
			_mainMenuSelection = GetComponent<UIControllerSelection>();

			_itemsInCurrentSection = new List<UIControllerSelectionItem>();
			_totalPrologueCount = 4;
		}

		/// <summary>
		/// Records the submenu button positions and hides those buttons before any input, then
		/// builds the top-level navigation graph with no submenu open.
		/// </summary>
		void Start()
		{
			_continueButtonPosition = ContinueButton.gameObject.transform.localPosition;
			ContinueButton.IsInteractive = false;
			ContinueButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			_prologueButtonPosition = PrologueButton.gameObject.transform.localPosition;
			PrologueButton.IsInteractive = false;
			PrologueButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			_newGameButtonPosition = NewSingleplayerGameButton.gameObject.transform.localPosition;
			NewSingleplayerGameButton.IsInteractive = false;
			NewSingleplayerGameButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			_customGameButtonPosition = CustomGameButton.gameObject.transform.localPosition;
			CustomGameButton.IsInteractive = false;
			CustomGameButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			OptionsVideoAudioButton.IsInteractive = false;
			OptionsVideoAudioButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			OptionsGameplayButton.IsInteractive = false;
			OptionsGameplayButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			OptionsControlsButton.IsInteractive = false;
			OptionsControlsButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			MultiplayerSkirmishButton.IsInteractive = false;
			MultiplayerSkirmishButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			MultiplayerRankedButton.IsInteractive = false;
			MultiplayerRankedButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			MultiplayerLocalButton.IsInteractive = false;
			MultiplayerLocalButton.gameObject.GetComponent<UIWidget>().alpha = 0.0f;

			ConfigureMainMenuSelectionForMainMenu();
			_subMenuState = SubMenuState.None;
		}

		/// <summary>
		/// Has two phases. While frontend transitions are running, the menu waits. After that, it
		/// tracks the controller selection or, with mouse and keyboard, the hovered object to drive
		/// the highlight and tooltip.
		/// </summary>
		void Update()
		{
			if (IsCurrentState)
			{
				// ProcessTransitions returns true while a transition is still in progress. Only
				// after it returns false does the first frame fly the menu in and hide the top
				// panel.
				if (!MonoBehaviourSingleton<FrontendManager>.Instance.ProcessTransitions())
				{
					if (_firstFrame)
					{
						MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);
						MonoBehaviourSingleton<FrontendManager>.Instance.TopPanel.BroadcastMessage("OnHide");
						_firstFrame = false;
					}
				}
				else
				{
					// If we've just transitioned from the non-direct start pos on the first enter frame, disable it
					if (_firstFrame && _firstEnter)
					{
						// On the very first entry, if a transition is running, the menu is snapped
						// straight to the fly-in start position rather than waiting.
						transform.localPosition = MonoBehaviourSingleton<FrontendManager>.Instance.FlyTopPos;
						_firstFrame = false;
					}
					return;
				}
			}

			if (MonoBehaviourSingleton<InputController>.Instance.IsController)
			{
				if (_mainMenuSelection.CurrentItem != _currentSelectionItem)
				{
					// Selection changes are deferred while a submenu tween runs;
					// _currentSelectionItem stays stale, so the change is picked up on a later
					// frame once the flow finishes.
					if (_submenuTweenFlow == null || _submenuTweenFlow.state != GoTweenState.Running)
					{
						_currentSelectionItem = _mainMenuSelection.CurrentItem;
						if (_onOpeningItem)
						{
							_onOpeningItem = false;
						}

						// Moving the controller off the open submenu's items, for example down
						// past its last entry, collapses that submenu instead of just moving the
						// highlight.
						if (_itemsInCurrentSection.Count > 0 && !_itemsInCurrentSection.Contains(_currentSelectionItem))
						{
							CloseCurrentSubMenuAndMoveSelection();
						}
						else
						{
							MoveSelectionHighlightToNewItemPosition(_currentSelectionItem.transform.localPosition);
						}
						
						UpdateTooltipText(_currentSelectionItem.gameObject);
					}
				}
			}
			else if (MonoBehaviourSingleton<InputController>.Instance.IsMouseAndKeyboard)
			{
				// With mouse and keyboard the tooltip follows whatever is hovered; an object that
				// is not a menu button clears it.
				UpdateTooltipText(UICamera.hoveredObject);
			}
		}

		/// <summary>
		/// Resets per-entry state, wires every click handler and the navigation icons, and
		/// announces entry with the EnterMainMenu message. Re-entries from other states also clear
		/// singleplayer gameplay modifiers and drop the background blur that StateExit enabled.
		/// </summary>
		public override void StateEnter()
		{
			base.StateEnter();
			_firstFrame = true;

			if(!_firstEnter)
			{
				MonoBehaviourSingleton<MetaGame>.Instance.ClearSingleplayerGameplayModifiers();
				MonoBehaviourSingleton<FrontendBackgroundCameraPostEffects>.Instance.DisableBlur();
			}
			else
			{
				// Counts completed acts by casting 0..3 to PrologueAct. For example, acts 0 and 1
				// done gives 2, and the singleplayer submenu later shows "2/4".
				_prologueProgress = 0;

				for (int i = 0; i < 4; i++)
				{
					PrologueAct act = (PrologueAct)i;
					if (MonoBehaviourSingleton<PlayerSaveData>.Instance.CheckPrologueActCompleted(act))
					{
						_prologueProgress++;
					}
				}

				if (_prologueProgress == 0)
				{
					SinglePlayerPulseParticles.Play();
				}
			}

			if (!_hideMenuOnExit)
			{
				TweenMainMenuOpacity(1.0f, LabelFadeInConfig);
				_hideMenuOnExit = true;
			}

			// Recomputes the gallery's new-cards badge on every entry, since returning from other
			// states may change card data.
			OnRefreshCardGalleryNewIcon();

			// Each += here needs a matching -= in StateExit; otherwise the handler would be added
			// again on the next entry and fire more than once per click.
			UIEventListener.Get(MultiplayerButton.gameObject).onClick += OnMultiplayerSelect;
			UIEventListener.Get(MultiplayerSkirmishButton.gameObject).onClick += OnMultiplayerSkirmishSelect;
			UIEventListener.Get(MultiplayerDebugButton.gameObject).onClick += OnMultiplayerDebugSelect;
			// The debug multiplayer button is visible only in debug builds, though it remains in
			// the controller navigation cycle.
			MultiplayerDebugButton.gameObject.SetActive (UnityEngine.Debug.isDebugBuild);
			UIEventListener.Get(OptionsButton.gameObject).onClick += OnOptionsSelect;
			UIEventListener.Get(OptionsVideoAudioButton.gameObject).onClick += OnVideoAudioOptionsSelect;
			UIEventListener.Get(OptionsGameplayButton.gameObject).onClick += OnGameplayOptionsSelect;
			UIEventListener.Get(OptionsControlsButton.gameObject).onClick += OnControlOptionsSelect;
			UIEventListener.Get(CardGalleryButton.gameObject).onClick += OnCardGallerySelect;
			UIEventListener.Get(GameGuideButton.gameObject).onClick += OnGameGuideSelect;
			UIEventListener.Get(CreditsButton.gameObject).onClick += OnCreditsSelect;
			UIEventListener.Get(SingleplayerButton.gameObject).onClick += OnSingleplayerSelect;
			UIEventListener.Get(NewSingleplayerGameButton.gameObject).onClick += OnNewSingleplayerGameSelect;
			UIEventListener.Get(PrologueButton.gameObject).onClick += OnPrologueSelect;
			UIEventListener.Get(CustomGameButton.gameObject).onClick += OnCustomGameSelect;
			QuitButton.Label.gameObject.SetActive(true);
			UIEventListener.Get(QuitButton.gameObject).onClick += OnQuitSelect;

			// An invalid save is cleared before HasSaveGame is queried below, so Continue is never
			// enabled for it.
			if (!MonoBehaviourSingleton<PlayerSaveData>.Instance.IsValidSaveGame())
			{
				MonoBehaviourSingleton<PlayerSaveData>.Instance.ClearSaveGame();
			}

			// Continue is interactive on entry only when the singleplayer submenu is still open
			// and a save exists; otherwise the submenu's completion handler sets it.
			ContinueButton.IsInteractive = (_subMenuState == SubMenuState.Singleplayer && MonoBehaviourSingleton<PlayerSaveData>.Instance.HasSaveGame());
			UIEventListener.Get(ContinueButton.gameObject).onClick += OnContinueSelect;

			// Restores the highlight to the remembered controller item at once, without a tween,
			// when returning to the menu.
			if (MonoBehaviourSingleton<InputController>.Instance.IsController && _currentSelectionItem != null)
			{
				SelectionSprite.transform.localPosition = _currentSelectionItem.transform.localPosition;
			}

			_mainMenuSelection.SetEnabled(true);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_SELECT, "Select");

			// Re-entering with a submenu still open must bring back the Back icon, because
			// StateExit cleared all icons.
			if (_subMenuState != SubMenuState.None)
			{
				ShowBackControllerIcon();
			}

			IMessage<Message.EnterMainMenu>.Send();
			MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.SetFriendsStatus (StringTable.Strings.MP_MSG_STATUS_OTHER);
		}

		public override void StateExit()
		{
			// Cleared before anything else, so every later StateEnter takes the re-entry path.
			_firstEnter = false;

			base.StateExit();
			UIEventListener.Get(SingleplayerButton.gameObject).onClick -= OnSingleplayerSelect;
			UIEventListener.Get(NewSingleplayerGameButton.gameObject).onClick -= OnNewSingleplayerGameSelect;
			UIEventListener.Get(PrologueButton.gameObject).onClick -= OnPrologueSelect;
			UIEventListener.Get(ContinueButton.gameObject).onClick -= OnContinueSelect;
			UIEventListener.Get(CustomGameButton.gameObject).onClick -= OnCustomGameSelect;
			UIEventListener.Get(MultiplayerButton.gameObject).onClick -= OnMultiplayerSelect;
			UIEventListener.Get(MultiplayerSkirmishButton.gameObject).onClick -= OnMultiplayerSkirmishSelect;
			UIEventListener.Get(MultiplayerDebugButton.gameObject).onClick -= OnMultiplayerDebugSelect;
			UIEventListener.Get(OptionsButton.gameObject).onClick -= OnOptionsSelect;
			UIEventListener.Get(CardGalleryButton.gameObject).onClick -= OnCardGallerySelect;
			UIEventListener.Get(GameGuideButton.gameObject).onClick -= OnGameGuideSelect;
			UIEventListener.Get(CreditsButton.gameObject).onClick -= OnCreditsSelect;
			UIEventListener.Get(QuitButton.gameObject).onClick -= OnQuitSelect;
			UIEventListener.Get(OptionsVideoAudioButton.gameObject).onClick -= OnVideoAudioOptionsSelect;
			UIEventListener.Get(OptionsGameplayButton.gameObject).onClick -= OnGameplayOptionsSelect;
			UIEventListener.Get(OptionsControlsButton.gameObject).onClick -= OnControlOptionsSelect;

			// Either flies the menu out to the top position or only fades its panel; the fade is
			// paired with the fade-in in StateEnter.
			if (_hideMenuOnExit)
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyTopPos);
			}
			else
			{
				TweenMainMenuOpacity(0.0f, LabelFadeOutConfig);
			}

			// ClearIcons below removes the Back icon as well, so the handle is reset here to let
			// ShowBackControllerIcon add it again later.
			_backButtonId = UINavigationItemInstanceId.Invalid;

			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
			MonoBehaviourSingleton<FrontendBackgroundCameraPostEffects>.Instance.EnableBlur();

			SetInputEnabled(false);
		}

		/// <summary>
		/// Extends the base input toggle to the controller selection, so controller navigation
		/// stops along with other input.
		/// </summary>
		public override void SetInputEnabled(bool enabled)
		{
			base.SetInputEnabled(enabled);

			_mainMenuSelection.SetEnabled(enabled);
		}

		/// <summary>
		/// Shows the badge if any card enabled in the gallery reports a negative
		/// GetAddToHandCount(); for example, one such card among many is enough. Cards not enabled
		/// in the gallery are ignored.
		/// </summary>
		void OnRefreshCardGalleryNewIcon()
		{
			bool anyNewCards = false;
			IEnumerable<CardAsset> cards = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetDerivedAssets<CardAsset>();
			foreach (CardAsset card in cards) {
				if (!card.EnableInCardGallery)
					continue;
				anyNewCards = anyNewCards || (card.GetAddToHandCount () < 0);
			}

			NewCardsInGallery.SetActive (anyNewCards);
		}

		/// <summary>
		/// Toggles the singleplayer submenu. If another submenu is open, that one is closed first
		/// and this one opens in its completion callback, so the two animations never overlap.
		/// </summary>
		void OnSingleplayerSelect( GameObject go )
		{
			// Ignoring clicks while a flow runs keeps the relative row offsets from stacking and
			// leaving rows displaced.
			if (_submenuTweenFlow != null && _submenuTweenFlow.state == GoTweenState.Running)
			{
				return;
			}

			if (_subMenuState == SubMenuState.None)
			{
				OnSingleplayerOpen();
			}
			else if (_subMenuState == SubMenuState.Singleplayer)
			{
				OnSingleplayerExit(null);
			}
			else
			{
				CloseCurrentSubMenu(() =>
				{
					OnSingleplayerOpen();
				});
			}
		}

		/// <summary>
		/// Plays the reveal: rows from Multiplayer downward slide down four label rows while the
		/// four singleplayer buttons fade in. Interactivity and navigation are applied only once
		/// the flow completes.
		/// </summary>
		void OnSingleplayerOpen()
		{
			ShowBackControllerIcon();
			SinglePlayerPulseParticles.StopAndClear();

			// With no prologue act done, the pulse moves from the singleplayer button to the
			// prologue button to point the player at it.
			if (_prologueProgress == 0)
			{
				ProloguePulseParticles.Play();
			}

			// Progress is shown only part-way through: at 0 of 4 or 4 of 4 it is hidden, and at 2
			// it reads "2/4".
			if (_prologueProgress == _totalPrologueCount || _prologueProgress == 0)
			{
				PrologueProgress.gameObject.SetActive(false);
			}
			else
			{
				PrologueProgress.gameObject.SetActive(true);
				PrologueProgressLabel.text = string.Format("{0}/{1}",_prologueProgress, _totalPrologueCount);
			}

			if (_submenuTweenFlow != null)
			{
				_submenuTweenFlow.destroy();
			}

			// Snaps the submenu buttons back to their Start positions before they fade in.
			ContinueButton.gameObject.transform.localPosition = _continueButtonPosition;
			PrologueButton.gameObject.transform.localPosition = _prologueButtonPosition;
			NewSingleplayerGameButton.gameObject.transform.localPosition = _newGameButtonPosition;
			CustomGameButton.gameObject.transform.localPosition = _customGameButtonPosition;

			_submenuTweenFlow = new GoTweenFlow();

			// Configuration of controller navigation and arrow sprite on complete handler
			_submenuTweenFlow.setOnCompleteHandler( tween => {

				// Continue becomes selectable only with a save;
				// ConfigureMainMenuSelectionForSingleplayer skips it in navigation under the same
				// condition.
				ContinueButton.IsInteractive = MonoBehaviourSingleton<PlayerSaveData>.Instance.HasSaveGame();
				PrologueButton.IsInteractive = true;
				NewSingleplayerGameButton.IsInteractive = true;
				CustomGameButton.IsInteractive = true;

				ConfigureMainMenuSelectionForSingleplayer();

				_subMenuState = SubMenuState.Singleplayer;
				_onOpeningItem = true;

			});

			// Menu items going down to make room for singleplayer items
			int totalItemCount = 2 + MultiplayerItemCount;
			// Offset is Vector3.down * 28 * 4, that is 112 units, which leaves room for the four
			// singleplayer rows.
			_submenuTweenFlow.insert(0.0f, TweenItemsToMoveForSingleplayer(Vector3.down * SINGLE_LABEL_LINE_SPACING * totalItemCount, LabelMoveDownConfig));

			// Increase opacity of singleplayer items
			_submenuTweenFlow.insert(0.0f, TweenSingleplayerItemsOpacity(1, LabelFadeInConfig));

			// Start
			_submenuTweenFlow.play();

		}

		/// <summary>
		/// Disables the submenu buttons at once, then fades them out while the lower rows move back
		/// up by the same 112 units. On completion it restores top-level navigation on the
		/// Singleplayer button and runs onComplete, which is how one submenu chains into another.
		/// </summary>
		void OnSingleplayerExit(Action onComplete)
		{
			HideBackControllerIcon();
			ContinueButton.IsInteractive = false;
			PrologueButton.IsInteractive = false;
			NewSingleplayerGameButton.IsInteractive = false;
			CustomGameButton.IsInteractive = false;
			ProloguePulseParticles.StopAndClear();

			// Hands the attention pulse back to the top-level singleplayer button when no prologue
			// act is done.
			if (_prologueProgress == 0)
			{
				SinglePlayerPulseParticles.Play();
			}

			if (_submenuTweenFlow != null)
			{
				_submenuTweenFlow.destroy();
			}

			// Menu items moving up to take up space of singleplayer items
			int totalItemCount = 2 + MultiplayerItemCount;
			_submenuTweenFlow = new GoTweenFlow();
			_submenuTweenFlow.insert(0.0f, TweenSingleplayerItemsOpacity(0.0f, LabelFadeOutConfig));
			_submenuTweenFlow.insert(0.0f, TweenItemsToMoveForSingleplayer(Vector3.up * SINGLE_LABEL_LINE_SPACING * totalItemCount, LabelMoveUpConfig));
			_submenuTweenFlow.setOnCompleteHandler(tween => {

				ConfigureMainMenuSelectionForMainMenu();
				// Rebuilding the graph clears items, so the selection is set back to the parent
				// button explicitly.
				_mainMenuSelection.SetSelection(SingleplayerButton.GetComponent<UIControllerSelectionItem>());

				_subMenuState = SubMenuState.None;
				_itemsInCurrentSection.Clear();

				if (onComplete != null)
				{
					onComplete();
				}
			});

			_submenuTweenFlow.play();
		}

		/// <summary>
		/// An existing save triggers a confirmation prompt, and the game starts only from the
		/// confirm callback; with no save it starts immediately.
		/// </summary>
		void OnNewSingleplayerGameSelect(GameObject go)
		{
			if (MonoBehaviourSingleton<PlayerSaveData>.Instance.HasSaveGame())
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.ShowPrompt(
					StringTable.Strings.UI_ASK_NEW_SINGLEPLAYER_CLEAR_SESSION,
					() =>
					{ 
						MonoBehaviourSingleton<MetaGame>.Instance.StartSingleplayerGame();
					});				
			} 
			else 
			{
				MonoBehaviourSingleton<MetaGame>.Instance.StartSingleplayerGame();
			}
		}

		void OnPrologueSelect(GameObject go)
		{
			StateMachine.ChangeState<GameIntroTextState>();
		}

		void OnContinueSelect( GameObject go )
		{
			MonoBehaviourSingleton<ContinuePanel>.Instance.Open();
		}

		/// <summary>
		/// Same save check as a new game, but the confirm callback is the frontend's custom-start
		/// method itself.
		/// </summary>
		void OnCustomGameSelect( GameObject go )
		{
			if (MonoBehaviourSingleton<PlayerSaveData>.Instance.HasSaveGame())
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.ShowPrompt(
					StringTable.Strings.UI_ASK_NEW_SINGLEPLAYER_CLEAR_SESSION,
					MonoBehaviourSingleton<FrontendManager>.Instance.CustomStartGame
				);
			} 
			else 
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.CustomStartGame();
			}
		}

		/// <summary>
		/// Same toggle and chaining rules as OnSingleplayerSelect, applied to the multiplayer
		/// submenu.
		/// </summary>
		void OnMultiplayerSelect( GameObject go )
		{
			if (_submenuTweenFlow != null && _submenuTweenFlow.state == GoTweenState.Running)
			{
				return;
			}

			if (_subMenuState == SubMenuState.None)
			{
				OnMultiplayerOpen();
			}
			else if (_subMenuState == SubMenuState.Multiplayer)
			{
				OnMultiplayerExit(null);
			}
			else
			{
				CloseCurrentSubMenu(() =>
				{
					OnMultiplayerOpen();
				});
			}
		}

		/// <summary>
		/// Rows from Options downward slide down 28 * 2 = 56 units while the multiplayer buttons
		/// fade in. Only the skirmish button becomes interactive and is added to navigation.
		/// </summary>
		void OnMultiplayerOpen()
		{
			ShowBackControllerIcon();

			if (_submenuTweenFlow != null)
			{
				_submenuTweenFlow.destroy();
			}

			_submenuTweenFlow = new GoTweenFlow();

			// Configuration of controller navigation and arrow sprite on complete handler
			_submenuTweenFlow.setOnCompleteHandler(tween => 
			{
				MultiplayerSkirmishButton.IsInteractive = true;
				ConfigureMainMenuSelectionForMultiplayer();
				_subMenuState = SubMenuState.Multiplayer;
				_onOpeningItem = true;
			});

			// Menu items going down to make room for multiplayer item
			_submenuTweenFlow.insert(0.0f, TweenItemsToMoveForMultiplayer(Vector3.down * SINGLE_LABEL_LINE_SPACING * MultiplayerItemCount, LabelMoveDownConfig));

			// Increase opacity of multiplayer item
			_submenuTweenFlow.insert(0.0f, TweenMultiplayerItemsOpacity(1, LabelFadeInConfig));

			// Start
			_submenuTweenFlow.play();
		}

		/// <summary>
		/// Reverses OnMultiplayerOpen with a 56-unit upward move, then returns selection to the
		/// Multiplayer button and runs onComplete.
		/// </summary>
		void OnMultiplayerExit(Action onComplete)
		{
			HideBackControllerIcon();
			MultiplayerSkirmishButton.IsInteractive = false;
			MultiplayerRankedButton.IsInteractive = false;
			MultiplayerLocalButton.IsInteractive = false;

			if (_submenuTweenFlow != null)
			{
				_submenuTweenFlow.destroy();
			}

			_submenuTweenFlow = new GoTweenFlow();
			// Menu items moving up to take up space of multiplayer item
			_submenuTweenFlow.insert(0.0f, TweenMultiplayerItemsOpacity(0.0f, LabelFadeOutConfig));
			_submenuTweenFlow.insert(0.0f, TweenItemsToMoveForMultiplayer(Vector3.up * SINGLE_LABEL_LINE_SPACING * MultiplayerItemCount, LabelMoveUpConfig));
			_submenuTweenFlow.setOnCompleteHandler(tween => {

				ConfigureMainMenuSelectionForMainMenu();
				_mainMenuSelection.SetSelection(MultiplayerButton.GetComponent<UIControllerSelectionItem>());

				_subMenuState = SubMenuState.None;
				_itemsInCurrentSection.Clear();

				if (onComplete != null)
				{
					onComplete();
				}
			});

			_submenuTweenFlow.play();
		}

		void OnMultiplayerSkirmishSelect( GameObject go )
		{
			MonoBehaviourSingleton<MetaGame>.Instance.StartMultiplayer(false);
		}

		void OnMultiplayerDebugSelect( GameObject go )
		{
			MonoBehaviourSingleton<MetaGame>.Instance.StartMultiplayer(true);
		}

		void OnVideoAudioOptionsSelect( GameObject go )
		{
			StateMachine.ChangeState<AVOptionsState>();
		}

		/// <summary>
		/// Context is set on the target state before the switch, so that state sees the frontend
		/// context when it enters.
		/// </summary>
		void OnGameplayOptionsSelect( GameObject go )
		{
			GameplayOptionsState optionsSate = StateMachine.GetState<GameplayOptionsState>();
			optionsSate.Context = GameplayModifierMenuContext.Frontend;
			StateMachine.ChangeState<GameplayOptionsState>();
		}

		void OnControlOptionsSelect( GameObject go )
		{
			StateMachine.ChangeState<PCControlsOptionsState>();
		}

		/// <summary>
		/// Same toggle and chaining rules as the other submenu buttons, applied to options.
		/// </summary>
		void OnOptionsSelect( GameObject go )
		{
			if (_submenuTweenFlow != null && _submenuTweenFlow.state == GoTweenState.Running)
			{
				return;
			}

			if (_subMenuState == SubMenuState.None)
			{
				OnOptionsOpen();
			}
			else if (_subMenuState == SubMenuState.Options)
			{
				OnOptionsExit(null);
			}
			else
			{
				CloseCurrentSubMenu(() =>
				{
					OnOptionsOpen();
				});
			}
		}

		/// <summary>
		/// Rows from Card Gallery downward slide 28 * 3 = 84 units down while the three options
		/// buttons fade in; navigation is spliced in on completion.
		/// </summary>
		void OnOptionsOpen()
		{
			ShowBackControllerIcon();

			if (_submenuTweenFlow != null)
			{
				_submenuTweenFlow.destroy();
			}

			_submenuTweenFlow = new GoTweenFlow();

			// Configuration of controller navigation and arrow sprite on complete handler
			_submenuTweenFlow.setOnCompleteHandler(tween => 
			{
				OptionsVideoAudioButton.IsInteractive = true;
				OptionsGameplayButton.IsInteractive = true;
				OptionsControlsButton.IsInteractive = true;
					
				ConfigureMainMenuSelectionForOptions();

				_subMenuState = SubMenuState.Options;
				_onOpeningItem = true;

			});

			// Menu items going down to make room for options items
			_submenuTweenFlow.insert(0.0f, TweenItemsToMoveForOptions(Vector3.down * SINGLE_LABEL_LINE_SPACING * 3, LabelMoveDownConfig));

			// Increase opacity of option items
			_submenuTweenFlow.insert(0.0f, TweenOptionsItemsOpacity(1, LabelFadeInConfig));

			// Start
			_submenuTweenFlow.play();
		}

		/// <summary>
		/// Reverses OnOptionsOpen with an 84-unit upward move, then returns selection to the
		/// Options button and runs onComplete.
		/// </summary>
		void OnOptionsExit(Action onComplete)
		{
			HideBackControllerIcon();
			OptionsVideoAudioButton.IsInteractive = false;
			OptionsGameplayButton.IsInteractive = false;
			OptionsControlsButton.IsInteractive = false;

			if (_submenuTweenFlow != null)
			{
				_submenuTweenFlow.destroy();
			}

			// Menu items moving up to take up space of options items
			_submenuTweenFlow = new GoTweenFlow();
			_submenuTweenFlow.insert(0.0f, TweenOptionsItemsOpacity(0.0f, LabelFadeOutConfig));
			_submenuTweenFlow.insert(0.0f, TweenItemsToMoveForOptions(Vector3.up * SINGLE_LABEL_LINE_SPACING * 3, LabelMoveUpConfig));
			_submenuTweenFlow.setOnCompleteHandler(tween => {

				ConfigureMainMenuSelectionForMainMenu();
				_mainMenuSelection.SetSelection(OptionsButton.GetComponent<UIControllerSelectionItem>());

				_subMenuState = SubMenuState.None;
				_itemsInCurrentSection.Clear();

				if (onComplete != null)
				{
					onComplete();
				}
			});

			_submenuTweenFlow.play();
		}

		void OnCardGallerySelect( GameObject go )
		{
			StateMachine.ChangeState<CardGalleryState>();
		}

		void OnGameGuideSelect( GameObject go )
		{
			StateMachine.ChangeState<GameGuideState>();
		}

		void OnCreditsSelect( GameObject go )
		{
			StateMachine.ChangeState<CreditsState>();
		}

		void OnQuitSelect( GameObject go )
		{
			MonoBehaviourSingleton<App>.Instance.Quit();
		}

		/// <summary>
		/// Each TweenItemsToMoveFor method moves, by the given offset, every top-level row below
		/// its submenu's parent button, the debug button included. Open and close pass opposite
		/// vectors so the rows return to where they began.
		/// </summary>
		GoTweenFlow TweenItemsToMoveForOptions(Vector3 tweenDistance, TweenConfig config)
		{
			var goTweenConfig = config.MakeGoTweenConfig();
			goTweenConfig.addTweenProperty (new PositionTweenProperty (tweenDistance, true, true));

			GoTweenFlow motionFlow = new GoTweenFlow ();
			motionFlow.insert (0.0f, Go.to (CardGalleryButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert (0.0f, Go.to (GameGuideButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert (0.0f, Go.to (CreditsButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert (0.0f, Go.to (QuitButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert (0.0f, Go.to (MultiplayerDebugButton.transform, config.Duration, goTweenConfig));

			return motionFlow;
		}

		/// <summary>
		/// Each Tween...ItemsOpacity method tweens the alpha of its submenu's buttons to the given
		/// value in parallel: 1 on open, 0 on close.
		/// </summary>
		GoTweenFlow TweenOptionsItemsOpacity(float alpha, TweenConfig config)
		{
			var goTweenConfig = config.MakeGoTweenConfig();
			goTweenConfig.addTweenProperty(new FloatTweenProperty("alpha", alpha));

			GoTweenFlow opacityFlow = new GoTweenFlow();
			opacityFlow.insert(0.0f, Go.to(OptionsVideoAudioButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));
			opacityFlow.insert(0.0f, Go.to(OptionsGameplayButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));
			opacityFlow.insert(0.0f, Go.to(OptionsControlsButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));

			return opacityFlow;
		}

		GoTweenFlow TweenItemsToMoveForMultiplayer(Vector3 tweenDistance, TweenConfig config)
		{
			var goTweenConfig = config.MakeGoTweenConfig();
			goTweenConfig.addTweenProperty(new PositionTweenProperty(tweenDistance, true, true));

			GoTweenFlow motionFlow = new GoTweenFlow();
			motionFlow.insert(0.0f, Go.to(OptionsButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(CardGalleryButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(GameGuideButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(CreditsButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(QuitButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(MultiplayerDebugButton.transform, config.Duration, goTweenConfig));

			return motionFlow;
		}

		GoTweenFlow TweenMultiplayerItemsOpacity(float alpha, TweenConfig config)
		{
			var goTweenConfig = config.MakeGoTweenConfig();
			goTweenConfig.addTweenProperty(new FloatTweenProperty("alpha", alpha));

			GoTweenFlow opacityFlow = new GoTweenFlow();
			opacityFlow.insert(0.0f, Go.to(MultiplayerSkirmishButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));
			opacityFlow.insert(0.0f, Go.to(MultiplayerRankedButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));

			return opacityFlow;
		}

		GoTweenFlow TweenItemsToMoveForSingleplayer(Vector3 tweenDistance, TweenConfig config)
		{
			var goTweenConfig = config.MakeGoTweenConfig();
			goTweenConfig.addTweenProperty(new PositionTweenProperty(tweenDistance, true, true));

			GoTweenFlow motionFlow = new GoTweenFlow();
			motionFlow.insert(0.0f, Go.to(MultiplayerButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(OptionsButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(CardGalleryButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(GameGuideButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(CreditsButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(QuitButton.transform, config.Duration, goTweenConfig));
			motionFlow.insert(0.0f, Go.to(MultiplayerDebugButton.transform, config.Duration, goTweenConfig));

			return motionFlow;
		}
		 
		GoTweenFlow TweenSingleplayerItemsOpacity(float alpha, TweenConfig config)
		{
			var goTweenConfig = config.MakeGoTweenConfig();
			goTweenConfig.addTweenProperty(new FloatTweenProperty("alpha", alpha));

			GoTweenFlow opacityFlow = new GoTweenFlow();
			opacityFlow.insert(0.0f, Go.to(ContinueButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));
			opacityFlow.insert(0.0f, Go.to(PrologueButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));
		    opacityFlow.insert(0.0f, Go.to(NewSingleplayerGameButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));
			opacityFlow.insert(0.0f, Go.to(CustomGameButton.gameObject.GetComponent<UIWidget>(), config.Duration, goTweenConfig));

			return opacityFlow;
		}

		/// <summary>
		/// Clears the graph and links the top-level buttons into a wrapping cycle: Singleplayer,
		/// Multiplayer, Options, Card Gallery, Game Guide, Credits, Quit, Debug, then back to
		/// Singleplayer. Every close handler calls it, which also undoes any links a submenu
		/// configuration changed.
		/// </summary>
		void ConfigureMainMenuSelectionForMainMenu()
		{
			var singleplayerUIItem = SingleplayerButton.GetComponent<UIControllerSelectionItem>();
			var multiplayerUIItem =  MultiplayerButton.GetComponent<UIControllerSelectionItem>();
			var debugUIItem = MultiplayerDebugButton.GetComponent<UIControllerSelectionItem>();
			var optionsUIItem = OptionsButton.GetComponent<UIControllerSelectionItem>();
			var cardGalleryUIItem = CardGalleryButton.GetComponent<UIControllerSelectionItem>();
			var gameGuideUIItem = GameGuideButton.GetComponent<UIControllerSelectionItem>();
			var creditsUIItem = CreditsButton.GetComponent<UIControllerSelectionItem>();

			_mainMenuSelection.ClearItems();

			singleplayerUIItem.Top = debugUIItem;
			singleplayerUIItem.Bottom = multiplayerUIItem;
			_mainMenuSelection.AddItem(singleplayerUIItem);

			multiplayerUIItem.Top = singleplayerUIItem;
			multiplayerUIItem.Bottom = optionsUIItem;
			_mainMenuSelection.AddItem(multiplayerUIItem);

			optionsUIItem.Top = multiplayerUIItem;
			optionsUIItem.Bottom = cardGalleryUIItem;
			_mainMenuSelection.AddItem(optionsUIItem);

			cardGalleryUIItem.Top = optionsUIItem;
			cardGalleryUIItem.Bottom = gameGuideUIItem;
			_mainMenuSelection.AddItem(cardGalleryUIItem);

			gameGuideUIItem.Top = cardGalleryUIItem;
			gameGuideUIItem.Bottom = creditsUIItem;
			_mainMenuSelection.AddItem(gameGuideUIItem);

			creditsUIItem.Top = gameGuideUIItem;
			var quitUIItem = QuitButton.GetComponent<UIControllerSelectionItem>();
			creditsUIItem.Bottom = quitUIItem;
			_mainMenuSelection.AddItem(creditsUIItem);

			quitUIItem.Top = creditsUIItem;
			quitUIItem.Bottom = debugUIItem;
			_mainMenuSelection.AddItem(quitUIItem);

			debugUIItem.Top = quitUIItem;
			debugUIItem.Bottom =  singleplayerUIItem;
			_mainMenuSelection.AddItem(debugUIItem);

			_mainMenuSelection.SetEnabled(true);
		}

		/// <summary>
		/// Splices in without clearing: Options, Video/Audio, Gameplay, Controls, Card Gallery. The
		/// parent button and the row after it are relinked to the submenu, and
		/// _itemsInCurrentSection records the three new items.
		/// </summary>
		void ConfigureMainMenuSelectionForOptions()
		{
			var optionsButtonUIItem = OptionsButton.GetComponent<UIControllerSelectionItem>();
			var videoAudioUIItem = OptionsVideoAudioButton.GetComponent<UIControllerSelectionItem>();
			var gameplayUIItem = OptionsGameplayButton.GetComponent<UIControllerSelectionItem>();
			var controlsUIItem = OptionsControlsButton.GetComponent<UIControllerSelectionItem>();
			var cardGalleryUIItem = CardGalleryButton.GetComponent<UIControllerSelectionItem>();

			optionsButtonUIItem.Bottom = videoAudioUIItem;
			cardGalleryUIItem.Top = controlsUIItem;

			videoAudioUIItem.Top = optionsButtonUIItem;
			videoAudioUIItem.Bottom = gameplayUIItem;
			_mainMenuSelection.AddItem(videoAudioUIItem);

			gameplayUIItem.Top = videoAudioUIItem;
			gameplayUIItem.Bottom = controlsUIItem;
			_mainMenuSelection.AddItem(gameplayUIItem);

			controlsUIItem.Top = gameplayUIItem;
			controlsUIItem.Bottom = cardGalleryUIItem;
			_mainMenuSelection.AddItem(controlsUIItem);

			_mainMenuSelection.SetEnabled(true);

			_itemsInCurrentSection.Clear ();
			_itemsInCurrentSection.Add(videoAudioUIItem);
			_itemsInCurrentSection.Add(gameplayUIItem);
			_itemsInCurrentSection.Add(controlsUIItem);
		}

		/// <summary>
		/// Splices only the skirmish item between Multiplayer and Options, and records it as the
		/// whole section.
		/// </summary>
		void ConfigureMainMenuSelectionForMultiplayer()
		{
			var multiplayerUIItem = MultiplayerButton.GetComponent<UIControllerSelectionItem>();
			var multiplayerSkirmishUIItem = MultiplayerSkirmishButton.GetComponent<UIControllerSelectionItem>();
			var optionsUIItem = OptionsButton.GetComponent<UIControllerSelectionItem>();

			multiplayerUIItem.Bottom = multiplayerSkirmishUIItem;
			optionsUIItem.Top = multiplayerSkirmishUIItem;

			multiplayerSkirmishUIItem.Top = multiplayerUIItem;
			multiplayerSkirmishUIItem.Bottom = optionsUIItem;
			_mainMenuSelection.AddItem(multiplayerSkirmishUIItem);

			_mainMenuSelection.SetEnabled(true);

			_itemsInCurrentSection.Clear ();
			_itemsInCurrentSection.Add(multiplayerSkirmishUIItem);
		}
		 
		/// <summary>
		/// Splices the singleplayer items between Singleplayer and Multiplayer. With a save the
		/// chain is Continue, Prologue, New Game, Custom Game; without one Continue is left out of
		/// both the graph and the section, and Singleplayer links straight to Prologue.
		/// </summary>
		void ConfigureMainMenuSelectionForSingleplayer()
		{
			var singleplayerUIItem = SingleplayerButton.GetComponent<UIControllerSelectionItem>();
			var multiplayerUIItem =  MultiplayerButton.GetComponent<UIControllerSelectionItem>();
			var continueUIItem = ContinueButton.GetComponent<UIControllerSelectionItem>();
			var prologueUIItem = PrologueButton.GetComponent<UIControllerSelectionItem>();
		    var newSingleplayerUIItem = NewSingleplayerGameButton.GetComponent<UIControllerSelectionItem>();
			var customGameUIItem = CustomGameButton.GetComponent<UIControllerSelectionItem>();

			_itemsInCurrentSection.Clear();

			if (MonoBehaviourSingleton<PlayerSaveData>.Instance.HasSaveGame())
			{
				singleplayerUIItem.Bottom = continueUIItem;
				continueUIItem.Top = singleplayerUIItem;
				continueUIItem.Bottom = prologueUIItem;

				_mainMenuSelection.AddItem(continueUIItem);
				_itemsInCurrentSection.Add(continueUIItem);

				prologueUIItem.Top = continueUIItem;
			}
			else
			{
				singleplayerUIItem.Bottom = prologueUIItem;
				prologueUIItem.Top = singleplayerUIItem;
			}

			prologueUIItem.Bottom = newSingleplayerUIItem;

			_mainMenuSelection.AddItem(prologueUIItem);
			_itemsInCurrentSection.Add(prologueUIItem);

			newSingleplayerUIItem.Top = prologueUIItem;

			newSingleplayerUIItem.Bottom = customGameUIItem;
			_mainMenuSelection.AddItem(newSingleplayerUIItem);
			_itemsInCurrentSection.Add(newSingleplayerUIItem);

			customGameUIItem.Top = newSingleplayerUIItem;
			customGameUIItem.Bottom = multiplayerUIItem;
			_mainMenuSelection.AddItem(customGameUIItem);
			_itemsInCurrentSection.Add(customGameUIItem);

			_mainMenuSelection.SetEnabled(true);
		}

		/// <summary>
		/// Keeps the highlight's x and z and takes only the target's y. Existing tweens on the
		/// highlight are killed first so rapid moves don't fight each other.
		/// </summary>
		void MoveSelectionHighlightToNewItemPosition(Vector3 position)
		{
			Vector3 pos = SelectionSprite.transform.localPosition;
			pos.y = position.y;

			Go.killAllTweensWithTarget(SelectionSprite.transform);
			Go.to(SelectionSprite.transform, SelectionSpriteMovementTweenConfig.Duration, SelectionSpriteMovementTweenConfig.MakeGoTweenConfig().addTweenProperty(new PositionTweenProperty(pos, false, true)));
		}

		/// <summary>
		/// Fades the whole panel; killing earlier tweens lets an exit fade and an entry fade
		/// replace each other cleanly.
		/// </summary>
		void TweenMainMenuOpacity(float alpha, TweenConfig tweenConfig)
		{
			Go.killAllTweensWithTarget(_panel);
			Go.to(_panel, tweenConfig.Duration, tweenConfig.MakeGoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", alpha)));
		}

		bool ShowingTopLevelMenu
		{
			get { return _subMenuState == SubMenuState.None; }
		}

		/// <summary>
		/// Closes the open submenu and then places the selection. It is reached when the controller
		/// leaves the section, or from the Back icon, where the selection is still inside the
		/// section.
		/// </summary>
		void CloseCurrentSubMenuAndMoveSelection()
		{
			BackPressed.PlayOneShot();

			UIControllerSelectionItem first = _itemsInCurrentSection[0];
			UIControllerSelectionItem last = _itemsInCurrentSection[_itemsInCurrentSection.Count-1];
			Vector3 tweenPos = Vector3.zero;
			bool onSubMenuItem = _itemsInCurrentSection.Contains(_currentSelectionItem);

			// If the selection arrived by moving down past the last submenu row, the item it moved
			// to will slide up into the first submenu row's place, so that position is used as the
			// highlight target.
			if(_currentSelectionItem.Top == last)
			{
				tweenPos = first.transform.localPosition;
			}

			CloseCurrentSubMenu(() => 
			{
				// When the selection was inside the submenu (Back pressed), the close handler has
				// reset selection to the parent button, so that becomes the current item.
				if(onSubMenuItem)
				{
					_currentSelectionItem = _mainMenuSelection.CurrentItem;
				}
				// Vector3.zero serves as "not set", so the highlight goes to the current item's
				// position as it stands after the rows have moved.
				if(tweenPos.Equals(Vector3.zero))
				{
					tweenPos = _currentSelectionItem.transform.localPosition;
				}

				_mainMenuSelection.SetSelection(_currentSelectionItem);
				MoveSelectionHighlightToNewItemPosition(tweenPos);
			});
		}

		/// <summary>
		/// Dispatches to the exit routine for the open submenu. With no submenu open nothing
		/// happens and onComplete is never called.
		/// </summary>
		void CloseCurrentSubMenu(Action onComplete)
		{
			switch (_subMenuState)
			{
				case SubMenuState.Singleplayer:
				{
					OnSingleplayerExit(onComplete);
					break;
				}
				case SubMenuState.Multiplayer:
				{
					OnMultiplayerExit(onComplete);
					break;
				}
				case SubMenuState.Options:
				{
					OnOptionsExit(onComplete);
					break;
				}
			}
		}

		/// <summary>
		/// The icon is added only once per open submenu; its callback closes the submenu the same
		/// way controller navigation does.
		/// </summary>
		void ShowBackControllerIcon()
		{
			if (_backButtonId == UINavigationItemInstanceId.Invalid)
			{
				_backButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_BACK, "Back", null, CloseCurrentSubMenuAndMoveSelection);
			}
		}

		void HideBackControllerIcon()
		{
			if(_backButtonId != UINavigationItemInstanceId.Invalid)
			{
				MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_backButtonId);
				_backButtonId = UINavigationItemInstanceId.Invalid;
			}
		}

		/// <summary>
		/// Maps each menu button to its tooltip string. Any other object, including null or the
		/// multiplayer buttons without an entry, clears the label and forgets the object, so it is
		/// checked again next time.
		/// </summary>
		void UpdateTooltipText(GameObject selectedGameObject)
		{
			if(_currentTooltipGameObject == selectedGameObject)
			{
				return;
			}

			_currentTooltipGameObject = selectedGameObject;

			if (selectedGameObject == SingleplayerButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_SINGLEPLAYER;
			}
			else if (selectedGameObject == ContinueButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CONTINUE;
			}
			else if (selectedGameObject == PrologueButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_PROLOGUE;
			}
			else if (selectedGameObject == NewSingleplayerGameButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_NEWGAME;
			}
			else if (selectedGameObject == CustomGameButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CUSTOMGAME;
			}
			else if (selectedGameObject == MultiplayerButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_MULTIPLAYER;
			}
			else if (selectedGameObject == MultiplayerSkirmishButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_SKIRMISH;
			}
			else if (selectedGameObject == OptionsButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_OPTIONS;
			}
			else if (selectedGameObject == CardGalleryButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CARDGALLERY;
			}
			else if (selectedGameObject == OptionsControlsButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CHECKOUTYOURCONTROLSCHEME;
			}
			else if (selectedGameObject == OptionsVideoAudioButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_TWEAKYOURSETTINGS;
			}
			else if (selectedGameObject == OptionsGameplayButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_OPTIONS_GAMEPLAY;
			}
			else if (selectedGameObject == CreditsButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CREDITS;
			}
			else if (selectedGameObject == GameGuideButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_GAMEGUIDE;
			}
			else if (selectedGameObject == QuitButton.gameObject)
			{
				TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_QUIT;
			}
			else
			{
				TooltipLabel.text = string.Empty;
				_currentTooltipGameObject = null;
			}
		}

		/// <summary>
		/// Which submenu is open; None means only the top-level rows are showing.
		/// </summary>
		enum SubMenuState
		{
			None,
			Singleplayer,
			Multiplayer,
			Options,
		}

		/// <summary>
		/// Message broadcast at the end of every StateEnter so other code can react to the menu
		/// being entered.
		/// </summary>
		public  class Message
		{
			public class EnterMainMenu : IMessage<EnterMainMenu>
			{
			}
		}
	}
}
