/*
 * Brings up the primary matchmaking backend and then, if present, the secondary one, and exposes
 * IsDone for callers that poll for completion. Initialization failures, whether Initialize returns
 * false or InitializeFailed is raised later, end in DisconnectWithError with the same
 * not-initialized message. The failure handlers are attached on entry and detached on exit.
 */
using System.Collections;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class InitializeState : MatchmakingState
    {
        public InitializeState()
        {
        }

        public override bool IsActiveMatchmaking { get { return false; } }
        public bool IsDone { get; private set; }

        public override void StateEnter()
        {
            base.StateEnter();

            IsDone = false;
            
            Matchmaking.InitializeFailed += this.OnInitializeFailed;

            if (MatchmakingSecondary != null)
            {
                MatchmakingSecondary.InitializeFailed += this.OnInitializeFailed;
            }

            StartCoroutine(WorkerCoroutine());
        }

        public override void StateExit()
        {
            Matchmaking.InitializeFailed -= this.OnInitializeFailed;
            
            if (MatchmakingSecondary != null)
            {
                MatchmakingSecondary.InitializeFailed -= this.OnInitializeFailed;
            }
            
            // IsDone is also set on exit, so a poller sees completion even when the state is left
            // before the worker finishes.
            IsDone = true;
            
            base.StateExit();
        }

        private IEnumerator WorkerCoroutine()
        {
            if (!Matchmaking.Initialize())
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_STEAM_NOT_INITIALIZED);
            }

            while (!Matchmaking.IsInitialized)
            {
                yield return null;
            }

            // The secondary backend is started only after the primary reports initialized, so the
            // two never initialize at the same time.
            if (MatchmakingSecondary != null)
            {
                if (!MatchmakingSecondary.Initialize())
                {
                    DisconnectWithError(StringTable.Strings.MP_MSG_STEAM_NOT_INITIALIZED);
                }
                
                while (!MatchmakingSecondary.IsInitialized)
                {
                    yield return null;
                }
            }

            IsDone = true;
        }

        protected virtual void OnInitializeFailed(NetworkErrorCode error)
        {
            DisconnectWithError(StringTable.Strings.MP_MSG_STEAM_NOT_INITIALIZED);
        }
    }
}
