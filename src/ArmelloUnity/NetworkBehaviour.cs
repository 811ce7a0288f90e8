using UnityEngine;

using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;


namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Any class with this base class should support single player mode
    /// as well as multi-player, class themselves are largly responsible for
    /// doing the right thing when in single player mode
    /// </summary>
    public class NetworkBehaviour : MonoBehaviour
    {
        // Is this the server, or the client acting as server
        public bool IsMasterClient { get { return Matchmaking.IsMasterClient; } }

        // Some of this functionality(RPCS are disabled)
        protected bool IsSinglePlayer { get { return MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer; } }

        // Handles to the match making services
        protected NetworkManager NetworkManager { get { return MonoBehaviourSingleton<NetworkManager>.Instance; } }
        /// <summary>
        /// Every handle below resolves through the NetworkManager singleton on each access, so a
        /// subclass always sees whichever service instance the manager currently holds.
        /// </summary>
        protected NetworkMatchmaking Matchmaking { get { return NetworkManager.Matchmaking; } }
        protected NetworkMatchmaking MatchmakingSecondary { get { return NetworkManager.MatchmakingSecondary; } }
        protected NetworkMatchmaking MatchmakingInvite { get { return NetworkManager.MatchmakingInvite; } }
        protected NetworkMatchmaking MatchmakingInviteSecondary { get { return NetworkManager.MatchmakingInviteSecondary; } }

        protected MultiplayerController MultiplayerController { get { return NetworkManager.MultiplayerController; } }

        /// <summary>
        /// Subclasses that override Awake or OnDestroy should call the base so any setup added here
        /// later still runs.
        /// </summary>
        protected virtual void Awake()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        /// <summary>
        /// Prefixes the runtime type name so traces from different subclasses sharing the
        /// Matchmaking tag can be told apart.
        /// </summary>
        public virtual void Trace(string format, params object[] args)
        {
            Log.Trace(LogTag.Matchmaking, GetType().Name + ": " + format, args);
        }
    }
}
