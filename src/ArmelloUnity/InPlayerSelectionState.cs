/*
 * Runs hero selection between the room and the game. Entry recreates the game for standard or
 * custom multiplayer, closes the room, prepares modifiers, players and selection, then registers
 * handlers. On each player game-state change, every client checks whether all non-AI players are
 * pre-game ready. If so, the master fills in AI selections, locks selection, tells the others and
 * moves to InGameState; the others follow on AllPlayersReady. The master may broadcast a timer
 * from the active timers modifier; at zero it forces selections. A departing player ends the
 * match.
 */
using System;
using System.Collections;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class InPlayerSelectionState : MatchmakingState
    {
        public InPlayerSelectionState() { }

        public override bool IsActiveMatchmaking
        {
            get { return false; }
        }

        public bool IsCountdown { get; private set; }
        public int  CountdownRemaining { get; private set; }

        /// <summary>
        /// Handle to the running timer, kept so that a new countdown message can stop the previous
        /// coroutine.
        /// </summary>
        private Coroutine countdownCoroutine;

        public override void StateEnter()
        {
            base.StateEnter();

            BeginMatch();

            IMessage<MetaGame.Message.DestroyGame>.Register(MessageRegister, OnDestroyGame);
            IMessage<PlayerSetup.Message.PlayerChangedGameState, RaldeRa.ArmelloEngine.Player>.Register(MessageRegister, OnPlayerChangedGameState);
            IMessage<MultiplayerController.Message.PlayerLeft, NetworkPlayer>.Register(MessageRegister, OnPlayerLeft);

            IMessage<NetworkMessages.PlayerSetupCountdown, int>.Register(MessageRegister, OnPlayerSetupCountdown);
            IMessage<NetworkMessages.AllPlayersReady>.Register(MessageRegister, OnAllPlayersReady);

            IMessage<MultiplayerController.Message.MatchmakingMatchBegun>.Send(LogTag.Matchmaking);
        }

        public override void StateExit()
        {
            base.StateExit();
        }

        /// <summary>
        /// The old game is destroyed before the new one is created. Standard multiplayer sets up
        /// the default starting modifiers, while custom games keep whatever modifiers were already
        /// set. The modifiers begin the match before players, setup and selection do.
        /// </summary>
        private void BeginMatch()
        {
            Log.Trace(string.Empty);
            Log.Trace("--- Begin Match --------------------------------------------------------------------------------------");
            Log.Trace("--- {0} ---", MetaGame.Instance.MultiplayerGameIsCustom ? "Custom Multiplayer" : "Standard Multiplayer");
            Log.Trace(string.Empty);

            MetaGame.Instance.DestroyGame();

            GameMode mode = MetaGame.Instance.MultiplayerGameIsCustom ? GameMode.CustomMultiplayer : GameMode.Multiplayer;
            MetaGame.Instance.Savegame.CreateGame(mode, PrologueAct.None);

            Matchmaking.Room.IsOpen    = false;
            Matchmaking.Room.IsVisible = false;
            if (!MetaGame.Instance.MultiplayerGameIsCustom)
            {
                MetaGame.Instance.SetupStartingGameplayModifiers(ArmelloEngine.GameMode.Multiplayer);
            }
            MetaGame.Instance.GameplayModifiersBeginMatch();

            Controller.Players.BeginMatch();

            MetaGame.Instance.PlayerSetup.BeginMatch();
            MetaGame.Instance.PlayerSelection.BeginMatch();

            Game.Instance.NetworkGameSequenceManager.BeginProcessing();
        }

        private void OnPlayerChangedGameState(ArmelloEngine.Player player)
        {
            CheckReady();
        }

        /// <summary>
        /// AI players are skipped. Example: two humans in PreGameReady plus two AI in any state
        /// gives allReady true. If there are no human players, allReady stays true.
        /// </summary>
        private void CheckReady()
        {
            bool allReady = true;
            foreach (ArmelloEngine.Player player in Game.Instance.Players)
            {
                if (player.Info.Type == PlayerType.AI)
                {
                    continue;
                }

                if (player.PlayerGameState != PlayerGameState.PreGameReady)
                {
                    allReady = false;
                }
            }

            if (allReady)
            {
                SendAllPlayersReady();
            }
        }

        public void OnDestroyGame()
        {
            Controller.Disconnect();
        }

        /// <summary>
        /// A public room goes back to random matchmaking, a private room undoes the match, and both
        /// show the multiplayer queue.
        /// </summary>
        private void OnPlayerLeft(NetworkPlayer networkPlayer)
        {
            if (Controller.IsPublic)
            {
                Controller.JoinRandomRoom();
            }
            else
            {
                Controller.UndoMatch();
            }

            FrontendManager.Instance.MultiplayerShowQueue();
        }

        /// <summary>
        /// The duration comes from the first active timers modifier's HeroSelectTimer. A missing
        /// modifier, or a duration of zero or less, sends no countdown.
        /// </summary>
        public void SendPlayerSetupCountdown()
        {
            if (!enabled)
            {
                return;
            }

            var timersData = Game.Instance.GetActiveGameplayModifiersOfType<GameplayModifierTimersEngineData>().FirstOrDefault(null);
            if (timersData != null)
            {
                int time = timersData.HeroSelectTimer.Duration;
                if (time > 0)
                {
                    NetworkMessage<NetworkMessages.PlayerSetupCountdown, int>.SendIfMaster(time);
                }
            }
        }

        private void OnPlayerSetupCountdown(int time)
        {
            StartCountdownCoroutine(time);
        }
        
        private void StartCountdownCoroutine(int time)
        {
            // Any earlier countdown is stopped first. The old coroutine is stopped as well.
            StopCountdown();
            if (countdownCoroutine != null)
            {
                StopCoroutine(countdownCoroutine);
            }

            countdownCoroutine = StartCoroutine(CountdownCoroutine(time));
        }

        /// <summary>
        /// Sends CountdownStop only if a countdown is running. Clearing IsCountdown also ends the
        /// coroutine's loop the next time it checks the flag.
        /// </summary>
        public void StopCountdown()
        {
            if (IsCountdown)
            {
                IMessage<Message.CountdownStop>.Send(LogTag.NetworkGame);

                CountdownRemaining = 0;
                IsCountdown = false;
            }
        }

        /// <summary>
        /// IsCountdown is set before a one-frame wait, so a StopCountdown in that frame still takes
        /// effect. Example: with time 60, at 0.4 s CeilToInt(59.6) gives 60. At 0, every client
        /// reaches ForceSelectionAndReady, but only the master acts on it.
        /// </summary>
        private IEnumerator CountdownCoroutine(int time)
        {
            IsCountdown = true;
            yield return null;

            IMessage<Message.CountdownStart>.Send(LogTag.NetworkGame);

            float openedTime = Time.realtimeSinceStartup;
            while (IsCountdown)
            {
                float timeSince = Time.realtimeSinceStartup - openedTime;
                CountdownRemaining = Mathf.CeilToInt(time - timeSince);

                IMessage<Message.CountdownTick, int>.Send(CountdownRemaining, LogTag.NetworkGame);

                if (CountdownRemaining <= 0)
                {
                    ForceSelectionAndReady();
                    break;
                }

                yield return StartCoroutine(Coroutines.WaitForRealSeconds(1f));
            }
        }

        /// <summary>
        /// Non-master clients only send the local stop message, then wait for the master's
        /// AllPlayersReady.
        /// </summary>
        public void ForceSelectionAndReady()
        {
            IMessage<Message.CountdownStop>.Send(LogTag.NetworkGame);

            if (IsMasterClient)
            {
                MetaGame.Instance.PlayerSelection.ForcePlayerSelection();
                SendAllPlayersReady();
            }
        }

        /// <summary>
        /// The master sends AllPlayersReady to the other clients and calls its own handler
        /// directly. Non-master callers do nothing.
        /// </summary>
        public void SendAllPlayersReady()
        {
            if (!enabled)
            {
                return;
            }

            // Since we're changing the game state, we need to inform all clients.
            if (IsMasterClient)
            {
                // Before setting readiness, assign selections to all AI if they haven't been assigned yet.
                MetaGame.Instance.PlayerSelection.MakeAISelections();
                MetaGame.Instance.PlayerSelection.IsPlayerSelectionLocked = true;
                NetworkMessage<NetworkMessages.AllPlayersReady>.SendToOthers();
                OnAllPlayersReady();
            }
        }

        /// <summary>
        /// Any running countdown is stopped before the change to InGameState.
        /// </summary>
        private void OnAllPlayersReady()
        {
            Log.Trace(LogTag.NetworkGame, "LaunchGame: Photon Network Statistics: {0}", Matchmaking.NetworkStatisticsToString());

            StopCountdown();

            Controller.StateMachine.ChangeState<InGameState>();
        }

        public class Message
        {
            public class CountdownStart : IMessage<CountdownStart> { }
            public class CountdownTick : IMessage<CountdownTick, int> { }
            public class CountdownStop : IMessage<CountdownStop> { }
        }

        private class NetworkMessages
        {
            public class PlayerSetupCountdown : NetworkMessage<PlayerSetupCountdown, int> { }
            public class AllPlayersReady : NetworkMessage<AllPlayersReady> { }
        }
    }
}
