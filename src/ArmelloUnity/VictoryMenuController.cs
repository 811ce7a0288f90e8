/*
 * Runs the end-of-game victory screen: it is hidden at start, then revealed in two stages and
 * finally dismissed through a callback. ShowVictoryMenu turns off map and King tooltips, stores
 * the dismiss callback and starts a coroutine. The coroutine blurs the scene, fills slot 0 with
 * the winner and the other slots in prestige order, sets labels, sprites and audio, and plays a
 * tween chain that slides the slots in. ShowAccoladesAndUnlocks builds a second chain that moves
 * the panel and presents accolades, the next signet and the next amulet. Button visibility comes
 * from the stored ButtonsState together with the input scheme and whether dialog interaction is
 * enabled, and it is reapplied whenever either of those changes.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class VictoryMenuController : MonoBehaviour
    {
        #region Properties (and fields)
        /// <summary>
        /// Delay at the head of the reveal chain, before the first slot appearance tween runs.
        /// </summary>
        public float PreSlideInWait = 0.25f;
        public float DelayBeforeShowingResults = 5.0f;
        /// <summary>
        /// Only a tenth of this is used: it is the gap appended after the unlocks panel and after
        /// the signet tweens, so 1.0 gives two 0.1 second pauses.
        /// </summary>
        public float DelayBeforeShowingUnlocks = 1.0f;
        /// <summary>
        /// Near-zero scale that the accolades button starts from before it is tweened to
        /// Vector3.one; ShowAccoladesAndUnlocks also uses it to shrink honourable mention buttons
        /// away.
        /// </summary>
        public Vector3 HiddenButtonScale = Vector3.one * 0.0001f;
        /// <summary>
        /// Offset for the whole menu when accolades are shown. Both flags on the
        /// PositionTweenProperty are true, which in GoKit makes the move relative and in local
        /// space, so the default lifts the menu 300 units from where it sits.
        /// </summary>
        public Vector3 PanelTweenMovement = new Vector3(0.0f, 300.0f, 0.0f);
        public TweenConfig PanelTweenConfig = new TweenConfig(0.25f, GoEaseType.CubicInOut);

		/// <summary>
		/// Slot 0 always shows the winner, and the other slots show the remaining players in
		/// prestige order. HonourableMentionButtons and AccoladeDisplayControllers are indexed in
		/// parallel with this array, so each needs at least as many entries.
		/// </summary>
		public PrestigeLeaderSlot[] PlayerSlots;

		public GameObject SpritesBase;
		public GameObject BannerBase;
	    public UISprite[] DefeatSprites;
	    public ParticleSystem[] DefeatParticleSystems;
		public UISprite[] VictorySprites;
		public ParticleSystem[] VictoryParticleSystems;

		public UILabel DefeatOrVictoryLabel;
	    public UILabel VictoryTypeLabel;
		public UIButton ShowAccoladesButton;
        public UIControllerIcon ShowAccoladesControllerIcon;
	    /// <summary>
	    /// Duration and easing shared by every button scale tween, the victory type label fade and
	    /// the unlocks panel grow.
	    /// </summary>
	    public TweenConfig ButtonScaleTweenConfig;

	    public UIButton[] HonourableMentionButtons;
	    public VictoryAccoladesDisplayController[] AccoladeDisplayControllers;
	    public VictoryHonourableMentionDetails HonourableMentionDetails;

		public VictorySignetsAmuletsController NextSignetRingToUnlock;
		public VictorySignetsAmuletsController NextAmuletToUnlock;
		public UILabel UnlocksProgressionWarningLabel;
		public Transform UnlocksBackgroundPanel;
		/// <summary>
		/// Scale set in the inspector for the unlocks panel, recorded in Awake before the panel is
		/// shrunk, and used as the target when the panel grows back.
		/// </summary>
		private Vector3 _unlocksPanelEndScale;

	    public UIButton MainMenuButton;
        public UIControllerIcon MainMenuControllerIcon;
        
        public FMODAudioEvent VictoryTypeAudio;
        [SerializeField]
        private FMODAudioEvent _victoryAudio;
        #endregion

		#region Protected properties (and fields)
		/// <summary>
		/// Assigned only in ShowVictoryMenu and invoked by DismissButtonPressed, so a dismiss must
		/// come after a show.
		/// </summary>
		private System.Action<VictoryMenuController> _dismissAction;
		/// <summary>
		/// Entry i is the player shown in PlayerSlots[i]. HonourableMentionPressed maps a button
		/// index to a player through it, and its Count bounds the accolade presentation loop.
		/// </summary>
		private List<Player> _playersInSlots;

        /// <summary>
        /// Stored so that DismissButtonPressed can remove this exact delegate instance from the
        /// controller icon's OnClick list.
        /// </summary>
        private EventDelegate _controllerMainMenuEventDelegate;
        /// <summary>
        /// Stays null until the reveal chain begins and plays the victory audio, which is why
        /// dismissing checks it before calling Stop.
        /// </summary>
        private FMODAudioSource _victoryAudioSource;

	    /// <summary>
	    /// Holds the message subscriptions added in Awake so that OnDestroy can drop all of them at
	    /// once.
	    /// </summary>
	    private MessageRegister _messageRegister = new MessageRegister();

        #region Buttons
        /// <summary>
        /// Logical phase of the screen. The buttons actually shown also depend on whether a
        /// controller is in use and whether dialog interaction is enabled.
        /// </summary>
        private enum ButtonsState { Disabled, ShowVictoryMenu, ShowAccolades }
	    /// <summary>
	    /// Kept so that the input and dialog message handlers can reapply the current phase under
	    /// new input conditions.
	    /// </summary>
	    private ButtonsState _buttonsState;
        #endregion
		#endregion

		#region MonoBehaviour
		private void Awake()
		{
			// Slot and button arrays are walked with the same index, so a mismatch in length would
			// throw or leave entries unset.
			Log.Assert(HonourableMentionButtons.Length == PlayerSlots.Length, "Number of HonourableMentionButtons ({0}) does not match number of PlayerSlots ({1})", HonourableMentionButtons.Length, PlayerSlots.Length);
			_playersInSlots = new List<Player>();

			// The real scale must be captured before the next line shrinks the panel, or the grow
			// tween would have nothing to return to.
			_unlocksPanelEndScale = UnlocksBackgroundPanel.localScale;
			// Shrunk to a tiny non-zero scale rather than zero, then grown back by
			// ShowAccoladesAndUnlocks.
			UnlocksBackgroundPanel.localScale = Vector3.one * 0.001f;

		    // Both subscriptions simply call UpdateButtonsState again with the stored phase.
		    _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnInputControlSchemeChanged);
            _messageRegister.Add<PlayerInput.Message.DialogInteractionStateChanged, PlayerInput>(OnDialogInteractionStateChanged);
		}

		private void Start()
		{
			// Every victory and defeat visual starts disabled; the reveal coroutine turns on
			// exactly one of the two sets.
			for (int cnt = 0; cnt < DefeatSprites.Length; cnt++) DefeatSprites[cnt].enabled = false;
			for (int cnt = 0; cnt < VictorySprites.Length; cnt++) VictorySprites[cnt].enabled = false;
			for (int cnt = 0; cnt < HonourableMentionButtons.Length; cnt++) HonourableMentionButtons[cnt].gameObject.SetActive(false);

			// The menu stays hidden, with its buttons in the Disabled phase, until ShowVictoryMenu
			// is called.
			NGUIGameObjectExtensions.HideMenu(gameObject);
            UpdateButtonsState(ButtonsState.Disabled);
		}

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }
		#endregion

		#region Public methods
		public void ShowVictoryMenu(System.Action<VictoryMenuController> dismissAction)
		{
            // Turns off hover tooltips for map tiles and for the King's creature, if that creature
            // and its controller exist, before the menu covers the board.
            MapController.Instance.ToggleTileControllerToolTipEnabledState( false );
            King localKing = Game.Instance.King;
            if ( localKing != null ) {
                CreatureController kingController = CreatureControllerManager.Instance.FindControllerByTurnTakerId( localKing.Id );
                if ( kingController != null ) {
                    kingController.ToolTipEnabled = false;
                }
            }

            _dismissAction = dismissAction;

			// The reveal is a coroutine because it must wait for the blur transition before
			// showing anything.
			StartCoroutine(ShowVictoryMenuCoroutine());
		}

		public IEnumerator ShowVictoryMenuCoroutine()
		{
            // Enables the blur and waits for the PauseManager's BlurTime, so the menu appears only
            // once the blur has finished.
            PauseManager.Instance.SetBlurEnabled(true);
            Log.Trace(LogTag.GameplayVisualization, "VictoryMenuController.ShowVictoryMenuCoroutine PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", PauseManager.Instance.BlurRefCount);
            yield return new WaitForSeconds(PauseManager.Instance.BlurTime);

			NGUIGameObjectExtensions.ShowMenu(gameObject);

		    UnlocksProgressionWarningLabel.gameObject.SetActive(false);

            UpdateButtonsState(ButtonsState.ShowVictoryMenu);

			Player prestigeLeader = Game.Instance.PrestigeLeader;
			Player kingslayer = Game.Instance.Winner;

			PrestigeLeaderSlot.BannerMessageType bannerMessageType;
			// When the prestige leader also won, slot 0 gets the prestige banner and its particle
			// effect. Otherwise the banner goes on whichever later slot holds the leader.
			if (prestigeLeader == kingslayer)
			{
				bannerMessageType = PrestigeLeaderSlot.BannerMessageType.PrestigeLeader;
				PlayerSlots[0].IncludeBanner = true;
				PlayerSlots[0].PrestigeLeaderParticleSystemController.Play();
			}
			else
			{
				bannerMessageType = PrestigeLeaderSlot.BannerMessageType.None;
				PlayerSlots[0].IncludeBanner = false;
			}

			PlayerSlots[0].UpdateSlotDetails(kingslayer, bannerMessageType);			
			PlayerSlots[0].ResetToHiddenForShowTweens();

			// This call deactivates the button whatever player it is given.
			ConfigureHonourableMentionButtonForPlayerSlot(HonourableMentionButtons[0], kingslayer);
			
			AccoladeDisplayControllers[0].ConfigureAccoladesForDisplay(kingslayer);
			
			_playersInSlots.Add(kingslayer);
			
			// The prestige ranking with the winner removed, so slot cnt shows sortedPlayers[cnt -
			// 1]. For example, ranking [B, A, C, D] with A as winner gives [B, C, D] for slots 1
			// to 3. There must be at least PlayerSlots.Length - 1 other players, or indexing runs
			// past the end of the list.
			List<Player> sortedPlayers = new List<Player>();
			foreach (PlayerId playerId in Game.Instance.PlayerPrestigeRanking)
			{
				if (playerId != kingslayer.Info.Id) sortedPlayers.Add(Game.Instance.GetPlayer(playerId));
			}

			for (int cnt = 1; cnt < PlayerSlots.Length; cnt++)
			{
				if (prestigeLeader == sortedPlayers[cnt - 1])
				{
					bannerMessageType = PrestigeLeaderSlot.BannerMessageType.PrestigeLeader;
					PlayerSlots[cnt].IncludeBanner = true;
				}
				else
				{
					bannerMessageType = PrestigeLeaderSlot.BannerMessageType.None;
					PlayerSlots[cnt].IncludeBanner = false;
				}

				PlayerSlots[cnt].UpdateSlotDetails(sortedPlayers[cnt - 1], bannerMessageType);
				PlayerSlots[cnt].ResetToHiddenForShowTweens();

				ConfigureHonourableMentionButtonForPlayerSlot(HonourableMentionButtons[cnt], sortedPlayers[cnt - 1]);

				AccoladeDisplayControllers[cnt].ConfigureAccoladesForDisplay(sortedPlayers[cnt - 1]);

				_playersInSlots.Add(sortedPlayers[cnt - 1]);
			}

			// Any victory type not listed falls through to the undefined-type string.
			switch (Game.Instance.GameVictoryType)
			{
				case Game.VictoryType.DefeatKing:
					VictoryTypeLabel.text = StringTable.Strings.VICTORY_SCREEN_KINGSLAYER;
					break;
				case Game.VictoryType.BanishKing:
					VictoryTypeLabel.text = StringTable.Strings.VICTORY_SCREEN_SPIRIT_STONES;
					break;
				case Game.VictoryType.Prestige:
					VictoryTypeLabel.text = StringTable.Strings.VICTORY_SCREEN_PRESTIGE;
					break;
				case Game.VictoryType.Rot:
					VictoryTypeLabel.text = StringTable.Strings.VICTORY_SCREEN_CORRUPTION;
					break;
				default:
					VictoryTypeLabel.text = StringTable.Strings.VICTORY_SCREEN_UNDEFINED_TYPE;
					break;
			}
            _PlayVictoryTypeAudio();

			// Order of the chain: the PreSlideInWait delay, each slot's appearance tween in slot
			// order, and then, with a mouse only, the accolades button scaling in. The chain
			// removes itself when it completes.
			GoTweenChain victoryMenuTweenChain = new GoTweenChain();
			victoryMenuTweenChain.autoRemoveOnComplete = true;
			victoryMenuTweenChain.appendDelay(PreSlideInWait);
			// The victory audio starts when the chain begins, positioned at the main camera, and
			// its source is kept so that dismissing can stop it.
			victoryMenuTweenChain.setOnBeginHandler((AbstractGoTween t) =>
				{
                    _victoryAudioSource = _victoryAudio.Play(Camera.main.transform);
                });

			// Victory or defeat is judged from the local player's view: the victory visuals appear
			// only if the local player is the winner.
			if (kingslayer == Game.Instance.LocalPlayer)
			{
				DefeatOrVictoryLabel.text = StringTable.Strings.VICTORY_SCREEN_PLAYER_VICTORY;
				
				for (int cnt = 0; cnt < VictorySprites.Length; cnt++) VictorySprites[cnt].enabled = true;
				for (int cnt = 0; cnt < VictoryParticleSystems.Length; cnt++) VictoryParticleSystems[cnt].Play();
			}
			else
			{
				DefeatOrVictoryLabel.text = StringTable.Strings.VICTORY_SCREEN_PLAYER_DEFEAT;
				
				for (int cnt = 0; cnt < DefeatSprites.Length; cnt++) DefeatSprites[cnt].enabled = true;
				for (int cnt = 0; cnt < DefeatParticleSystems.Length; cnt++) DefeatParticleSystems[cnt].Play();
			}

			// Both bases are optional. DontRequireReceiver lets the OnShow message go unhandled
			// without an error.
			if (SpritesBase != null) SpritesBase.SendMessage("OnShow", SendMessageOptions.DontRequireReceiver);
			if (BannerBase != null) BannerBase.SendMessage("OnShow", SendMessageOptions.DontRequireReceiver);

			for (int cnt = 0; cnt < PlayerSlots.Length; cnt++)
			{
			    // The crown is set before each slot's appearance tween is built, and only slot 0
			    // (the winner) gets it.
			    PlayerSlots[cnt].IncludeCrown = cnt == 0;
                victoryMenuTweenChain.append(PlayerSlots[cnt].AppearanceTween());
			}

			// With a controller, the accolades prompt is the controller icon chosen in
			// UpdateButtonsState, so only the mouse button gets a scale-in.
			if (!InputController.Instance.IsController)
			{
				ShowAccoladesButton.transform.localScale = HiddenButtonScale;
				victoryMenuTweenChain.append(ScaleTweenForObject(ShowAccoladesButton.transform, ButtonScaleTweenConfig, Vector3.one));
			}
            victoryMenuTweenChain.play();
		}

		public void DismissButtonPressed()
		{
		    // Presses are ignored unless the victory game state has focus and dialog interaction
		    // is enabled; ShowAccoladesAndUnlocks applies the same guard.
		    VictoryGameState victoryGameState = Find.SceneObject<VictoryGameState>();
		    if (!victoryGameState.InFocus || !PlayerInput.Instance.DialogInteractionEnabled)
		    {
		        return;
		    }

            if (_victoryAudioSource != null)
            {
                _victoryAudioSource.Stop();
            }
        
            // Removes the controller delegate added in OnPanelFinishMoving before the callback
            // runs, so the icon cannot trigger a second dismiss.
            EventDelegate.Remove(MainMenuControllerIcon.OnClick, _controllerMainMenuEventDelegate);
			_dismissAction(this);
		}

		public void HonourableMentionPressed()
		{
			// The pressed button's index selects the player in the matching slot. Whoever that is,
			// the handler ends by showing accolades.
			UIButton currentButton = UIButton.current;
			Player nominee = null;
			for (int cnt = 0; cnt < HonourableMentionButtons.Length; cnt++)
			{
				if (currentButton.Equals(HonourableMentionButtons[cnt]))
				{
					nominee = _playersInSlots[cnt];
					break;
				}
			}

			if ( nominee != null && nominee.GetType() == typeof( RemotePlayer ) && Game.Instance.RemotePlayers.Contains( (RemotePlayer)nominee ) ) {
			}
			ShowAccoladesAndUnlocks();
		}

		public void ShowAccoladesAndUnlocks()
		{
		    VictoryGameState victoryGameState = Find.SceneObject<VictoryGameState>();
		    if (!victoryGameState.InFocus || !PlayerInput.Instance.DialogInteractionEnabled)
		    {
		        return;
		    }

			Log.Trace(LogTag.UI, "VictoryMenuController: ShowAccoladesAndUnlocks: Start");
			GoTweenChain accoladesResultsTweenChain = new GoTweenChain();
			accoladesResultsTweenChain.autoRemoveOnComplete = true;

            // The warning label was hidden during the reveal and is shown here only when the game
            // reports progression as blocked.
            if ( Game.Instance.ProgressionBlocked ) {
                UnlocksProgressionWarningLabel.gameObject.SetActive( true );
            }

            // The chain starts by fading the victory type label to transparent.
            accoladesResultsTweenChain.append(AlphaTweenForObject(VictoryTypeLabel, ButtonScaleTweenConfig, 0.0f));

			PlayerSlots[0].PlayHeroAudio();
			// Hides both accolades prompts; the main menu buttons still follow the input scheme.
			UpdateButtonsState(ButtonsState.ShowAccolades);

            Log.Trace(LogTag.UI, "VictoryMenuController: ShowAccoladesAndUnlocks: Hiding Accolades button");
			bool hasAccoladeDisplay = false;
			// Only buttons still active are disabled and shrunk. Setup deactivates every one of
			// them, so unless something reactivates a button, none is found and the details panel
			// is not presented.
			for (int cnt = 0; cnt < HonourableMentionButtons.Length; cnt++)
			{
				if (HonourableMentionButtons[cnt].gameObject.activeSelf)
				{
					hasAccoladeDisplay = true;
					HonourableMentionButtons[cnt].enabled = false;
					accoladesResultsTweenChain.append(ScaleTweenForObject(HonourableMentionButtons[cnt].transform, ButtonScaleTweenConfig, HiddenButtonScale));
				}
			}
			if (hasAccoladeDisplay) OnHonourableMentionNominationsComplete();

            // Moves the whole menu by PanelTweenMovement. When the move ends, OnPanelFinishMoving
            // hooks up controller dismissal.
            accoladesResultsTweenChain.append(new GoTween(transform, PanelTweenConfig.Duration, new GoTweenConfig().addTweenProperty(
                new PositionTweenProperty(PanelTweenMovement, true, true)).setEaseType(PanelTweenConfig.EaseType), (t) =>
                {
                    OnPanelFinishMoving();
                }));

            // For each filled slot, in slot order, the clan tapestry presentation runs and then
            // that slot's accolade presentation.
            for (int cnt = 0; cnt < _playersInSlots.Count; cnt++)
			{
				accoladesResultsTweenChain.append(PlayerSlots[cnt].PresentationTweenForClanTapestry(true));
				accoladesResultsTweenChain.append(AccoladeDisplayControllers[cnt].PreparePresentationTween());
			}

			// The unlocks panel grows back to the scale captured in Awake before the signet and
			// amulet panels animate.
			accoladesResultsTweenChain.append(ScaleTweenForObject(UnlocksBackgroundPanel, ButtonScaleTweenConfig, _unlocksPanelEndScale));
			accoladesResultsTweenChain.appendDelay(DelayBeforeShowingUnlocks * 0.1f);

			// Each unlock panel is configured with its item and amounts before its presentation
			// tweens are prepared and appended.
			ConfigureNextSignetRingToUnlock();
			accoladesResultsTweenChain.append(NextSignetRingToUnlock.PreparePresentationTweens());
			accoladesResultsTweenChain.appendDelay(DelayBeforeShowingUnlocks * 0.1f);

			ConfigureNextAmuletToUnlock();
			accoladesResultsTweenChain.append(NextAmuletToUnlock.PreparePresentationTweens());

            Log.Trace(LogTag.UI, "VictoryMenuController: ShowAccoladesAndUnlocks: Preparing tween chain (and amulets/signets display)");
            accoladesResultsTweenChain.play();
		}

        /// <summary>
        /// Controller dismissal is wired only after the panel has moved, so the main menu icon
        /// cannot dismiss the screen partway through the transition.
        /// </summary>
        private void OnPanelFinishMoving()
        {
            if (InputController.Instance.IsController)
            {
                _controllerMainMenuEventDelegate = new EventDelegate(DismissButtonPressed);
                EventDelegate.Add(MainMenuControllerIcon.OnClick, _controllerMainMenuEventDelegate);
            }
        }

		/// <summary>
		/// Picks the signet shown in the unlock panel. Progress is the count saved under the
		/// per-clan key. An unlocked signet whose UnlockCount equals that count is taken at once.
		/// Otherwise the locked signet needing the fewest further games is used. For example, with
		/// a count of 3 and locked signets needing 5 and 10, the remainders are 2 and 7, so the one
		/// needing 5 is chosen.
		/// </summary>
		private void ConfigureNextSignetRingToUnlock()
		{	
			PlayerGameplayRecord localPlayerRecord = Game.Instance.LocalPlayer.GameplayRecord;

			ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(
			    localPlayerRecord.ClanAssetId);

		    int gamesWonWithClan = 0;
		    string gameWinsWithClanKey = 
			        string.Format("GAMES_COMPLETED_WITH_CLAN_{0}", clanAsset.AssetIdString);
		    // The save key includes the clan's asset id string, so each clan has its own progress
		    // count.
		    gamesWonWithClan = MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats,
		        gameWinsWithClanKey);

			LoadoutItemAsset nextSignetRingToUnlock = null;
			foreach ( var vals in localPlayerRecord.SignetsChanged ) {
                LoadoutItemAsset loadoutItemAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(vals.Key);
                var isLocked = loadoutItemAsset.IsLockedForLocalPlayer(localPlayerRecord.ClanAssetId);
                if (!isLocked && gamesWonWithClan == loadoutItemAsset.LoadoutItemData.UnlockCount)
				{
					nextSignetRingToUnlock = loadoutItemAsset;
					NextSignetRingToUnlock.PreviousAmount = vals.Value;
					break;
				}

				if (isLocked)
				{
					if (nextSignetRingToUnlock == null)
					{
						nextSignetRingToUnlock = loadoutItemAsset;
						NextSignetRingToUnlock.PreviousAmount = vals.Value;
					}
					else
					{
						int currentScaledUnlockAmountRemainder = nextSignetRingToUnlock.LoadoutItemData.UnlockCount - gamesWonWithClan;
						int contenderScaledUnlockAmountRemainder = loadoutItemAsset.LoadoutItemData.UnlockCount - gamesWonWithClan;
						// A strict comparison means that on a tie the signet seen first is kept.
						if (contenderScaledUnlockAmountRemainder < currentScaledUnlockAmountRemainder)
						{
							nextSignetRingToUnlock = loadoutItemAsset;
							
							NextSignetRingToUnlock.PreviousAmount = vals.Value;
						}	
					}
				}
			}

			// When no signet in SignetsChanged qualifies, the last signet listed for the clan is
			// shown as already full. The list must not be empty.
			if (nextSignetRingToUnlock == null)
			{
				List<LoadoutItemAsset> unlockableAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, localPlayerRecord.ClanAssetId);
				nextSignetRingToUnlock = unlockableAssets[unlockableAssets.Count - 1];
				NextSignetRingToUnlock.PreviousAmount = nextSignetRingToUnlock.LoadoutItemData.UnlockCount;
			}

			// Clamped to the item's requirement, so a count of 12 against an UnlockCount of 10
			// shows 10.
			NextSignetRingToUnlock.CurrentAmount = Mathf.Min(gamesWonWithClan, nextSignetRingToUnlock.LoadoutItemData.UnlockCount);

			NextSignetRingToUnlock.ConfigurePanelWithLoadoutItem(nextSignetRingToUnlock, localPlayerRecord, false);
		}

        /// <summary>
        /// Picks the amulet shown in the unlock panel. Unlike signets, each amulet's progress is
        /// its own saved unlock count. An unlocked amulet whose saved count equals UnlockCount is
        /// shown full and taken at once. Otherwise the locked amulet with the smallest remaining
        /// count is chosen, keeping the earlier one on a tie.
        /// </summary>
        private void ConfigureNextAmuletToUnlock()
        {
            PlayerGameplayRecord localPlayerRecord = Game.Instance.LocalPlayer.GameplayRecord;

            LoadoutItemAsset nextAmuletToUnlock = null;
            // look for the amulet that was unlocked this game, so we can display it
            foreach ( var vals in localPlayerRecord.AmuletsChanged ) {
                LoadoutItemAsset loadoutItemAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(vals.Key);
                if ( !loadoutItemAsset.IsLockedForLocalPlayer( localPlayerRecord.ClanAssetId ) 
                  && loadoutItemAsset.GetSavedUnlockCount( localPlayerRecord.ClanAssetId ) == loadoutItemAsset.LoadoutItemData.UnlockCount ) {
                    nextAmuletToUnlock = loadoutItemAsset;
                    NextAmuletToUnlock.PreviousAmount = vals.Value;
                    NextAmuletToUnlock.CurrentAmount = loadoutItemAsset.LoadoutItemData.UnlockCount;
                    break;
                } else if ( loadoutItemAsset.IsLockedForLocalPlayer( localPlayerRecord.ClanAssetId ) ) {
                    if ( nextAmuletToUnlock == null ) {
                        nextAmuletToUnlock = loadoutItemAsset;
                        NextAmuletToUnlock.PreviousAmount = vals.Value;
                        NextAmuletToUnlock.CurrentAmount = loadoutItemAsset.GetSavedUnlockCount( localPlayerRecord.ClanAssetId );
                    } else {
                        int currentScaledUnlockAmountRemainder = nextAmuletToUnlock.LoadoutItemData.UnlockCount - nextAmuletToUnlock.GetSavedUnlockCount( localPlayerRecord.ClanAssetId );
                        int contenderScaledUnlockAmountRemainder = loadoutItemAsset.LoadoutItemData.UnlockCount - loadoutItemAsset.GetSavedUnlockCount( localPlayerRecord.ClanAssetId );
                        if ( contenderScaledUnlockAmountRemainder < currentScaledUnlockAmountRemainder ) {
                            nextAmuletToUnlock = loadoutItemAsset;

                            NextAmuletToUnlock.PreviousAmount = vals.Value;
                            NextAmuletToUnlock.CurrentAmount = loadoutItemAsset.GetSavedUnlockCount( localPlayerRecord.ClanAssetId );
                        }
                    }
                }
            }

            // if no new unlocked one, show a non-quest amulet
            if ( nextAmuletToUnlock == null ) {
                // The fallback skips the ListenerAmulet DLC item and amulets the local player
                // doesn't have. An amulet can land in both lists.
                List<LoadoutItemAsset> unlockableAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, localPlayerRecord.ClanAssetId);
                var lockedAssets = new List<LoadoutItemAsset>();
                var nonQuestAssets = new List<LoadoutItemAsset>();
                for ( int i = 0; i < unlockableAssets.Count; ++i ) {
                    var a = unlockableAssets[i];
                    if ( a.DLCItem == DLCItem.ListenerAmulet || !a.IsAvailableToLocalPlayer ) {
                        continue;
                    }
                    if ( a.IsLockedForLocalPlayer( localPlayerRecord.ClanAssetId ) ) {
                        lockedAssets.Add( a );
                    } 
                    if ( a.LoadoutItemData.UnlockCount > 0 ) {
                        nonQuestAssets.Add( a );
                    }
                }

                // Random.Range with integers excludes its upper bound, so every index in the list
                // can be drawn. The fallback then needs at least one amulet with a positive
                // UnlockCount.
                if ( lockedAssets.Count > 0 ) {
                    nextAmuletToUnlock = lockedAssets[Random.Range(0, lockedAssets.Count)];
                } else {
                    nextAmuletToUnlock = nonQuestAssets[Random.Range(0, nonQuestAssets.Count)];
                }
                // Previous and current amounts are both the saved count clamped to UnlockCount, so
                // the panel shows no change. For example, a saved count of 7 with an UnlockCount
                // of 5 gives 5 for both.
                NextAmuletToUnlock.PreviousAmount = Mathf.Min(nextAmuletToUnlock.GetSavedUnlockCount( localPlayerRecord.ClanAssetId ), nextAmuletToUnlock.LoadoutItemData.UnlockCount);
                NextAmuletToUnlock.CurrentAmount = Mathf.Min( nextAmuletToUnlock.GetSavedUnlockCount( localPlayerRecord.ClanAssetId ), nextAmuletToUnlock.LoadoutItemData.UnlockCount );
            }

            NextAmuletToUnlock.ConfigurePanelWithLoadoutItem(nextAmuletToUnlock, localPlayerRecord, true);
        }

		/// <summary>
		/// Hides the button whatever the player is, which leaves every honourable mention button
		/// inactive after the reveal.
		/// </summary>
		private void ConfigureHonourableMentionButtonForPlayerSlot(UIButton button, Player player)
		{
			button.gameObject.SetActive(false);
		}

		/// <summary>
		/// Fills the nomination label with a fixed value, lines the details panel up horizontally
		/// with slot 0 (the winner), and presents it.
		/// </summary>
		private void OnHonourableMentionNominationsComplete()
		{
			HonourableMentionDetails.NominationCountLabel.text = "99";
			
			Transform detailsTransform = HonourableMentionDetails.transform;
			Vector3 panelLocation = detailsTransform.localPosition;
			panelLocation.x = PlayerSlots[0].transform.localPosition.x;
			detailsTransform.localPosition = panelLocation;

			HonourableMentionDetails.PresentPanel();
		}
		#endregion

		#region Protected methods
		// Tweening
		private GoTween ScaleTweenForObject(System.Object target, TweenConfig tweenConfig, Vector3 endScale)
		{
			// Returns an unstarted tween; callers append it to a chain, which plays it in turn.
			return new GoTween(target, tweenConfig.Duration, new GoTweenConfig()
			                     .addTweenProperty(new ScaleTweenProperty(endScale))
			                     .setEaseType(tweenConfig.EaseType));	
		}
		
		/// <summary>
		/// Tweens a float property named "alpha" on the target, so the target must have one, as the
		/// UILabel passed here does.
		/// </summary>
		private GoTween AlphaTweenForObject(System.Object target, TweenConfig tweenConfig, float alpha)
		{
			return new GoTween(target, tweenConfig.Duration, new GoTweenConfig()
			                     .addTweenProperty(new FloatTweenProperty("alpha", alpha))
			                     .setEaseType(tweenConfig.EaseType));	
		}

        // Types
        private void _PlayVictoryTypeAudio()
        {
            // The index passed with the "Victory" parameter to the one-shot audio event does not
            // follow the order of the enum cases, and unknown types share index 0 with BanishKing.
            int victoryTypeIndex;
            switch (Game.Instance.GameVictoryType)
            {
                case Game.VictoryType.DefeatKing:
                victoryTypeIndex = 2;
                break;
                
                case Game.VictoryType.BanishKing:
                victoryTypeIndex = 0;
                break;
                
                case Game.VictoryType.Prestige:
                victoryTypeIndex = 3;
                break;
                
                case Game.VictoryType.Rot:
                victoryTypeIndex = 1;
                break;
                
                default:
                victoryTypeIndex = 0;
                break;
            }

            VictoryTypeAudio.PlayOneShot(1.0f, "Victory", victoryTypeIndex);
        }

        /// <summary>
        /// Maps a victory type to the matching win-count unlock type; any type not listed counts as
        /// a prestige win.
        /// </summary>
        private LoadoutItemUnlockType UnlockTypeForWinType(Game.VictoryType winType)
        {
            switch (winType)
            {
                case Game.VictoryType.BanishKing:
                    return LoadoutItemUnlockType.WinsWithSpiritStones;

                case Game.VictoryType.DefeatKing:
                    return LoadoutItemUnlockType.WinsWithCombat;

                case Game.VictoryType.Prestige:
                    return LoadoutItemUnlockType.WinsWithPrestige;

                case Game.VictoryType.Rot:
                    return LoadoutItemUnlockType.WinsWithRot;

                default:
                    return LoadoutItemUnlockType.WinsWithPrestige;
            }
        }

        private void OnInputControlSchemeChanged(InputControlScheme schemes)
        {
            UpdateButtonsState(_buttonsState);
        }

        private void OnDialogInteractionStateChanged(PlayerInput playerInput)
        {
            UpdateButtonsState(_buttonsState);
        }

        /// <summary>
        /// The phase decides the accolades prompts, but both sets of controls need dialog
        /// interaction enabled. A mouse sees only buttons and a controller sees only icons. For
        /// example, in the ShowVictoryMenu phase with a controller, only the accolades and main
        /// menu controller icons are active.
        /// </summary>
        private void UpdateButtonsState(ButtonsState state)
        {
            bool mouseEnabled = !InputController.Instance.IsController
                                && PlayerInput.Instance.DialogInteractionEnabled;
            bool controllerEnabled = InputController.Instance.IsController
                                     && PlayerInput.Instance.DialogInteractionEnabled;

            switch (state)
            {
                case ButtonsState.Disabled:
                    ShowAccoladesButton.gameObject.SetActive(false);
                    ShowAccoladesControllerIcon.gameObject.SetActive (false);
                    break;

                case ButtonsState.ShowVictoryMenu:
                    ShowAccoladesButton.gameObject.SetActive(mouseEnabled);
                    ShowAccoladesControllerIcon.gameObject.SetActive(controllerEnabled);
                    break;

                case ButtonsState.ShowAccolades:
                    ShowAccoladesButton.gameObject.SetActive(false);
                    ShowAccoladesControllerIcon.gameObject.SetActive(false);
                    break;
            }

            // The main menu controls ignore the phase and follow only the input scheme and dialog
            // interaction.
            MainMenuButton.gameObject.SetActive(mouseEnabled);
            MainMenuControllerIcon.gameObject.SetActive(controllerEnabled);

            // Recorded last so that later message handlers reapply this phase.
            _buttonsState = state;
        }
		#endregion
    }
}
