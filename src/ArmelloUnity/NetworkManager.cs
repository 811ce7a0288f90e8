using UnityEngine;

using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// This class manages all networking backend services. It practices vendor separation by
    /// isolating services from their implementation. Currently this class assumes a single vendor,
    /// however the service model is designed to support multiple backends and protocols.   
    /// </summary>
    public class NetworkManager : MonoBehaviourSingleton<NetworkManager>
    {
        /// <summary>
        /// The service that connects two parties in peer to peer fashion.
        /// Handles registration, discovery and session lifetime.
        /// </summary>
        public MultiplayerController MultiplayerController { get; private set; }

        /// <summary>
        /// The service that connects two parties in peer to peer fashion.
        /// Handles registration, discovery and session lifetime.
        /// </summary>
        public NetworkMatchmaking Matchmaking { get; private set; }

        /// <summary>
        /// The service that connects two parties in peer to peer fashion.
        /// Handles registration, discovery and session lifetime.
        /// </summary>
        public NetworkMatchmaking MatchmakingSecondary { get; private set; }

        /// <summary>
        /// The service that connects two parties to each other through a matching invite.
        /// Handles registration, discovery and session lifetime.
        /// </summary>
        public NetworkMatchmaking MatchmakingInvite { get; private set; }

        /// <summary>
        /// The service that connects two parties to each other through a matching invite.
        /// Handles registration, discovery and session lifetime.
        /// </summary>
        public NetworkMatchmaking MatchmakingInviteSecondary { get; private set; }

        /// <summary>
        /// The service used to send and receieve remote procedure calls, over the
        /// channels established by the matchmaking service.
        /// </summary>
        public NetworkMessaging Messaging { get; private set; }

        /// <summary>
        /// The service used for game messages.
        /// </summary>
        public IMessageDispatcher GameMessageDispatcher { get; private set; }
        public Achievements Achievements { get; private set; }
        public DLC DLC { get; private set; }
        public Inventory Inventory { get; private set; }

        /// <summary>
        /// Called when this MonoBehaviour singleton is instantiated, this allows
        /// services to begin creation and initialization processes
        /// </summary>
        public override void InitSingletonInstance()
        {
            // Matchmaking and messaging share this child object, so the broadcast messaging
            // component lives on the same GameObject as the matchmaking component it sends over.
            var go = new GameObject("NetworkMatchmaking");
            go.transform.SetParent(transform);

            // This child is created and parented but no component is added to it here, and
            // MatchmakingSecondary and MatchmakingInviteSecondary are never assigned, so they stay
            // null.
            var followGo = new GameObject("NetworkMatchmakingFollow");
            followGo.transform.SetParent(transform);

            Matchmaking = go.AddComponent<NetworkMatchmakingSteam>();
            // Invites go through the same instance as normal matchmaking, so handlers subscribed
            // to either property receive the same events.
            MatchmakingInvite = Matchmaking;

            // Set before the messaging component is added so its trace setting is already off when
            // it starts.
            NetworkServiceKeepAlive.EnableMessageTrace = false;
            var broadcast = go.AddComponent<NetworkMessagingBroadcast>();
            Messaging = broadcast;

            var mControllerGO = new GameObject("MultiplayerController");
            mControllerGO.transform.SetParent(transform);
            MultiplayerController = mControllerGO.AddComponent<MultiplayerController>();

            GameMessageDispatcher = new GameMessageDispatcher();

            // Achievements, DLC and inventory sit on the manager's own GameObject rather than on
            // children, so they share its lifetime.
            Achievements = gameObject.AddComponent<AchievementsSteam>();
            DLC = gameObject.AddComponent<DLCSteam>();
            Inventory = gameObject.AddComponent<InventorySteam>();

            // Initialize runs only after every service has been created, so each one can reach the
            // others through the manager. Inventory is created but not initialized here.
            MultiplayerController.Initialize();
            Achievements.Initialize();
            DLC.Initialize();
        }

        public override void DestroySingletonInstance()
        {

        }

        /// <summary>
        /// Builds "Folder-Platform-Protocol"; for example a debug build on the Photon backend with
        /// build id 42 gives "Debug-Photon-42". Clients whose strings differ are kept apart when
        /// the string is used as the connection version.
        /// </summary>
        public string GetNetworkVersionString(bool debug)
        {
            string archiveFolder = "Public";
            // A development build always reports Debug, even when debug is false.
            if(debug || UnityEngine.Debug.isDebugBuild)
            {
                archiveFolder = "Debug";
            }

            string platform = Matchmaking.GetPlatformBuildId();
            string protocol = GetProtocolId();
            return string.Format("{0}-{1}-{2}", archiveFolder, platform, protocol);
        }

        public string GetProtocolId()
        {
            return MonoBehaviourSingleton<App>.Instance.BuildId;
        }
    }
}
