/*
 * Runs the pre-game hero selection screen, where the local player picks a hero, then a ring, then
 * an amulet, and finally confirms ready. The host, or the player in single player, can also step
 * through each AI player in the same way. The current phase is kept in _currentChooseHeroState.
 * Confirming a pick sends a PreGameConfig change request tagged with the phase number, and
 * HandlePlayerSelectionAccepted moves to the next phase only when the reply's tag still matches
 * that phase. Panel changes run as tween flows, and their completion callbacks set the new phase
 * and turn input back on, so input stays disabled while a transition plays. Message handlers are
 * registered in StateEnter and cleared in StateExit, and readiness is sent from a coroutine after
 * every hero's taunt has played.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {
	/// <summary>
	/// A UI state whose panels and details always show the choices of _currentConfiguringPlayer.
	/// That is the local player, except in manual AI mode, where it is each AI player in turn.
	/// </summary>
	public class ChooseHeroState : UIState
	{

		/// <summary>
		/// The cast integer value of each phase is passed to RequestChangePreGameConfig and
		/// compared in the accept and reject handlers, so reordering the members changes which
		/// replies match. None is the value before the fly-in finishes and after exit.
		/// </summary>
		public enum DisplayState
		{
			None,
			ChooseHero,
			ChooseRing,
			ChooseAmulet,
			Ready,
			StartGame
		}

		/// <summary>
		/// Seconds PlayerReadyCoroutine waits after starting every taunt before it sends the ready
		/// message.
		/// </summary>
		private const float POST_BOAST_ANIMATION_DELAY   = 3f;

		public GameObject HeroIconPrefab;
		public GameObject LoadoutIconPrefab;

		/// <summary>
		/// Only RowOffset.y and IconSpacing.x are read, as the row and icon spacing passed to
		/// ArrangeIcons.
		/// </summary>
		public Vector3 RowOffset;
		public Vector3 IconSpacing;

		/// <summary>
		/// Sprite for the extra first icon in each panel, which stands for a random pick and has no
		/// asset assigned.
		/// </summary>
		public string RandomHeroIconSpriteName = "heroselect_RandomShield";
		public string RandomRingIconSpriteName = "heroselect_RandomRing";
		public string RandomAmuletIconSpriteName = "heroselect_Amulet";

		public Transform MultiplayerStatusPanel;
		public Transform HeroMPPanel;

		public UILabel HeroWaitingForPlayers;
		public UILabel UnlockRequirementsLabel;

		public ChooseHeroStatsPanel HeroStatsPanel;
		public ChooseHeroPowerDetailsPanel HeroPowerDetailsPanel;
		public ChooseHeroLoadoutItemPanel ChosenRingDetailsPanel;
		public ChooseHeroLoadoutItemPanel ChosenAmuletDetailsPanel;
		public ChooseHeroBioPanel HeroBioPanel;

		public ChooseHeroDiceController ChooseHeroDiceController;

		public FMODAudioEvent HeroActivatedSound;
		public FMODAudioEvent AmuletActivatedSound;
		public FMODAudioEvent AmuletSelectedSound;
		public FMODAudioEvent RingActivatedSound;
		public FMODAudioEvent RingSelectedSound;
		public FMODAudioEvent ItemLockedSound;
		public FMODAudioEvent ConfirmPressed;
		public FMODAudioEvent BackPressed;

		private bool _heroLockedIn;

		/// <summary>
		/// True while the host is stepping through the AI players by hand. It stops
		/// HandlePlayerHeroChanged from making automatic AI picks, and it changes how Back at the
		/// hero phase and Confirm at Ready behave.
		/// </summary>
		private bool _manualAiSelect;

		/// <summary>
		/// Filled per clan by SubmitHeroSelection for its defaults and again by CreateRingIcons and
		/// CreateAmuletIcons, so they hold whichever query ran last.
		/// </summary>
		private List<LoadoutItemAsset> _ringAssets;
		private List<LoadoutItemAsset> _amuletAssets;

		/// <summary>
		/// Holds the message subscriptions added in StateEnter; clearing it in StateExit and
		/// OnDestroy stops the handlers from running outside this state.
		/// </summary>
		private MessageRegister _messageRegister;

		/// <summary>
		/// Set to a picking phase only inside tween completion callbacks or on Back, so it lags
		/// behind a transition that is still playing.
		/// </summary>
		private ChooseHeroState.DisplayState _currentChooseHeroState;

		public TimerPanel MultiplayerTimerPanel;

		/// <summary>
		/// Sorts heroes so that available ones come first and unavailable ones after, each group in
		/// ascending MenuOrder. For example, an available hero with MenuOrder 5 gets -1 against an
		/// unavailable hero with MenuOrder 1, so it is placed first.
		/// </summary>
		private class HeroAssetMenuOrderComparer : IComparer<HeroAsset>
		{
			public int Compare(HeroAsset a0, HeroAsset a1)
			{
				if (MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.IsHeroAvailable(a0))
				{
					if (MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.IsHeroAvailable(a1))
						return a0.MenuOrder - a1.MenuOrder;

					return -1;
				}
				else
				{
					if (MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.IsHeroAvailable(a1))
						return 1;

					return a0.MenuOrder - a1.MenuOrder;
				}
			}
		}

		/// <summary>
		/// Captured from FlyBotPos on enter and used as the FlyOut target on exit.
		/// </summary>
		private Vector3 _flyOutPos;

		public ChooseHeroState.DisplayState CurrentChooseHeroState
		{
			get
			{
				return this._currentChooseHeroState;
			}
		}

		/// <summary>
		/// Lets scene data saved under the earlier field name still bind to this field.
		/// </summary>
		[FormerlySerializedAs("HeroIconControllerPanel")]
		public AvailableAssetControllerPanel AvailableHeroesPanel;
		public AvailableAssetControllerPanel AvailableRingsPanel;
		public AvailableAssetControllerPanel AvailableAmuletsPanel;

		/// <summary>
		/// PresentNextPanel moves the outgoing panel from screen to exit and the incoming one from
		/// enter to screen. PresentPreviousPanel runs the reverse path, with the current panel
		/// going from screen to enter and the previous one from exit to screen.
		/// </summary>
		public Vector3 AssetPanelEnterPosition;
		public Vector3 AssetPanelScreenPosition;
		public Vector3 AssetPanelExitPosition;

		public GoEaseType AssetPanelOutEaseType;
		public GoEaseType AssetPanelInEaseType;

		public GoEaseType DetailsPanelMovementEaseType;
		/// <summary>
		/// Details panels stack as the phases advance: the newest pick sits at Current, and older
		/// ones shift to Second and then Third. At the amulet phase the hero panel is at Third, the
		/// ring at Second and the amulet at Current.
		/// </summary>
		public Vector3 CurrentDetailsPanelPosition;
		public Vector3 SecondDetailsPanelPosition;
		public Vector3 ThirdDetailsPanelPosition;
		public float DetailsPanelMovementDuration;
		public GameObject TextDescriptionPanel;

		/// <summary>
		/// Rebuilt on each enter in Game.Instance.Players order; this order sets the sequence of
		/// manual AI configuration and decides which player counts as last.
		/// </summary>
		private List<AIPlayer> _aiPlayers;
		/// <summary>
		/// Starts as the local player on each enter. MoveToNextConfiguringHero and
		/// MoveToPreviousConfiguringHero step it through _aiPlayers.
		/// </summary>
		private Player _currentConfiguringPlayer;

		private HeroSelectCameraController _heroSelectCamera;

		/// <summary>
		/// Handles for navigation buttons. The two AI handles are reset to Invalid after removal,
		/// so Back at Ready can tell whether those buttons exist.
		/// </summary>
		private UINavigationItemInstanceId _selectButtonId;
		private UINavigationItemInstanceId _chooseAiHeroesButtonId;
		private UINavigationItemInstanceId _rerollAiHeroesButtonId;

		private void Awake()
		{
			base.Awake();

			_messageRegister = new MessageRegister();
			_heroSelectCamera = Find.SceneObject<HeroSelectCameraController>();
		}

		private void OnDestroy()
		{
			_messageRegister.Clear();
		}

		/// <summary>
		/// Registers the handlers, collects the AI players, wires the three panels to their refresh
		/// and hover callbacks, and builds the hero icons and camera models. The phase stays None
		/// here; OnFlyInEnd brings in the hero panel and sets ChooseHero.
		/// </summary>
		public override void StateEnter()
		{
			base.StateEnter();

			_messageRegister.Add<PreGameConfig.Message.HeroChanged, Player, GameDatabaseAssetId>(HandlePlayerHeroChanged);
			_messageRegister.Add<PlayerSelection.Message.ChangeAccepted, Player, int>(HandlePlayerSelectionAccepted);
			_messageRegister.Add<PlayerSelection.Message.ChangeRejected, Player, int>(HandlePlayerSelectionRejected);
			_messageRegister.Add<PlayerSetup.Message.PlayerChangedGameState, Player>(HandlePlayerChangedGameState);

			_messageRegister.Add<InPlayerSelectionState.Message.CountdownStart>(HandleCountdownStart);
			_messageRegister.Add<InPlayerSelectionState.Message.CountdownTick, int>(HandleCountdownTick);
			_messageRegister.Add<InPlayerSelectionState.Message.CountdownStop>(HandleCountdownStop);

			// Rebuilt on every entry so the list matches the current game's players.
			_aiPlayers = new List<AIPlayer>();
			foreach (Player player in Game.Instance.Players)
			{
				if (player is AIPlayer)
				{
					_aiPlayers.Add((AIPlayer)player);
				}
			}

			_currentConfiguringPlayer = Game.Instance.LocalPlayer;

			AvailableHeroesPanel.Init(OnRefreshSelectedHero, OnHoverOverHeroIcon, OnHoverOutHeroIcon);
			AvailableRingsPanel.Init(OnRefreshSelectedRing, OnHoverOverLoadoutIcon, OnHoverOutLoadoutIcon);
			AvailableAmuletsPanel.Init(OnRefreshSelectedAmulet, OnHoverOverLoadoutIcon, OnHoverOutLoadoutIcon);
			TextDescriptionPanel.SetActive(true);

			// The same sorted list feeds both the icons and the camera models, so the two stay in
			// the same order.
			List<HeroAsset> availableHeroes = GetAvailableHeroes();
			CreateHeroIcons(availableHeroes);

			_heroSelectCamera.SetupModels(availableHeroes);

			_heroSelectCamera.SetEnabled(true);

			UnlockRequirementsLabel.gameObject.SetActive(false);

			_flyOutPos = MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos;

			MultiplayerTimerPanel.Hide();

			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.SendPlayerSetupCountdown();

			MonoBehaviourSingleton<FrontendManager>.Instance.TopPanel.BroadcastMessage("OnShow");
			MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_HERO;

			if (MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
			{
				MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.SetFriendsStatus(StringTable.Strings.MP_MSG_STATUS_PLAYING_SINGLE);
			}
			else
			{
				MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.SetFriendsStatus(StringTable.Strings.MP_MSG_STATUS_PLAYING_MULTI);
			}

			// The navigation buttons and the first phase are added in OnFlyInEnd, not here.
			MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);
		}

		/// <summary>
		/// Undoes StateEnter. It hides the loadout panels, clears the navigation icons and
		/// subscriptions, stops the countdown and flies the screen out to the position saved on
		/// enter.
		/// </summary>
		public override void StateExit()
		{
			base.StateExit();

			// With the phase at None, a late accept or reject tagged with a picking phase no
			// longer matches.
			_currentChooseHeroState = DisplayState.None;

			AvailableRingsPanel.Panel.alpha = 0;
			if (!ChosenRingDetailsPanel.PanelHidden)
			{
				ChosenRingDetailsPanel.HidePanel();
			}
			AvailableAmuletsPanel.Panel.alpha = 0;
			if (!ChosenAmuletDetailsPanel.PanelHidden)
			{
				ChosenAmuletDetailsPanel.HidePanel();
			}

			ChooseHeroDiceController.ResetAndClear();

			_heroSelectCamera.SetEnabled(false);
			_heroSelectCamera.ForceStopParticles();

			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
			_messageRegister.Clear();

			AvailableHeroesPanel.DisableIcons();
			AvailableRingsPanel.DisableIcons();
			AvailableAmuletsPanel.DisableIcons();

			TextDescriptionPanel.SetActive(false);

			_heroSelectCamera.SetEnabled(false);

			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.StopCountdown();
			MultiplayerTimerPanel.Hide();

			MonoBehaviourSingleton<FrontendManager>.Instance.TopPanel.BroadcastMessage("OnHide");

			MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, _flyOutPos);
		}

		/// <summary>
		/// Slides the hero panel in with no outgoing panel. Only in its completion callback does it
		/// add the Select and Back buttons, keep the Select handle for later relabelling, and set
		/// the phase to ChooseHero.
		/// </summary>
		public void OnFlyInEnd()
		{
			// If this happens, we got pumped out already
			if (!this.IsCurrentState) return;

			PresentNextPanel(null, AvailableHeroesPanel, () =>
			{
				AvailableHeroesPanel.SetSelected(GameDatabaseAssetId.Invalid);
				AvailableHeroesPanel.EnableIcons();
				// Make the controller selectable dice visible and the non-selectable ones invisible
				this.ChooseHeroDiceController.ConfigureAvailableDice();
				this.ChooseHeroDiceController.gameObject.SetActive(true);

				_selectButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_SELECT, "Select", null, OnConfirmButtonPressed, UINavigationItemAlignment.Right, InputControlScheme.All);
				MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, OnBackButtonPressed, UINavigationItemAlignment.Left, InputControlScheme.All);

				HeroPowerDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;

				OnRefreshSelectedHero();
				_heroSelectCamera.ConfigureStartingParticles();

				_currentChooseHeroState = DisplayState.ChooseHero;
				_manualAiSelect = false;
			});
		}

		/// <summary>
		/// Starts manual AI configuration. Input stays off until MoveToNextConfiguringHero's panel
		/// transition completes. The AI picks are cleared first, so each AI then chooses from
		/// scratch.
		/// </summary>
		private void OnAISelectButtonPressed()
		{
			MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);
			MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_rerollAiHeroesButtonId);
			_rerollAiHeroesButtonId = UINavigationItemInstanceId.Invalid;
			MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_chooseAiHeroesButtonId);
			_chooseAiHeroesButtonId = UINavigationItemInstanceId.Invalid;
			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.ClearAISelection();
			_manualAiSelect = true;
			MoveToNextConfiguringHero();
		}

		/// <summary>
		/// Moves from the local player to the first AI, or from one AI to the next. At the last AI
		/// the index check leaves the player unchanged. It is called only from the AI select
		/// button, which is added only when at least one AI exists, and from Ready in manual mode
		/// before the last AI. In both cases _aiPlayers[0] exists. For example, with three AIs,
		/// index 1 goes to index 2.
		/// </summary>
		private void MoveToNextConfiguringHero()
		{
			if (_currentConfiguringPlayer == Game.Instance.LocalPlayer)
			{
				_currentConfiguringPlayer = _aiPlayers[0];
				// If it's currently a Controller selectable voice die, turn it off
				// (First time through is the only time there will be a selectable dice)
				if (this.ChooseHeroDiceController.HasSelectableDice)
				{
					this.ChooseHeroDiceController.SetActive(false);
				}
			}
			else
			{
				int currentAiPlayer = _aiPlayers.IndexOf(_currentConfiguringPlayer as AIPlayer);
				if (currentAiPlayer < _aiPlayers.Count - 1)
				{
					_currentConfiguringPlayer = _aiPlayers[currentAiPlayer + 1];
				}
			}
			// A new player starts at the hero phase, so all three details panels are hidden and
			// reset to the front position before the hero panel returns.
			TextDescriptionPanel.SetActive(true);


			HeroPowerDetailsPanel.HidePanel();
			HeroPowerDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;
			ChosenRingDetailsPanel.HidePanel();
			ChosenRingDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;
			ChosenAmuletDetailsPanel.HidePanel();
			ChosenAmuletDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;

			AvailableHeroesPanel.RefreshHeroIconAvailability(_currentConfiguringPlayer);

			// The amulet panel is the one on screen at Ready, so it slides out as the hero panel
			// slides in. Input comes back only when this finishes.
			PresentNextPanel(AvailableAmuletsPanel, AvailableHeroesPanel, () =>
			{
				_currentChooseHeroState = DisplayState.ChooseHero;
				AvailableHeroesPanel.SetSelected(GameDatabaseAssetId.Invalid);
				AvailableHeroesPanel.EnableIcons();
				MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_HERO;
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_SELECT);
				OnRefreshSelectedHero();
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
			});
		}

		/// <summary>
		/// Called from Back at the hero phase while an AI is being configured. It returns to the
		/// previous player's finished choices and lands on their amulet phase. Leaving the first AI
		/// goes back to the local player, remakes the automatic AI picks, replays the other heroes'
		/// taunts and ends manual mode.
		/// </summary>
		private void MoveToPreviousConfiguringHero()
		{
			_heroSelectCamera.DisableModelForPlayer(_currentConfiguringPlayer, false);
			int currentAiPlayer = _aiPlayers.IndexOf(_currentConfiguringPlayer as AIPlayer);
			if (currentAiPlayer == 0)
			{
				_currentConfiguringPlayer = Game.Instance.LocalPlayer;
				MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.MakeAISelections();
				PlayOtherHeroTaunts();
				_manualAiSelect = false;
				if (this.ChooseHeroDiceController.HasSelectableDice)
				{
					this.ChooseHeroDiceController.SetActive(true);
				}
			}
			else
			{
				_currentConfiguringPlayer = _aiPlayers[currentAiPlayer - 1];
			}

			HeroPowerDetailsPanel.ShowPanel();
			ChosenRingDetailsPanel.ShowPanel();
			ChosenAmuletDetailsPanel.ShowPanel();

			// Rebuilds the stack of a completed selection: the hero panel goes to Third, the ring
			// to Second, and the amulet stays at Current.
			TweenDetailsPanelMovement(HeroPowerDetailsPanel, CurrentDetailsPanelPosition, ThirdDetailsPanelPosition);
			TweenDetailsPanelMovement(ChosenRingDetailsPanel, CurrentDetailsPanelPosition, SecondDetailsPanelPosition);
			TweenDetailsPanelMovement(ChosenAmuletDetailsPanel, CurrentDetailsPanelPosition, CurrentDetailsPanelPosition);

			// The stored hero must be selected before CreateRingIcons and CreateAmuletIcons,
			// because both read the clan from AvailableHeroesPanel.SelectedIcon.
			AvailableHeroesPanel.SetSelected(_currentConfiguringPlayer.PreGameConfig.ChosenHeroAssetId);
			AvailableHeroesPanel.RefreshHeroIconAvailability(_currentConfiguringPlayer);

			CreateRingIcons();
			CreateAmuletIcons();

			AvailableRingsPanel.SetSelected(_currentConfiguringPlayer.PreGameConfig.ChosenSignetId);
			AvailableAmuletsPanel.SetSelected(_currentConfiguringPlayer.PreGameConfig.ChosenAmuletId);

			HeroPowerDetailsPanel.UpdateHeroPower(AvailableHeroesPanel.SelectedIcon);
			ChosenRingDetailsPanel.UpdateLoadoutItem(AvailableRingsPanel.SelectedIcon);
			ChosenAmuletDetailsPanel.UpdateLoadoutItem(AvailableAmuletsPanel.SelectedIcon);

			// Slides the hero panel out and the amulet panel back in, following the reverse path.
			PresentPreviousPanel(AvailableHeroesPanel, AvailableAmuletsPanel, () =>
			{
				_currentChooseHeroState = DisplayState.ChooseAmulet;
				AvailableAmuletsPanel.EnableIcons();
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_SELECT);
				MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_AMULET;
				OnRefreshSelectedAmulet();
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
			});
		}

		/// <summary>
		/// Clears the current AI picks and makes new ones for every AI at once, without entering
		/// manual mode.
		/// </summary>
		private void OnAIRerollButtonPressed()
		{
			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.ClearAISelection();
			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.MakeAISelections();
		}

		public void OnHeroBioButtonPressed()
		{
		}

		// This checks if it's the current AvatarIcon Selected, if it is, it doesn't run the hover Over. 
		public void OnHoverOverHeroIcon()
		{
			ChooseHeroIcon heroIcon = UIEventTrigger.current.GetComponent<ChooseHeroIcon>();
			if (heroIcon != AvailableHeroesPanel.SelectedIcon)
			{
				heroIcon.RunHoverOverTween();
			}
		}

		public void OnHoverOutHeroIcon()
		{
			ChooseHeroIcon heroIcon = UIEventTrigger.current.GetComponent<ChooseHeroIcon>();
			if (heroIcon != AvailableHeroesPanel.SelectedIcon)
			{
				heroIcon.RunHoverOutTween();
			}
		}

		/// <summary>
		/// One handler serves both the ring and amulet panels, and the current phase picks which
		/// details panel to drive. A real item shows its description and fills the matching details
		/// panel. The random icon has no asset, so it shows the random text and hides that panel.
		/// The IsTweening checks also reissue Show or Hide while a panel is mid-tween, so this
		/// latest request decides where the panel ends up.
		/// </summary>
		public void OnHoverOverLoadoutIcon() {
			ChooseHeroIcon loadoutIcon = UIEventTrigger.current.GetComponent<ChooseHeroIcon>();
			UnlockRequirementsLabel.gameObject.SetActive(true);
			// Compared against both panels' selected icons because the hovered icon may belong to
			// either one.
			if(loadoutIcon != AvailableRingsPanel.SelectedIcon && loadoutIcon != AvailableAmuletsPanel.SelectedIcon)
			{
				loadoutIcon.RunHoverOverTween();
			}

			if(loadoutIcon.AssignedLoadoutItemAsset != null)
			{
				UnlockRequirementsLabel.text = loadoutIcon.DescriptionText;
			} 
			else 
			{
				switch (_currentChooseHeroState)
				{
				case DisplayState.ChooseRing:
					UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_RING;
					break;

				case DisplayState.ChooseAmulet:
					UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_AMULET;
					break;
				}
			}

			if (loadoutIcon.AssignedLoadoutItemAsset != null)
			{
				switch (_currentChooseHeroState)
				{
				case ChooseHeroState.DisplayState.ChooseRing:

					ChosenRingDetailsPanel.UpdateLoadoutItem(loadoutIcon);
					if (ChosenRingDetailsPanel.PanelHidden || ChosenRingDetailsPanel.IsTweening)
					{				
						ChosenRingDetailsPanel.ShowPanel();
					}
					break;

				case ChooseHeroState.DisplayState.ChooseAmulet:

					ChosenAmuletDetailsPanel.UpdateLoadoutItem(loadoutIcon);
					if (ChosenAmuletDetailsPanel.PanelHidden || ChosenAmuletDetailsPanel.IsTweening)
					{				
						ChosenAmuletDetailsPanel.ShowPanel();
					}
					break;
				}
			} 
			else 
			{
				switch (_currentChooseHeroState)
				{
				case ChooseHeroState.DisplayState.ChooseRing:
					if (!ChosenRingDetailsPanel.PanelHidden || ChosenRingDetailsPanel.IsTweening)
					{
						ChosenRingDetailsPanel.HidePanel();
					}
					break;

				case ChooseHeroState.DisplayState.ChooseAmulet:
					if (!ChosenAmuletDetailsPanel.PanelHidden || ChosenAmuletDetailsPanel.IsTweening)
					{
						ChosenAmuletDetailsPanel.HidePanel();
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Undoes the hover tween and hides the unlock label in every case.
		/// </summary>
		public void OnHoverOutLoadoutIcon()
		{
			ChooseHeroIcon loadoutIcon = UIEventTrigger.current.GetComponent<ChooseHeroIcon>();
			if(loadoutIcon != AvailableRingsPanel.SelectedIcon && loadoutIcon != AvailableAmuletsPanel.SelectedIcon)
			{
				loadoutIcon.RunHoverOutTween();
			}

			// On Non-Controller devices, the details panels update when you hover over the icon. 
			// So you need to update the Details panels to whatever the current "Selected" ChooseHeroIcon is, 
			// rather than let it update to a default position
			if (!MonoBehaviourSingleton<InputController>.Instance.IsController)
			{
				switch (this._currentChooseHeroState)
				{
				case DisplayState.ChooseRing:
					if (AvailableRingsPanel.SelectedIcon.AssignedLoadoutItemAsset == null)
					{
						if (!ChosenRingDetailsPanel.PanelHidden || ChosenRingDetailsPanel.IsTweening)
						{
							ChosenRingDetailsPanel.HidePanel();
						}
					}
					else
					{
						if (ChosenRingDetailsPanel.PanelHidden || ChosenRingDetailsPanel.IsTweening)
						{
							ChosenRingDetailsPanel.ShowPanel();
						}

						ChosenRingDetailsPanel.UpdateLoadoutItem(AvailableRingsPanel.SelectedIcon);
					}
					break;

				case DisplayState.ChooseAmulet:
					if (AvailableAmuletsPanel.SelectedIcon.AssignedLoadoutItemAsset == null)
					{
						if (!ChosenAmuletDetailsPanel.PanelHidden || ChosenAmuletDetailsPanel.IsTweening)
						{
							ChosenAmuletDetailsPanel.HidePanel();
						}
					}
					else
					{
						if (ChosenAmuletDetailsPanel.PanelHidden || ChosenAmuletDetailsPanel.IsTweening)
						{
							ChosenAmuletDetailsPanel.ShowPanel();
						}

						ChosenAmuletDetailsPanel.UpdateLoadoutItem(AvailableAmuletsPanel.SelectedIcon);
					}
					break;
				}
			}

			// Hidden for controller input too, even though the details panels are left as they
			// are.
			UnlockRequirementsLabel.gameObject.SetActive(false);
		}

		/// <summary>
		/// Hides the hero panels, destroys the pending game and returns to the main menu.
		/// </summary>
		private void LeaveHeroSelect()
		{
			if (!HeroStatsPanel.PanelHidden)
			{
				HeroStatsPanel.TweenAlpha.PlayReverse();
			}

			if (!HeroPowerDetailsPanel.PanelHidden)
			{
				HeroPowerDetailsPanel.HidePanel();
			}

			AvailableHeroesPanel.HidePanel(null);

			MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
			StateMachine.ChangeState<MainMenuState>();
		}

		/// <summary>
		/// Input is disabled first. Each branch turns it back on directly, in a transition
		/// callback, or through a path it hands off to.
		/// </summary>
		public void OnBackButtonPressed()
		{
			BackPressed.PlayOneShot();

			MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);

			switch (_currentChooseHeroState)
			{
			case DisplayState.ChooseHero:
				AvailableHeroesPanel.DisableIcons();
				// In manual mode an AI's hero phase goes back to the previous player instead of
				// leaving the screen.
				if (_manualAiSelect && _currentConfiguringPlayer != Game.Instance.LocalPlayer)
				{
					MoveToPreviousConfiguringHero();
				}
				else
				{
					if (MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
					{
						LeaveHeroSelect();
					}
					else
					{
						// In multiplayer, leaving needs confirmation. Cancelling only turns the
						// hero icons back on.
						MonoBehaviourSingleton<MetaGame>.Instance.ShowPromptLeaveMultiplayer(LeaveHeroSelect, () => { AvailableHeroesPanel.EnableIcons(); });
					}
				}
				break;

			case DisplayState.ChooseRing:
				AvailableRingsPanel.DisableIcons();
				// Going back from the ring phase drops the hero from the player's config and sends
				// it, which is how other players see that hero released.
				_currentConfiguringPlayer.PreGameConfig.ResetHero();
				MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.SendPreGameConfig(_currentConfiguringPlayer);

				if (!ChosenRingDetailsPanel.PanelHidden)
				{
					ChosenRingDetailsPanel.HidePanel();
				}
				_currentChooseHeroState = DisplayState.ChooseHero;

				// The hero details panel returns from Second to the front position.
				TweenDetailsPanelMovement(HeroPowerDetailsPanel, SecondDetailsPanelPosition, CurrentDetailsPanelPosition);

				AvailableHeroesPanel.RefreshHeroIconAvailability(_currentConfiguringPlayer);

				PresentPreviousPanel(AvailableRingsPanel, AvailableHeroesPanel, () =>
				{
					AvailableHeroesPanel.EnableIcons();
					MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_HERO;
					OnRefreshSelectedHero();
					MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				});

				break;

			case DisplayState.ChooseAmulet:

				AvailableAmuletsPanel.DisableIcons();
				if (!ChosenAmuletDetailsPanel.PanelHidden)
				{
					ChosenAmuletDetailsPanel.HidePanel();
				}

				// No config is sent when going back from the amulet phase; the ring choice stays
				// in place and is reselected in the callback.
				_currentChooseHeroState = DisplayState.ChooseRing;

				TweenDetailsPanelMovement(HeroPowerDetailsPanel, ThirdDetailsPanelPosition, SecondDetailsPanelPosition);
				TweenDetailsPanelMovement(ChosenRingDetailsPanel, SecondDetailsPanelPosition, CurrentDetailsPanelPosition);

				PresentPreviousPanel(AvailableAmuletsPanel, AvailableRingsPanel, () =>
				{
					AvailableRingsPanel.SetSelected(_currentConfiguringPlayer.PreGameConfig.ChosenSignetId);
					AvailableRingsPanel.EnableIcons();
					MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_SELECT);
					MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_RING;
					OnRefreshSelectedRing();
					MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				});

				break;

			// The amulet panel is still on screen at Ready, so going back needs no panel
			// transition. It only re-enables the icons, restores the Select label, removes any AI
			// buttons and sets the phase.
			case DisplayState.Ready:
				// Unlock those other panels. 
				AvailableAmuletsPanel.EnableIcons();
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_SELECT);

				// Remove the AI selection buttons
				if (_rerollAiHeroesButtonId != UINavigationItemInstanceId.Invalid)
				{
					MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_rerollAiHeroesButtonId);
					_rerollAiHeroesButtonId = UINavigationItemInstanceId.Invalid;
				}
				if (_chooseAiHeroesButtonId != UINavigationItemInstanceId.Invalid)
				{
					MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_chooseAiHeroesButtonId);
					_chooseAiHeroesButtonId = UINavigationItemInstanceId.Invalid;
				}

				// When you go back, need to turn the Text Description Panel back Active. 
				TextDescriptionPanel.SetActive(true);

				_currentChooseHeroState = DisplayState.ChooseAmulet;
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				break;
			}
		}

		/// <summary>
		/// In the three picking phases, a selected random icon is first replaced by a random real
		/// icon and refreshed, and then a change request is sent. The phase then advances only when
		/// HandlePlayerSelectionAccepted receives the matching reply. At Ready it advances
		/// directly.
		/// </summary>
		public void OnConfirmButtonPressed()
		{
			ConfirmPressed.Play();

			MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);
			switch (_currentChooseHeroState)
			{
			case DisplayState.ChooseHero:
				if (AvailableHeroesPanel.SelectedIcon == null)
				{
					break;
				}
				else
				{
					if (AvailableHeroesPanel.SelectedIcon.AssignedHero == null)
					{
						AvailableHeroesPanel.ChooseRandomIcon();
						OnRefreshSelectedHero();
					}

					SubmitHeroSelection();
				}
				break;

			case DisplayState.ChooseRing:        
				if (AvailableRingsPanel.SelectedIcon == null)
				{
					break;
				}
				else
				{
					if (AvailableRingsPanel.SelectedIcon.AssignedLoadoutItemAsset == null)
					{
						AvailableRingsPanel.ChooseRandomIcon();
						OnRefreshSelectedRing();
					}

					SubmitRingSelection();
				}
				break;

			case DisplayState.ChooseAmulet:
				if (AvailableAmuletsPanel.SelectedIcon == null)
				{
					return;
				}
				else
				{
					if (AvailableAmuletsPanel.SelectedIcon.AssignedLoadoutItemAsset == null)
					{
						AvailableAmuletsPanel.ChooseRandomIcon();
						OnRefreshSelectedAmulet();
					}

					SubmitAmuletSelection();
				}
				break;

			case DisplayState.Ready:
				MoveToNextChooseHeroPhase();
				break;
			}
		}

		/// <summary>
		/// Advances from the current phase. For the picking phases the new phase is set only when
		/// the panel transition completes. The amulet and Ready steps have no transition and act at
		/// once.
		/// </summary>
		public void MoveToNextChooseHeroPhase()
		{

			switch (_currentChooseHeroState)
			{
			case DisplayState.ChooseHero:

				AvailableHeroesPanel.DisableIcons();

				// The loadout icons depend on the clan of the hero that was just accepted, so they
				// are rebuilt each time the hero phase is left.
				CreateRingIcons();
				CreateAmuletIcons();

				// The hero details panel moves back from Current to Second, and the ring details
				// panel takes the front position.
				TweenDetailsPanelMovement(HeroPowerDetailsPanel, CurrentDetailsPanelPosition, SecondDetailsPanelPosition);
				ChosenRingDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;

				PresentNextPanel(AvailableHeroesPanel, AvailableRingsPanel, () =>
				{
					_currentChooseHeroState = DisplayState.ChooseRing;
					AvailableRingsPanel.SetSelected(GameDatabaseAssetId.Invalid);
					AvailableRingsPanel.EnableIcons();

					PlayOtherHeroTaunts();
					MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_RING;
					OnRefreshSelectedRing();
					MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				});
				break;

			case DisplayState.ChooseRing:
				RingSelectedSound.PlayOneShot();
				AvailableRingsPanel.DisableIcons();

				// Each confirmed panel moves one slot back, and the amulet details panel takes the
				// front position.
				TweenDetailsPanelMovement(HeroPowerDetailsPanel, SecondDetailsPanelPosition, ThirdDetailsPanelPosition);
				TweenDetailsPanelMovement(ChosenRingDetailsPanel, CurrentDetailsPanelPosition, SecondDetailsPanelPosition);
				ChosenAmuletDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;

				PresentNextPanel(AvailableRingsPanel, AvailableAmuletsPanel, () =>
				{
					_currentChooseHeroState = DisplayState.ChooseAmulet;
					AvailableAmuletsPanel.SetSelected(GameDatabaseAssetId.Invalid);
					AvailableAmuletsPanel.EnableIcons();
					MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_AMULET;
					OnRefreshSelectedAmulet();
					MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				});
				break;

			case DisplayState.ChooseAmulet:

				AmuletSelectedSound.PlayOneShot();
				AvailableAmuletsPanel.DisableIcons();

				// In normal mode the button becomes Ready. In single player, or for the host, the
				// AI select and reroll buttons are added when there is at least one AI. In manual
				// mode the label is Ready for the last AI and Next Hero for the others.
				if (!_manualAiSelect)
				{
					MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_READY);

					if (MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer || MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.IsMasterClient)
					{
						if (_aiPlayers.Count > 0)
						{
							_chooseAiHeroesButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_HERO_SELECT_AI_SELECT, "AiSelect", null, OnAISelectButtonPressed, UINavigationItemAlignment.Right, InputControlScheme.All);
							_rerollAiHeroesButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_HERO_SELECT_AI_RANDOM, "AiRandom", null, OnAIRerollButtonPressed, UINavigationItemAlignment.Right, InputControlScheme.All);
						}
					}
				}
				else
				{
					if (_currentConfiguringPlayer == _aiPlayers[_aiPlayers.Count - 1])
					{
						MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_READY);
					}
					else
					{
						MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_HERO_SELECT_NEXT_HERO);
					}
				}
				TextDescriptionPanel.SetActive(false);
				_currentChooseHeroState = DisplayState.Ready;
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				break;

			case DisplayState.Ready:
				// Readiness is sent when not in manual mode or once the last AI is done. Otherwise
				// the next AI is configured.
				if (!_manualAiSelect || (_currentConfiguringPlayer == _aiPlayers[_aiPlayers.Count - 1]))
				{
					MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
					// When locking in the Dice Selection, turn the Controller-Selection voice dice to non-selectable. 
					this.ChooseHeroDiceController.LockDiceSelection();

					StartCoroutine(PlayerReadyCoroutine());
				}
				else
				{
					MoveToNextConfiguringHero();
				}

				break;
			// Nothing is done at StartGame.
			case DisplayState.StartGame:
				break;
			}
		}

		/// <summary>
		/// Builds the visible hero list in sorted order by inserting each hero at the position
		/// BinarySearch gives. A negative result is the bitwise complement of the insertion point.
		/// For example, with [available 2, available 7, unavailable 1], inserting available 5
		/// returns ~1, so it is inserted at index 1. The comparer returns 0 only for heroes with
		/// the same availability and the same MenuOrder, so the assert also fails on a repeated
		/// MenuOrder within one group.
		/// </summary>
		private List<HeroAsset> GetAvailableHeroes()
		{
			HeroAsset[] allHeroAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<HeroAsset>();
			HeroAssetMenuOrderComparer comparer = new HeroAssetMenuOrderComparer();
			List<HeroAsset> heroAssets = new List<HeroAsset>();

			foreach (HeroAsset heroAsset in allHeroAssets)
			{
				if (!MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.IsHeroVisible(heroAsset))
					continue;

				int index = heroAssets.BinarySearch(heroAsset, comparer);
				Log.Assert(index < 0); // we shoudln't have any duplicates in the server's asset database
				heroAssets.Insert(~index, heroAsset);
			}

			return heroAssets;
		}

		/// <summary>
		/// Syncs the stats, power panel, camera model and unlock text with the selected hero icon.
		/// The random icon clears the model and panels. A hero that is free and unlocked gets its
		/// model shown. A locked or owned hero plays the locked sound and shows why.
		/// </summary>
		private void OnRefreshSelectedHero()
		{
			ChooseHeroIcon heroIcon = AvailableHeroesPanel.SelectedIcon;

			if (heroIcon == null)
				return;

			UnlockRequirementsLabel.gameObject.SetActive(true);

			if (heroIcon.AssignedHero == null)
			{
				if (!HeroStatsPanel.PanelHidden)
				{
					HeroStatsPanel.TweenAlpha.PlayReverse();
				}

				if (!HeroPowerDetailsPanel.PanelHidden)
				{
					HeroPowerDetailsPanel.HidePanel();
				}

				_heroSelectCamera.DisableModelForPlayer(_currentConfiguringPlayer, false);

				UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_HERO;

				HeroActivatedSound.PlayOneShot();
			}
			else
			{
				HeroStatsPanel.UpdateHero(heroIcon.AssignedHero);
				if (HeroStatsPanel.PanelHidden)
				{
					HeroStatsPanel.TweenAlpha.PlayForward();
				}

				HeroPowerDetailsPanel.UpdateHeroPower(heroIcon);
				if (HeroPowerDetailsPanel.PanelHidden)
				{
					HeroPowerDetailsPanel.ShowPanel();
				}

				if (heroIcon.OwnedByPlayer == null && !heroIcon.Locked)
				{
					_heroSelectCamera.OnHeroChosen(_currentConfiguringPlayer, heroIcon.AssignedHero.AssetId);
					UnlockRequirementsLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(heroIcon.DescriptionText);
					HeroActivatedSound.PlayOneShot();
				}
				else
				{
					ItemLockedSound.PlayOneShot();

					_heroSelectCamera.DisableModelForPlayer(_currentConfiguringPlayer, false);

					if (heroIcon.Locked)
					{
						UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_NOT_AVAILABLE_IN_RANKED_OR_PUBLIC;
					}
					else if (heroIcon.OwnedByPlayer != null)
					{
						UnlockRequirementsLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(heroIcon.DescriptionText);
					}
				}
			}

			// Input is enabled only when no player owns the selected icon, so Confirm cannot be
			// pressed on a hero someone else has taken.
			MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(heroIcon.OwnedByPlayer == null);
		}

		/// <summary>
		/// Checks that the selected hero is available, plays the clan sting, then requests a config
		/// with the hero and the first ring and amulet from the clan query as defaults. The request
		/// is tagged ChooseHero. It does not change the phase; the reply does.
		/// </summary>
		private void SubmitHeroSelection()
		{
			ChooseHeroIcon heroIcon = AvailableHeroesPanel.SelectedIcon;

			if (heroIcon == null || heroIcon.AssignedHero == null)
			{
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				return;
			}

			if (!MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.IsHeroAvailable(heroIcon.AssignedHero))
			{
				Log.Trace(LogTag.UI, "Local Player is attempting to pick hero {0} for MP, but isn't available.", heroIcon.AssignedHero.name);
				ItemLockedSound.PlayOneShot();
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				return;
			}

			ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(heroIcon.AssignedHero.HeroConfig.ClanAssetId);
			clanAsset.StingAudio.PlayOneShot();

			HeroAsset heroAsset = heroIcon.AssignedHero;
			GameDatabaseAssetId clanId = heroAsset.HeroConfig.ClanAssetId;

			_ringAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, clanId, false);
			LoadoutItemAsset ringAsset = _ringAssets[0];

			_amuletAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, clanId, false);
			LoadoutItemAsset amuletAsset = _amuletAssets[0];

			// A new PreGameConfig is built from the player's current one and submitted as a
			// request; the player's config is not assigned here.
			PreGameConfig preGameConfig = new PreGameConfig(_currentConfiguringPlayer.PreGameConfig);
			preGameConfig.ChosenHeroAssetId = heroAsset.AssetId;
			preGameConfig.ChosenAmuletId = amuletAsset.AssetId;
			preGameConfig.ChosenSignetId = ringAsset.AssetId;

			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.RequestChangePreGameConfig(_currentConfiguringPlayer.Info.Id, preGameConfig, (int)DisplayState.ChooseHero);
		}

		/// <summary>
		/// Locked rings play the locked sound and send nothing. Otherwise only the signet id
		/// changes, and the request is tagged ChooseRing.
		/// </summary>
		private void SubmitRingSelection()
		{
			ChooseHeroIcon ringIcon = AvailableRingsPanel.SelectedIcon;

			if (ringIcon == null || ringIcon.AssignedLoadoutItemAsset == null)
			{
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				return;
			}

			if (ringIcon.Locked)
			{
				ItemLockedSound.PlayOneShot();
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				return;
			}

			PreGameConfig preGameConfig = new PreGameConfig(_currentConfiguringPlayer.PreGameConfig);
			preGameConfig.ChosenSignetId = ringIcon.AssignedLoadoutItemAsset.AssetId;

			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.RequestChangePreGameConfig(_currentConfiguringPlayer.Info.Id, preGameConfig, (int)DisplayState.ChooseRing);
		}

		/// <summary>
		/// Works like SubmitRingSelection for the amulet id, with the request tagged ChooseAmulet.
		/// </summary>
		private void SubmitAmuletSelection()
		{
			ChooseHeroIcon amuletIcon = AvailableAmuletsPanel.SelectedIcon;

			if (amuletIcon == null || amuletIcon.AssignedLoadoutItemAsset == null)
			{
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				return;
			}

			if (amuletIcon.Locked)
			{
				ItemLockedSound.PlayOneShot();
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
				return;
			}

			PreGameConfig preGameConfig = new PreGameConfig(_currentConfiguringPlayer.PreGameConfig);
			preGameConfig.ChosenAmuletId = amuletIcon.AssignedLoadoutItemAsset.AssetId;

			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.RequestChangePreGameConfig(_currentConfiguringPlayer.Info.Id, preGameConfig, (int)DisplayState.ChooseAmulet);
		}

		/// <summary>
		/// Advances only when the reply is for the player being configured, that player has a hero,
		/// and the tag equals the current phase. For example, a ring request sent at ChooseRing
		/// (value 2) is ignored if Back has already moved the phase to ChooseHero (value 1).
		/// </summary>
		private void HandlePlayerSelectionAccepted(Player player, int stateId)
		{
			if (player.Info.Id == _currentConfiguringPlayer.Info.Id &&
				player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid &&
				(int)_currentChooseHeroState == stateId)
			{
				MoveToNextChooseHeroPhase();
			}
		}

		/// <summary>
		/// Returns input for a rejection tagged with the current phase, whichever player it names.
		/// </summary>
		private void HandlePlayerSelectionRejected(Player player, int stateId)
		{
			if ((int)_currentChooseHeroState == stateId)
			{
				MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
			}
		}

		/// <summary>
		/// Keeps the camera models and icon ownership in step with hero changes from every player.
		/// For the local player, an id with no hero asset clears the model and resets the selection
		/// to none. For other players, an Invalid id clears their model, ownership is updated, and
		/// their model is shown once the local screen has moved past the hero phase. After a
		/// human's change, AI picks are made automatically when every human has a hero, unless in
		/// manual mode. Otherwise they are cleared.
		/// </summary>
		private void HandlePlayerHeroChanged(Player player, GameDatabaseAssetId heroAssetId)
		{
			Log.Trace(LogTag.Matchmaking, "HandlePlayerHeroSelected(player={0}, heroAssetId={1})", player.Info.Name, heroAssetId);

			string allHeroesStr = string.Empty;
			foreach (Player p in Game.Instance.Players)
			{
				allHeroesStr += string.Format("{0}, ", p.PreGameConfig.ChosenHeroAssetId);
			}

			Log.Trace(LogTag.Matchmaking, "All heros: {0}", allHeroesStr);

			if (player.Info.Type == PlayerType.Local)
			{
				HeroAsset heroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(heroAssetId);

				if (heroAsset != null)
				{
					ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(heroAsset.HeroConfig.ClanAssetId);
					if (clanAsset != null)
					{
					}
				}
				else
				{
					_heroSelectCamera.DisableModelForPlayer(player, true);

					AvailableHeroesPanel.SetSelected(GameDatabaseAssetId.Invalid);
					OnRefreshSelectedHero();
				}
			}
			else
			{
				if (heroAssetId == GameDatabaseAssetId.Invalid)
				{
					_heroSelectCamera.DisableModelForPlayer(player, true);
				}

				AvailableHeroesPanel.UpdateHeroIconOwners(player, heroAssetId);

				if (_currentChooseHeroState != ChooseHeroState.DisplayState.ChooseHero)
				{
					_heroSelectCamera.OnHeroChosen(player, heroAssetId);
				}
			}

			if (player.Info.Type != PlayerType.AI)
			{
				if (MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.HasAllHumansChosenHeroes())
				{
					if (!_manualAiSelect)
					{
						MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.MakeAISelections();
					}
				}
				else
				{
					MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.ClearAISelection();
				}
			}

			Log.Trace(LogTag.Matchmaking, "POST HandlePlayerHeroSelected:");
		}

		/// <summary>
		/// The random icon is added first and is the only one that starts active for controller
		/// selection. The hero icons follow in the order of availableHeroes.
		/// </summary>
		private void CreateHeroIcons(List<HeroAsset> availableHeroes)
		{
			List<ChooseHeroIcon> heroIcons = new List<ChooseHeroIcon>();

			ChooseHeroIcon randomHeroIcon = NGUITools.AddChild(AvailableHeroesPanel.gameObject, HeroIconPrefab).GetComponent<ChooseHeroIcon>();
			randomHeroIcon.gameObject.name = string.Format("Hero Icon (Random)");
			randomHeroIcon.Sprite.spriteName = RandomHeroIconSpriteName;
			randomHeroIcon.ControllerSelectionItem.StartsActive = true;

			heroIcons.Add(randomHeroIcon);

			foreach (HeroAsset heroAsset in availableHeroes)
			{
				ChooseHeroIcon instance = NGUITools.AddChild(AvailableHeroesPanel.gameObject, HeroIconPrefab).GetComponent<ChooseHeroIcon>();
				instance.ConfigureForHero(heroAsset);
				instance.gameObject.name = string.Format("Hero Icon ({0})", heroAsset.LocalizedName);

				instance.ControllerSelectionItem.StartsActive = false;

				heroIcons.Add(instance);
			}

			AvailableHeroesPanel.ArrangeIcons(heroIcons, IconSpacing.x, RowOffset.y);
		}

		/// <summary>
		/// Needs a hero icon with an assigned hero to be selected, because the clan comes from it.
		/// Both callers select an accepted or stored hero first.
		/// </summary>
		private void CreateRingIcons()
		{
			HeroAsset heroAsset = AvailableHeroesPanel.SelectedIcon.AssignedHero;
			_ringAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, heroAsset.HeroConfig.ClanAssetId);
			BuildLoadoutItemIcons(AvailableRingsPanel, RandomRingIconSpriteName, _ringAssets);
		}

		private void CreateAmuletIcons()
		{
			HeroAsset heroAsset = AvailableHeroesPanel.SelectedIcon.AssignedHero;
			_amuletAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, heroAsset.HeroConfig.ClanAssetId);
			BuildLoadoutItemIcons(AvailableAmuletsPanel, RandomAmuletIconSpriteName, _amuletAssets);
		}

		/// <summary>
		/// Builds one more icon than there are items. Index 0 is the random icon with its lock
		/// sprite hidden, and icon i shows item i - 1. For example, three rings give four icons
		/// with controller orders 0 to 3. Items are never locked for AI players; for others the
		/// local player's unlocks decide.
		/// </summary>
		private void BuildLoadoutItemIcons(AvailableAssetControllerPanel panel, string randomIconName, List<LoadoutItemAsset> loadoutItems)
		{
			HeroAsset heroAsset = AvailableHeroesPanel.SelectedIcon.AssignedHero;
			List<ChooseHeroIcon> heroIcons = new List<ChooseHeroIcon>();

			for (int i = 0, count = loadoutItems.Count + 1; i < count; ++i)
			{
				ChooseHeroIcon instance = NGUITools.AddChild(panel.gameObject, LoadoutIconPrefab).GetComponent<ChooseHeroIcon>();

				if (i == 0)
				{
					instance.Sprite.spriteName = randomIconName;
					instance.LockedSprite.gameObject.SetActive(false);
				}
				else
				{
					LoadoutItemAsset loadoutItem = loadoutItems[i - 1];
					GameDatabaseAssetId clanId = heroAsset.HeroConfig.ClanAssetId;
					bool isLocked = _currentConfiguringPlayer as AIPlayer != null ? false : loadoutItem.IsLockedForLocalPlayer(clanId);
					instance.ConfigureForLoadoutAsset(loadoutItem, clanId, isLocked);
				}

				instance.ControllerSelectionItem.Order = i;
				instance.ControllerSelectionItem.StartsActive = i == 0;
				heroIcons.Add(instance);
			}

			panel.ArrangeIcons(heroIcons, IconSpacing.x, RowOffset.y);
		}

		/// <summary>
		/// Plays the activation sound and updates the label and ring details panel for the selected
		/// icon. The random icon hides the panel and shows the random text.
		/// </summary>
		private void OnRefreshSelectedRing()
		{
			ChooseHeroIcon ringIcon = AvailableRingsPanel.SelectedIcon;

			if (ringIcon == null)
				return;

			RingActivatedSound.PlayOneShot();

			UnlockRequirementsLabel.gameObject.SetActive(true);

			if (ringIcon.AssignedLoadoutItemAsset == null)
			{
				if (!ChosenRingDetailsPanel.PanelHidden)
				{
					ChosenRingDetailsPanel.HidePanel();
				}
				UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_RING;
			}
			else
			{
				ChosenRingDetailsPanel.UpdateLoadoutItem(ringIcon);
				if (ChosenRingDetailsPanel.PanelHidden)
				{
					ChosenRingDetailsPanel.ShowPanel();
				}
				UnlockRequirementsLabel.text = ringIcon.DescriptionText;
			}
		}

		/// <summary>
		/// Works like OnRefreshSelectedRing, but also runs the selected tween on the amulet icon.
		/// </summary>
		private void OnRefreshSelectedAmulet()
		{
			ChooseHeroIcon amuletIcon = AvailableAmuletsPanel.SelectedIcon;

			if (amuletIcon == null)
				return;

			amuletIcon.RunSelectedTween();
			AmuletActivatedSound.PlayOneShot();

			UnlockRequirementsLabel.gameObject.SetActive(true);

			if (amuletIcon.AssignedLoadoutItemAsset == null)
			{
				if (!ChosenAmuletDetailsPanel.PanelHidden)
				{
					ChosenAmuletDetailsPanel.HidePanel();
				}
				UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_AMULET;
			}
			else
			{
				ChosenAmuletDetailsPanel.UpdateLoadoutItem(amuletIcon);
				if (ChosenAmuletDetailsPanel.PanelHidden)
				{
					ChosenAmuletDetailsPanel.ShowPanel();
				}
				UnlockRequirementsLabel.text = amuletIcon.DescriptionText;
			}
		}

		/// <summary>
		/// Shows the player's chosen hero model, except while the local screen is at the hero
		/// phase.
		/// </summary>
		private void HandlePlayerChangedGameState(Player player)
		{
			if (_currentChooseHeroState != ChooseHeroState.DisplayState.ChooseHero)
			{
				_heroSelectCamera.OnHeroChosen(player, player.PreGameConfig.ChosenHeroAssetId);
			}
		}

		private void HandleCountdownStart()
		{        
			MultiplayerTimerPanel.Show( string.Format(StringTable.Strings.UI_TIME_REMAINING, string.Empty) );

			// The aura is started only when it is not already playing, so a repeated countdown
			// start does not restart it.
			if (!MultiplayerTimerPanel.AuraParticle.isPlaying)
			{
				MultiplayerTimerPanel.AuraParticle.enableEmission = true;
				MultiplayerTimerPanel.AuraParticle.Play();
			}
		}

		private void HandleCountdownTick(int remaining)
		{
			// The remaining count is shown as a whole number.
			MultiplayerTimerPanel.SetTimerCountLabel(string.Format("{0:0}", remaining));
		}

		private void HandleCountdownStop()
		{
			MultiplayerTimerPanel.Hide();
		}

		/// <summary>
		/// Both panel tweens start at time 0 in one flow, so the panels cross at the same time. The
		/// outgoing panel fades from 1 to 0 and the incoming panel from 0 to 1. A null panel is
		/// skipped. onComplete runs once the whole flow has finished.
		/// </summary>
		private void PresentNextPanel(AvailableAssetControllerPanel currentPanel, AvailableAssetControllerPanel nextPanel, Action onComplete = null)
		{
			GoTweenFlow flow = new GoTweenFlow();

			if (currentPanel != null)
			{
				flow.insert(0f, currentPanel.PrepareTweensForPanelPresentation(AssetPanelScreenPosition, AssetPanelExitPosition, 1f, 0f, AssetPanelOutEaseType));
			}

			if (nextPanel != null)
			{
				flow.insert(0f, nextPanel.PrepareTweensForPanelPresentation(AssetPanelEnterPosition, AssetPanelScreenPosition, 0f, 1f, AssetPanelInEaseType));
			}

			if (onComplete != null)
			{
				flow.setOnCompleteHandler((tween) =>
				{
					onComplete();
				});
			}

			flow.play();
		}

		/// <summary>
		/// Mirrors PresentNextPanel in the backward direction. Here the current panel uses the in
		/// ease and the returning panel uses the out ease.
		/// </summary>
		private void PresentPreviousPanel(AvailableAssetControllerPanel currentPanel, AvailableAssetControllerPanel previousPanel, Action onComplete = null)
		{
			GoTweenFlow flow = new GoTweenFlow();

			if (currentPanel != null)
			{
				flow.insert(0f, currentPanel.PrepareTweensForPanelPresentation(AssetPanelScreenPosition, AssetPanelEnterPosition, 1f, 0f, AssetPanelInEaseType));
			}

			if (previousPanel != null)
			{
				flow.insert(0f, previousPanel.PrepareTweensForPanelPresentation(AssetPanelExitPosition, AssetPanelScreenPosition, 0f, 1f, AssetPanelOutEaseType));
			}

			if (onComplete != null)
			{
				flow.setOnCompleteHandler((tween) =>
				{
					onComplete();
				});
			}

			flow.play();
		}

		public void TweenDetailsPanelMovement(ChooseHeroItemDetailsPanel panel, Vector3 startPos, Vector3 endPos)
		{
			// Killing the running tweens first stops an interrupted slide from competing with this
			// one. The panel then snaps to startPos before easing to endPos.
			Go.killAllTweensWithTarget(panel.transform);
			panel.transform.localPosition = startPos;

			Go.to(panel.transform, DetailsPanelMovementDuration, new GoTweenConfig().addTweenProperty(new PositionTweenProperty(endPos, false, true)).setEaseType(DetailsPanelMovementEaseType));
		}

		/// <summary>
		/// Shows the chosen hero of every non-local player through OnHeroChosen.
		/// </summary>
		private void PlayOtherHeroTaunts()
		{
			foreach (Player player in Game.Instance.Players)
			{
				if (player.Info.Type != PlayerType.Local)
				{
					_heroSelectCamera.OnHeroChosen(player, player.PreGameConfig.ChosenHeroAssetId);
				}
			}
		}

		/// <summary>
		/// Starts a taunt for every player, waits POST_BOAST_ANIMATION_DELAY seconds so the taunts
		/// can play, then sends this client's ready message.
		/// </summary>
		private IEnumerator PlayerReadyCoroutine()
		{
			foreach (Player player in Game.Instance.Players)
			{
				_heroSelectCamera.PlayHeroTauntForHeroAssociatedWithPlayer(player);
			}

			yield return new WaitForSeconds(POST_BOAST_ANIMATION_DELAY);

			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.SendPlayerReady();
		}
	}
}
