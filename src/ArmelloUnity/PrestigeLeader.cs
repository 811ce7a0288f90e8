using System;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class PrestigeLeader : MonoBehaviour
    {        
        public float PanelBackgroundVisibleAlpha = 1f;

        /// <summary>
        /// The label that displays the day heading in the prestige leader summary
        /// </summary>
        public UILabel DayHeadingLabel;

        /// <summary>
        /// The background sprite for the day label in the prestige leader summary
        /// </summary>
        public UISprite DayHeadingBackgroundSprite;

        /// <summary>
        /// The background sprite for the entire prestige leader panel.
        /// </summary>
        public UISprite PanelBackgroundSprite;

        /// <summary>
        /// The number of seconds for which the prestige leader panel will be displayed.
        /// </summary>
        public float LeaderPanelAppearanceTime = 5f;

        /// <summary>
        /// The delay between each leader slot starting to appear,
        /// so that they show one after another.
        /// </summary>
        public float DelayBetweenSlots = .3f;

        /// <summary>
        /// PrestigeLeaderSlot objects for the players to display in the prestige leader panel.
        /// </summary>
        public PrestigeLeaderSlot[] LeaderSlots;

        /// <summary>
        /// Animation configuration for revealing the day heading
        /// </summary>
        public TweenConfig DayLabelAppearanceConfig;

        /// <summary>
        /// Animation configuration for hiding the day heading
        /// </summary>
        public TweenConfig DayLabelDisappearanceConfig;

        /// <summary>
        /// The audio event that plays when the prestige leader is displayed at the start of a new day.
        /// </summary>
        public FMODAudioEvent DailyPrestigeSound;
		
		#region messaging

        /// <summary>
        /// The MessageRegister that allows the PrestigeLeader instance to communicate with 
        /// other instances through the class's static messages.
        /// </summary>
        MessageRegister _messageRegister;

        #endregion messaging

        /// <summary>
        /// Tween chain being played when day phases start.
        /// </summary>
        GoTweenChain _dayPhaseStartTweenChain;

        /// <summary>
        /// Flow for revealing the day heading text
        /// </summary>
        GoTweenFlow _headingAppearanceFlow;

        /// <summary>
        /// Flow for hiding the day heading text
        /// </summary>
        GoTweenFlow _headingDisappearanceFlow;

        /// <summary>
        /// Flow for revealing all prestige leader panel slots 
        /// </summary>
        GoTweenFlow _slotAppearanceFlow;

        /// <summary>
        /// Flow for hiding all prestige leader panel slots 
        /// </summary>
        GoTweenFlow _slotDisappearanceFlow;

        /// <summary>
        /// Whether the summary panel key is being pressed.
        /// </summary>
        bool _isSummaryPanelButtonPressed;

        /// <summary>
        /// Whether the disaply of the panel is allowed to be seen and responsive to player
        /// interaction, or hidden entirely.
        /// </summary>
        bool _interactionEnabled;

        #region Unity3d hooks

        void Start()
        {
            _messageRegister = new MessageRegister();

            // listen for start of new day and trigger auto reveal of prestige panel
            _messageRegister.Add<TurnManager.Message.DayPhaseStart>(OnDayPhaseStart);

            // listen for pause and hide prestige panel when paused
            _messageRegister.Add<PauseManager.Message.Pause, bool>(paused =>
            {
                InteractionEnabled = !paused;
            });

            // when victory game state comes into focus, hide the prestige panel
            _messageRegister.Add<VictoryGameState.Message.Focus, VictoryGameState>(vgs => 
            {
                InteractionEnabled = false;
            });

            // while card draw game state in focus, hide the prestige panel
            _messageRegister.Add<CardDrawGameState.Message.Focus, CardDrawGameState>(cdgs =>
            {
                InteractionEnabled = false;
            });
            // The card draw, peril and combat end messages always re-enable display, even when the
            // matching start message left it enabled. They also re-enable display during pause or
            // victory if one of them arrives then.
            _messageRegister.Add<CardDrawGameState.Message.OutFocus, CardDrawGameState>(cdgs =>
            {
                InteractionEnabled = true;
            });

            // if a peril challenge ends, re-enable display of the prestige panel (if permitted)
            _messageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>((peril, trans) =>
            {
                InteractionEnabled = true;
            });

            // if a peril challenge starts and the local player is in peril, hide prestige panel temporarily
            _messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>((pc, txn) =>
            {
                // Peril and combat only hide the panel when the local player is involved. Other
                // players' fights leave it as it is.
                if (pc.LocalPlayerInPeril)
                {
                    InteractionEnabled = false;
                }
            });

            // if a combat concludes, re-enable display of prestige panel (if permitted)
            _messageRegister.Add<Combat.Message.Result, CombatResult, SimpleTransaction>((result, txn) => 
            {
                InteractionEnabled = true;
            });

            // if a combat starts and the local player is involved, hide the prestige panel temporarily
            _messageRegister.Add<Combat.Message.Start, CombatType>((combatType) =>
            {
                // player is in combat, so hide the prestige panel
                if (Game.Instance.Combat.LocalPlayerInCombat)
                {
                    InteractionEnabled = false;
                }
            });            

            // start the prestige leader UI hidden
            DayHeadingLabel.alpha = 0f;
            DayHeadingBackgroundSprite.alpha = 0f;
            PanelBackgroundSprite.alpha = 0f;

            // allow interaction from the start
            InteractionEnabled = true;

            // default that this is not being opened by player interaction
            OpenedFromPlayerInput = false;

            _headingAppearanceFlow = new GoTweenFlow { autoRemoveOnComplete = false };
            _headingAppearanceFlow.insert(0f, Go.to(DayHeadingLabel, DayLabelAppearanceConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1f)).setEaseType(DayLabelAppearanceConfig.EaseType)));
            _headingAppearanceFlow.insert(0f, Go.to(DayHeadingBackgroundSprite, DayLabelAppearanceConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1f)).setEaseType(DayLabelAppearanceConfig.EaseType)));

            _headingDisappearanceFlow = new GoTweenFlow { autoRemoveOnComplete = false };
            _headingDisappearanceFlow.insert(0f, Go.to(DayHeadingLabel, DayLabelDisappearanceConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0f)).setEaseType(DayLabelDisappearanceConfig.EaseType)));
            _headingDisappearanceFlow.insert(0f, Go.to(DayHeadingBackgroundSprite, DayLabelDisappearanceConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0f)).setEaseType(DayLabelDisappearanceConfig.EaseType)));
        }

        void OnDestroy()
        {
            // Every tween object owned by this panel is destroyed here, so none of them keeps
            // animating widgets that have been destroyed. The slot flows may already be gone
            // because they remove themselves on completion; destroy is still called on the stored
            // reference.
            _messageRegister.Clear();
            if (_headingAppearanceFlow != null)
            {
                _headingAppearanceFlow.destroy();
            }
            if(_headingDisappearanceFlow != null)
            {
                _headingDisappearanceFlow.destroy();
            }
            if(_slotAppearanceFlow != null)
            {
                _slotAppearanceFlow.destroy();
            }
            if(_slotDisappearanceFlow != null)
            {
                _slotDisappearanceFlow.destroy();
            }            
            if (_dayPhaseStartTweenChain != null)
            {
                _dayPhaseStartTweenChain.destroy();
            }            
        }

        void Update()
        {
            // check for new input since last update
            bool isSummaryPanelPressed = InputController.Instance.CurrentActions.ShowSummaryPanel.IsPressed;
            // Key-driven display only reacts to changes in the key state. It is blocked while the
            // dawn summary plays, while interaction is disabled, or while input keys are off.
            if (InteractionEnabled && !IsDisplayingDawnSummary && InputController.Instance.KeysEnabled)
            {
                // display button press dependent slots (no animation)
                if (isSummaryPanelPressed != _isSummaryPanelButtonPressed)
                {
                    if (isSummaryPanelPressed)
                    {
                        ShowPrestigeSlotsWithoutAnimation();
                    }
                    else
                    {
                        HidePrestigeSlotsWithoutAnimation();
                    }
                    _isSummaryPanelButtonPressed = isSummaryPanelPressed;
                }
            }
            else
            {
                // update state cache so button press triggers dialog next time it is viable
                _isSummaryPanelButtonPressed = isSummaryPanelPressed;

                // hide player-revealed slots if input is disallowed or the keys are disabled
                if (!IsDisplayingDawnSummary && OpenedFromPlayerInput)
                {
                    // This catches keys being disabled, which the InteractionEnabled setter cannot
                    // see. Hiding also resets OpenedFromPlayerInput, so this runs at most once per
                    // opening.
                    if (!InteractionEnabled || !InputController.Instance.KeysEnabled)
                    {
                        HidePrestigeSlotsWithoutAnimation();
                    }
                }
            }
        }

        #endregion Unity3d hooks

        /// <summary>
        /// Displays the dawn summary at the start of each day,
        /// except at the start of the first day.
        /// </summary>
        void OnDayPhaseStart()
        {
            // DayIndex is zero-based, so the first day is skipped here. The heading for later days
            // shows DayIndex + 1: for example, DayIndex 2 displays day 3.
            if (Game.Instance.DayIndex == 0)
            {
                // this is the first day, which begins automatically
                // without user action present, so the dawn summary
                // panel doesn't need to appear
                return;
            }

            // There may not be a prestige leader
            if (Game.Instance.PrestigeLeader == null)
            {
                return;
            }

            // new tween flows are needed for the chain being displayed, ensure they are recreated
            _slotAppearanceFlow = new GoTweenFlow { autoRemoveOnComplete = true };
            _slotDisappearanceFlow = new GoTweenFlow { autoRemoveOnComplete = true };

            IsDisplayingDawnSummary = true;

            // display should be temporarily disallowed from the start of the tween sequence
            InteractionEnabled = false;

            // this is being performed without player input
            OpenedFromPlayerInput = false;

            DayHeadingLabel.text = StringTable.FormatText(StringTable.Strings.PRESTIGELEADER_DAWN, Game.Instance.DayIndex + 1);

            // update and reveal the player overview for all players, emphasising the prestige leader
            int i = 0;
            int currentLeaderIndex = 0;
            // Slots are filled by turn order, so LeaderSlots must hold at least as many entries as
            // there are players, or LeaderSlots[i] throws. Slots beyond the player count keep
            // whatever details they had before.
            foreach (Player player in Game.Instance.PlayersInTurnOrder)
            {
                // player is the prestige leader, special case the slot update to be unique (with a banner and note stating as much)
                if (player.Equals(Game.Instance.PrestigeLeader)) 
                {
                    Log.Trace(LogTag.GameplayVisualization, "PrestigeLeader.OnDayPhaseStart Displaying {0} as prestige leader in leader slot {1} that currently has sprite {2}", 
                        Game.Instance.PrestigeLeader, i, LeaderSlots[i].PortraitBackgroundSprite);
                    currentLeaderIndex = i;
                    LeaderSlots[i].IncludeBanner = true;
                }
                else
                {
                    LeaderSlots[i].IncludeBanner = false;
                }
                LeaderSlots[i].UpdateSlotDetails(player, PrestigeLeaderSlot.BannerMessageType.PrestigeLeader);
                LeaderSlots[i].ResetToHiddenForShowTweens();
                _slotAppearanceFlow.insert(i * DelayBetweenSlots, LeaderSlots[i].AppearanceTween());
                // Slots fade out in reverse order: slot 0 gets offset 3 * DelayBetweenSlots and
                // slot 3 gets 0, so the last slot leaves first. With DelayBetweenSlots 0.3 the
                // offsets are 0.9, 0.6, 0.3 and 0 seconds. The constant 3 matches four slots; with
                // more than four players, later slots get negative offsets.
                _slotDisappearanceFlow.insert((3 - i) * DelayBetweenSlots, LeaderSlots[i].DisappearanceTween());
                i++;
            }

            // prestige leader tween chain reveals heading, reveals the leader slots, holds them,
            // then hides the leader slots and finally hides the heading
            if (_dayPhaseStartTweenChain != null)
            {
                // Starting a new day while the previous chain is still running destroys that
                // chain, so its complete handler does not run. The fields set below then take over
                // the state.
                _dayPhaseStartTweenChain.destroy();
            }
            _dayPhaseStartTweenChain = new GoTweenChain { autoRemoveOnComplete = false };
            // When the chain ends, the panel is put back to its idle state whichever branch ran.
            // Slots opened by a key that has since been released are hidden. Leader particles are
            // stopped in every slot, input display is allowed again, and the heading alpha is
            // forced to 0 in case the chain was cut short.
            _dayPhaseStartTweenChain.setOnCompleteHandler((tween) =>
            {
                // _isSummaryPanelButtonPressed still holds the key state because Update keeps
                // refreshing it while the dawn summary blocks input.
                if (OpenedFromPlayerInput && !_isSummaryPanelButtonPressed)
                {
                    HidePrestigeSlotsWithoutAnimation();
                }
                for (int j = 0; j < LeaderSlots.Length; j++)
                {
                    LeaderSlots[j].PrestigeLeaderParticleSystemController.Stop(null);
                }
                InteractionEnabled = true;
                IsDisplayingDawnSummary = false;
                DayHeadingLabel.alpha = 0f;
                DayHeadingBackgroundSprite.alpha = 0f;
            });
            _dayPhaseStartTweenChain.append(_headingAppearanceFlow);
            if (OpenedFromPlayerInput)
            {
                // When the panel is already open from a held key, the slot reveal is replaced by a
                // delay of the same length. The chain then keeps its timing, but the slots that
                // are already showing are not faded again.
                _dayPhaseStartTweenChain.appendDelay(DayLabelAppearanceConfig.Duration + (LeaderSlots.Length * DelayBetweenSlots) + LeaderSlots[0].FadeInConfig.Duration);
            }
            else
            {
                // Only the automatic dawn reveal starts the leader's particles. On the key-driven
                // path, ShowPrestigeSlotsWithoutAnimation has already started them.
                LeaderSlots[currentLeaderIndex].PrestigeLeaderParticleSystemController.Play();
                _dayPhaseStartTweenChain.append(Go.to(PanelBackgroundSprite, DayLabelAppearanceConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", PanelBackgroundVisibleAlpha)).setEaseType(DayLabelAppearanceConfig.EaseType)));
                _dayPhaseStartTweenChain.append(_slotAppearanceFlow);
            }
            _dayPhaseStartTweenChain.appendDelay(LeaderPanelAppearanceTime);
            if (OpenedFromPlayerInput)
            {
                // This delay stands in for the slot fade-out in the same way, so the heading still
                // disappears at the usual time. Both delays read the fade configs of
                // LeaderSlots[0] alone and assume every slot uses the same durations.
                _dayPhaseStartTweenChain.appendDelay(DayLabelDisappearanceConfig.Duration + (LeaderSlots.Length * DelayBetweenSlots) + LeaderSlots[0].FadeOutConfig.Duration);
            }
            else
            {
                _dayPhaseStartTweenChain.append(_slotDisappearanceFlow);
                // This fade-out uses the disappearance duration but the appearance ease type.
                _dayPhaseStartTweenChain.append(Go.to(PanelBackgroundSprite, DayLabelDisappearanceConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0f)).setEaseType(DayLabelAppearanceConfig.EaseType)));
            }            
            // The sound plays once, as soon as the chain is built, not when the heading finishes
            // appearing.
            DailyPrestigeSound.PlayOneShot();
            _dayPhaseStartTweenChain.append(_headingDisappearanceFlow);            
            _dayPhaseStartTweenChain.play();
        }

        #region Public interface

        /// <summary>
        /// Sets whether the prestige leader panel should be displayed or hidden. This will enable it
        /// when a peril challenge or combat is not occurring and hide it when a peril challenge or combat
        /// has started and the local player is involved.
        /// </summary>        
        bool InteractionEnabled 
        {
            get
            {
                return _interactionEnabled;
            }
            // Only the flag is stored. The dawn-summary chain is not affected, so disabling
            // interaction during a dawn summary does not stop it. Only panels opened from player
            // input are hidden right away.
            set
            {
                _interactionEnabled = value;

                // if the prestige leader panel was being displayed because of player input, hide it
                if (OpenedFromPlayerInput && !value)
                {
                    HidePrestigeSlotsWithoutAnimation();                    
                }
            }
        }

        /// <summary>
        /// Retrieves whether the prestige leader panel is currently being displayed.
        /// </summary>
        public bool IsDisplayingDawnSummary { get; private set; }

        /// <summary>
        /// Retrieves whether the prestige leader panel is currently being displayed
        /// because of player input.
        /// </summary>
        bool OpenedFromPlayerInput { get; set; }

        #endregion Public interface

        #region Helper methods          

        /// <summary>
        /// Displays the prestige leader panel with the player information table
        /// without animation.
        /// </summary>
        void ShowPrestigeSlotsWithoutAnimation()
        {
            // mark as revealed by player input so that input state changes will disable viewing immediately
            OpenedFromPlayerInput = true;

            // illuminate prestige leader background
            PanelBackgroundSprite.alpha = PanelBackgroundVisibleAlpha;

            int i = 0;
            foreach (Player player in Game.Instance.PlayersInTurnOrder)
            {
                // player is the prestige leader, special case the slot update to be unique (with a banner and note stating as much)
                if (player.Equals(Game.Instance.PrestigeLeader))
                {
                    Log.Trace(LogTag.GameplayVisualization, "PrestigeLeader.ShowPrestigeSlotsWithoutAnimation Displaying {0} as prestige leader in leader slot {1} that currently has sprite {2}", 
                        Game.Instance.PrestigeLeader, i, LeaderSlots[i].PortraitBackgroundSprite);
                    LeaderSlots[i].IncludeBanner = true;
                    LeaderSlots[i].PrestigeLeaderParticleSystemController.Play();
                }
                else
                {
                    LeaderSlots[i].IncludeBanner = false;
                }
                LeaderSlots[i].UpdateSlotDetails(player, PrestigeLeaderSlot.BannerMessageType.PrestigeLeader);
                LeaderSlots[i].DisplayWithoutAnimation(true);
                i++;
            }
        }

        /// <summary>
        /// Hides all prestige leader slots without animation.
        /// </summary>
        void HidePrestigeSlotsWithoutAnimation()
        {            
            // no longer displayed because of player input
            OpenedFromPlayerInput = false;

            // darken prestige leader background
            PanelBackgroundSprite.alpha = 0f;

            for (int i = 0; i < LeaderSlots.Length; i++)
            {
                LeaderSlots[i].DisplayWithoutAnimation(false);
                // StopAndClear also removes particles that are already live, so the panel hides
                // immediately. The chain's complete handler uses Stop instead.
                LeaderSlots[i].PrestigeLeaderParticleSystemController.StopAndClear();
            }
        }
       
        #endregion Helper methods
    }
}
