/*
 * Runs the shared turn timer and one local timer, drawing both from the active gameplay modifier's
 * timer settings. Only the authority runs the turn timer: it ticks in a coroutine and sends start,
 * tick, pause, resume and end events over the network. Clients use those events to drive the
 * portrait panel, and the authority drives the main panel. Local timers run on each machine and
 * share the main panel, and starting a new one replaces the one already running. When a timer
 * option changes mid-game, a running timer whose remaining time is longer than the new duration
 * restarts at that duration.
 */
using System;

using UnityEngine;

using System.Collections.Generic;

using RaldeRa.Common;

using RaldeRa.UnityCommon;

using RaldeRa.ArmelloEngine;

using static RaldeRa.ArmelloEngine.NetworkGameEvents;

using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity

{

    public class TimerManager : MonoBehaviourSingleton<TimerManager>

    {

        public TimerPanel MainTimerPanel { get; set; }

        public TimerPanel PortraitTimerPanel { get; set; }



        /// <summary>
        /// False while the timer is paused, since pausing stops the coroutine but keeps
        /// TimeRemaining.
        /// </summary>
        public bool TurnTimerRunning { get { return _turnTimer.Coroutine != null; } }



        private GameDatabaseAssetId                              _currentTimerDataId;

        /// <summary>
        /// The turn timer's settings are kept apart from the dictionary, which has no entry for
        /// TimerType.Turn.
        /// </summary>
        private GameplayModifierTimer                            _turnTimerConfig;

        /// <summary>
        /// Holds exactly the six non-turn types that SetupTimers adds; looking up any other type
        /// throws KeyNotFoundException.
        /// </summary>
        private Dictionary<TimerType, GameplayModifierTimer>     _timerConfigs;



        private ActiveTimer      _turnTimer;

        /// <summary>
        /// Only one local timer exists at a time, and its Type says which kind is running (None
        /// when idle).
        /// </summary>
        private ActiveTimer      _localTimer;



        private MessageRegister  _messageRegister;





        public override void InitSingletonInstance()

        {

            _messageRegister = new MessageRegister();



            // Both handlers stay registered until DestroySingletonInstance clears the register.
            IMessage<Game.Message.GameplayOptionChanged, GameplayModifierEngineData, GameplayModifierOptionEngineData>.Register(_messageRegister, OnGameplayOptionChanged);

            IMessage<MultiplayerController.Message.PlayerLeft, NetworkPlayer>.Register(_messageRegister, OnPlayerLeft);
	

            // The dictionary must exist before SetupTimers, which clears and refills it.
            _timerConfigs = new Dictionary<TimerType, GameplayModifierTimer>();

            var timers = Game.Instance.GetActiveGameplayModifiersOfType<GameplayModifierTimersEngineData>().FirstOrDefault(null);

            SetupTimers(timers);



            NetworkGameEvent<StartTurnTimer>.RegisterCallback(OnStartTurnTimer);

            NetworkGameEvent<TickTurnTimer, int>.RegisterCallback(OnTickTurnTimer);

            NetworkGameEvent<PauseTurnTimer>.RegisterCallback(OnPauseTurnTimer);

            NetworkGameEvent<ResumeTurnTimer>.RegisterCallback(OnResumeTurnTimer);

            NetworkGameEvent<EndTurnTimer>.RegisterCallback(OnEndTurnTimer);



            // These turn-timer fields are set once here, so TimerCoroutine keeps them when the
            // turn timer ends, unlike local timers.
            _turnTimer.Type = TimerType.Turn;

            _turnTimer.OutcomeText = RaldeRa.UnityCommon.StringTable.Strings.TIMER_OUTCOME_TURN;
            // When the turn timer runs out, it completes the current turn through PlayerInput.
            _turnTimer.TimeUpAction = () => MonoBehaviourSingleton<PlayerInput>.Instance.CompleteTurn(true);

        }



        public override void DestroySingletonInstance()

        {

            _messageRegister.Clear();

        }



       



        public void HideMainTimerPanel()

        {

            MainTimerPanel.Hide();

        }



        // GAMEPLAY OPTIONS

        private void OnGameplayOptionChanged(GameplayModifierEngineData modifier, GameplayModifierOptionEngineData option)

        {

            if ((option as GameplayModifierTimersEngineData) != null)

            {

                SetupTimers(option as GameplayModifierTimersEngineData);



                // Captured before EndTurnTimer, which clears the coroutine, so the restart
                // decision still knows whether the timer was running.
                bool turnTimerRunning = _turnTimer.Coroutine != null;

                // For example, with 40 seconds left and a new duration of 20, the timer ends and,
                // if it was running, restarts at 20. A paused timer is ended and stays stopped.
                if (_turnTimer.TimeRemaining > 0 && _turnTimerConfig.Duration < _turnTimer.TimeRemaining)

                {

                    EndTurnTimer();

                    if (turnTimerRunning)

                    {

                        StartNewTurnTimer();

                    }

                }



                // Idle and burndown local timers are left alone when durations change.
                if (_localTimer.Coroutine != null && _localTimer.Type != TimerType.None && _localTimer.Type != TimerType.Burndown)

                {

                    var type = _localTimer.Type;

                    if (_timerConfigs[type].Duration < _localTimer.TimeRemaining)

                    {

                        // The callback is saved first because EndLocalTimer nulls it, and the
                        // restarted timer then gets the new full duration.
                        var timeUpAction = _localTimer.TimeUpAction;

                        EndLocalTimer(type);

                        StartLocalTimer(type, timeUpAction);

                    }

                }

            }

        }



        private void OnPlayerLeft(NetworkPlayer player)

        {

            // Hides the portrait countdown only when the leaving player is the one whose turn it
            // is.
            if (Game.Instance.TurnManager.Current == player)

            {

                PortraitTimerPanel.Hide();

            }

        }





        // TIMER CONFIGS

        private void SetupTimers(GameplayModifierTimersEngineData timers)

        {

            // A null timers argument throws here. Clear must run before the Adds, because adding a
            // key that is already present throws.
            _turnTimerConfig = timers.TurnTimer;

            _timerConfigs.Clear();

            _timerConfigs.Add(TimerType.Burndown,        timers.BurndownTimer);

            _timerConfigs.Add(TimerType.CardDraw,        timers.CardDrawTimer);

            _timerConfigs.Add(TimerType.ChooseRumour,    timers.ChooseRumourTimer);

            _timerConfigs.Add(TimerType.EncounterQuest,  timers.EncounterQuestTimer);

            _timerConfigs.Add(TimerType.KingsDec,        timers.KingsDecTimer);

            _timerConfigs.Add(TimerType.QuestOutcome,    timers.QuestOutcomeTimer);

        }





        // DURATION

        public int GetTimerDuration(TimerType type)

        {

            return _timerConfigs[type].Duration;

        }



        // CONTROL FLOW

        public void StartNewTurnTimer()

        {

            Log.Assert(Game.Instance.IsAuthority, "Only the authority may start a turn timer.");



            // A zero or negative configured duration means no turn timer is started.
            if (_turnTimerConfig.Duration > 0)

            {

                Log.Trace(LogTag.Timer, "Starting new turn timer as authority.");



                // Clients are told before the local coroutine starts; they then follow its
                // countdown through tick events.
                NetworkGameEvent<StartTurnTimer>.SendAsAuthority();

                StartTurnTimerCoroutine(_turnTimerConfig.Duration);

            }

        }





        private void OnStartTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)

        {

            // Each network handler does its client-only work and then completes the transaction,
            // including on the authority, which has already acted locally.
            if (!Game.Instance.IsAuthority)

            {

                Log.Trace(LogTag.Timer, "Starting new turn timer as client.");

            }



            networkEventProcessedTransaction.AcceptAndComplete();

        }





        private void OnTickTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, int secondsLeft)

        {

            if (!Game.Instance.IsAuthority)

            {

                _turnTimer.TimeRemaining = secondsLeft;



                // Clients format the label as minutes and seconds, so 7 shows as 00:07, while the
                // authority's main panel shows just 7.
                string labelText = string.Format("00:{0:D2}", secondsLeft);

                UpdateTimerPanel(PortraitTimerPanel, _turnTimer, labelText);

            }



            networkEventProcessedTransaction.AcceptAndComplete();



        }





        private void StartTurnTimerCoroutine(float timeRemaining)

        {

            Log.Assert(Game.Instance.IsAuthority, "Only the authority may start a turn timer coroutine.");



            // Any earlier coroutine is stopped so that two coroutines cannot count down the same
            // timer.
            if (_turnTimer.Coroutine != null)

            {

                Log.Warn(LogTag.Timer, "Attempting to start turn timer when a timer is already running. Old timer has been stopped.");



                StopCoroutine(_turnTimer.Coroutine);

                _turnTimer.Coroutine = null;

            }



            _turnTimer.TimeRemaining = timeRemaining;

            // ShowAt is reloaded from the config on every start and resume, so a config change
            // also applies to resumes.
            _turnTimer.ShowAt = _turnTimerConfig.ShowsAt;



            _turnTimer.Coroutine = StartCoroutine(TimerCoroutine(_turnTimer));

        }







        public void PauseTurnTimer()

        {

            Log.Assert(Game.Instance.IsAuthority, "Only the authority may pause a turn timer.");



            // Pausing keeps TimeRemaining, so ResumeTurnTimer can continue from the same point.
            if (_turnTimer.Coroutine != null)

            {

                Log.Trace(LogTag.Timer, "Pausing turn timer as authority.");



                NetworkGameEvent<PauseTurnTimer>.SendAsAuthority();



                StopCoroutine(_turnTimer.Coroutine);

                _turnTimer.Coroutine = null;

            }

        }



        private void OnPauseTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)

        {

            if (!Game.Instance.IsAuthority)

            {

                Log.Trace(LogTag.Timer, "Pausing turn timer as client.");

            }



            networkEventProcessedTransaction.AcceptAndComplete();

        }



        public void ResumeTurnTimer()

        {

            Log.Assert(Game.Instance.IsAuthority, "Only the authority may resume a turn timer.");



            // Nothing to resume once the timer has ended or was never started.
            if (_turnTimer.TimeRemaining > 0)

            {

                Log.Trace(LogTag.Timer, "Resuming turn timer as authority.");



                NetworkGameEvent<ResumeTurnTimer>.SendAsAuthority();

                StartTurnTimerCoroutine(_turnTimer.TimeRemaining);

            }

        }





        private void OnResumeTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)

        {

            if (!Game.Instance.IsAuthority)

            {

                Log.Trace(LogTag.Timer, "Resuming turn timer as client.");

            }



            networkEventProcessedTransaction.AcceptAndComplete();

        }



        public void EndTurnTimer()

        {

            Log.Assert(Game.Instance.IsAuthority, "Only the authority may end a turn timer.");



            // An ended or never-started timer is skipped, so repeated calls send no duplicate end
            // events.
            if (_turnTimer.TimeRemaining > 0)

            {

                Log.Trace(LogTag.Timer, "Ending turn and ending turn timer as authority.");



                NetworkGameEvent<EndTurnTimer>.SendAsAuthority();

                MainTimerPanel.Hide();



                if (_turnTimer.Coroutine != null)

                {

                    StopCoroutine(_turnTimer.Coroutine);

                    _turnTimer.Coroutine = null;

                }



                // With zero left, a later ResumeTurnTimer does nothing until a new turn timer
                // starts.
                _turnTimer.TimeRemaining = 0;

            }

        }



        private void OnEndTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)

        {

            if (!Game.Instance.IsAuthority)

            {

                Log.Trace(LogTag.Timer, "Ending turn and ending turn timer as client.");



                // Clients hide their portrait panel here, and the authority hides the main panel
                // in EndTurnTimer.
                PortraitTimerPanel.Hide();

            }

            networkEventProcessedTransaction.AcceptAndComplete();

        }



        // VISUAL

        private void UpdateTimerPanel(TimerPanel panel, ActiveTimer timer, string labelText)

        {

            // show

            if (panel.IsShown)

            {

                // At zero or below, or above the show threshold, a shown panel is hidden. A time
                // exactly equal to ShowAt neither shows nor hides it.
                if (timer.TimeRemaining <= 0 || timer.TimeRemaining > timer.ShowAt)

                {

                    panel.Hide();

                }

            }

            else

            {

                // A hidden panel appears once the time drops below ShowAt, with the timer's
                // outcome text.
                if (timer.TimeRemaining < timer.ShowAt)

                {

                    panel.Show(timer.OutcomeText);

                }

            }



            // labels and fx

            if (panel.IsShown)

            {

                panel.SetTimerCountLabel(labelText);

                // Urgent audio needs a threshold of at least 15 seconds. With ShowAt 30 it plays
                // at 10 seconds or less (max of 5 and 30/3), and with ShowAt 15 at 5 or less; it
                // can play again on each later second tick.
                if (timer.ShowAt >= 15f && timer.TimeRemaining <= Mathf.Max(5f, timer.ShowAt / 3f))

                {

                    panel.PlayUrgentAudio();

                }

            }

        }



        // LOCAL TIMERS

        public void StartLocalTimer(TimerType type, Action timeUpAction)

        {

            Log.Trace(LogTag.Timer, "Starting new Local Timer of type {0}", type);



            // Throws for types without a config entry, such as Turn or None.
            GameplayModifierTimer modTimer = _timerConfigs[type];

            // A zero or negative duration disables this timer type, and any local timer already
            // running is left untouched.
            if (modTimer.Duration > 0)

            {

                if (_localTimer.Coroutine != null)

                {

                    Log.Warn(LogTag.Timer, "Attempting to start new Local Timer when one is already running - old timer has been overwritten.");



                    StopCoroutine(_localTimer.Coroutine);

                    _localTimer.Coroutine = null;

                }



                _localTimer.Type = type;

                _localTimer.TimeRemaining = modTimer.Duration;

                _localTimer.ShowAt = modTimer.ShowsAt;

                _localTimer.OutcomeText = GetTimerOutcomeString(type);

                _localTimer.TimeUpAction = timeUpAction;



                _localTimer.Coroutine = StartCoroutine(TimerCoroutine(_localTimer));

            }

        }



        public void EndLocalTimer(TimerType type)

        {

            // A local timer that has already run out is skipped, which also skips the type check.
            if (_localTimer.TimeRemaining > 0)

            {

                Log.Assert(type == _localTimer.Type, "Attempting to end local timer type {0}, but running timer type is {1}", type, _localTimer.Type);



                Log.Trace(LogTag.Timer, "Ending current Local Timer.");



                _localTimer.Type = TimerType.None;

                _localTimer.TimeRemaining = 0;

                _localTimer.ShowAt = 0;

                _localTimer.OutcomeText = null;

                _localTimer.TimeUpAction = null;



                // The main panel is hidden even though it may also be showing the turn timer.
                MainTimerPanel.Hide();



                if (_localTimer.Coroutine != null)

                {

                    StopCoroutine(_localTimer.Coroutine);

                    _localTimer.Coroutine = null;

                }

            }

        }





        // COROUTINES

        private System.Collections.IEnumerator TimerCoroutine(ActiveTimer timer)

        {

            // Starting from 0 forces a panel update on the first frame. For example, 30 minus a
            // 0.016 delta gives 29.984, which rounds up to 30.
            int oldSecondsLeft = 0;

            while (timer.TimeRemaining > 0)

            {

                timer.TimeRemaining -= Time.deltaTime;



                // Rounding up changes the whole-second count only when a boundary is crossed, such
                // as 29.01 becoming 29 at 29.0, so panels update and ticks are sent once per
                // second.
                int newSecondsLeft = Mathf.CeilToInt(timer.TimeRemaining);

                if (oldSecondsLeft != newSecondsLeft)

                {

                    oldSecondsLeft = newSecondsLeft;



                    // only update turn timers on authority as only authority displays the seconds

                    if (timer.Type == TimerType.Turn)

                    {

                        NetworkGameEvent<TickTurnTimer, int>.SendAsAuthority(oldSecondsLeft);

                    }



                    UpdateTimerPanel(MainTimerPanel, timer, oldSecondsLeft.ToString());

                }



                // time's up!

                if (timer.TimeRemaining <= 0)

                {

                    // Clamped to zero and the coroutine cleared before the callback runs, so the
                    // callback can start a new timer without it being stopped as a duplicate.
                    timer.TimeRemaining = 0;

                    timer.Coroutine = null;



                    if (timer.TimeUpAction != null)

                    {

                        timer.TimeUpAction();

                    }



                    // all timers except the turn timer have ended

                    if (timer.Type != TimerType.Turn)

                    {

                        timer.Type = TimerType.None;

                        timer.ShowAt = 0;

                        timer.OutcomeText = null;

                        timer.TimeUpAction = null;

                    }

                }

                else

                {

                    // Waits one frame; after the time-up branch, TimeRemaining is zero and the
                    // loop exits.
                    yield return null;

                }

            }

        }



        // HELPERS



        private string GetTimerOutcomeString(TimerType type)

        {

            // For example, TimerType.CardDraw looks up TIMER_OUTCOME_CARDDRAW.
            var id = string.Format("TIMER_OUTCOME_{0}", type.ToString().ToUpper());



            return MonoBehaviourSingleton<StringTable>.Instance.GetText(id);

        }

    }

}
