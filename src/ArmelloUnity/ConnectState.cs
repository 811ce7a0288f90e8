/*
 * Connects the primary matchmaking service, and the secondary one when present, once the frontend
 * scene has loaded. StateEnter clears IsDone and starts a coroutine that force-skips any splash
 * screen and checks once a second for the frontend. It then asks each service that is not yet
 * connected to connect, using the network version string, the player name and the primary player's
 * id. Next it waits frame by frame until every service present reports connected, and only then
 * sets IsDone. If a Connect call returns false, the coroutine disconnects with an error and stops,
 * leaving IsDone false. StateExit sets IsDone to true whether or not connecting finished.
 */
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ConnectState : MatchmakingState
    {
        public ConnectState() { }

        public override bool IsActiveMatchmaking
        {
            get { return false; }
        }

        /// <summary>
        /// Polled from outside the state. Cleared on each entry, and set true both when connecting
        /// completes and on exit.
        /// </summary>
        public bool IsDone { get; private set; }

        public override void StateEnter()
        {
            base.StateEnter();

            IsDone = false;
            StartCoroutine(WorkerCoroutine());
        }

        public override void StateExit()
        {
            IsDone = true;
            base.StateExit();
        }

        private IEnumerator WorkerCoroutine()
        {
            // Skip the splash screen if we're connecting to multiplayer.
            var screen = FindObjectOfType<SplashScreen>();
            if (screen != null)
            {
                screen.ForceSkip();
            }

            // Wait until frontend is loaded.
            while (!MetaGame.Instance.IsInFrontendScene)
            {
                yield return new WaitForSeconds(1f);
            }

            string playerName = Controller.GetPlayerName();
            var player = Matchmaking.Player;
            // The primary player's id is passed as the follow id to both Connect calls, so the
            // secondary service connects with the same identity.
            NetworkPlayerId followId = Matchmaking.Player.Id;

            // The secondary service is asked to connect before the primary. Both requests are made
            // before any waiting, and the loops below then poll IsConnected each frame.
            if ((MatchmakingSecondary != null) && !MatchmakingSecondary.IsConnected)
            {
                string versionId = NetworkManager.Instance.GetNetworkVersionString(NetworkMatchmaking.IsDebug);
                Log.Trace(string.Empty);
                Log.Trace("--- CONNECTING to SECONDARY network --------------------------------------------------------------------------------------");
                Log.Trace("    Type: {0}", MatchmakingSecondary.GetType());
                Log.Trace(string.Empty);

                bool connectOk = MatchmakingSecondary.Connect(versionId, playerName, followId);
                if (!connectOk)
                {
                    DisconnectWithError(Strings.MP_MSG_PS4_MATCHMAKING_ERROR);
                    yield break;
                }
            }

            if (!Matchmaking.IsConnected)
            {
                string versionId = NetworkManager.Instance.GetNetworkVersionString(NetworkMatchmaking.IsDebug);
                Log.Trace(string.Empty);
                Log.Trace("--- CONNECTING to network --------------------------------------------------------------------------------------");
                Log.Trace("    Type: {0}", Matchmaking.GetType());
                Log.Trace("    Version String: {0}", versionId);
                Log.Trace("    Player: {0}", player);
                Log.Trace(string.Empty);

                bool connectOk = Matchmaking.Connect(versionId, playerName, followId);
                if (!connectOk)
                {
                    DisconnectWithError(Strings.MP_MSG_PS4_MATCHMAKING_ERROR);
                    yield break;
                }
            }

            // There is no timeout. The coroutine waits here until the primary reports connected,
            // then waits for the secondary in the same way.
            while (!Matchmaking.IsConnected)
            {
                yield return null;
            }

            if (MatchmakingSecondary != null)
            {
                while (!MatchmakingSecondary.IsConnected)
                {
                    yield return null;
                }
            }

            IsDone = true;
        }
    }
}
