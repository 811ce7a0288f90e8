/*
 * Implements matchmaking on Photon Unity Networking (PUN). Awake puts PUN into offline mode and
 * makes this GameObject the target of PUN's message callbacks; Initialize switches to online mode,
 * and Connect then starts the connection with a version string. PUN invokes the callback methods
 * here by name, and each one refreshes local state and then raises the matching base-class event.
 * Two caches mirror PUN: a dictionary wrapping each PhotonPlayer once, rebuilt by SyncPlayerList,
 * and the current room and master wrappers, refreshed by SyncRoom. IsEnteringLobby lets
 * PrepareForRoom suppress join handling while it leaves a room.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class NetworkMatchmakingPhoton : NetworkMatchmakingCommon
    {
        /// <summary>
        /// Set only by Initialize; nothing here clears it again.
        /// </summary>
        private bool _isInitialized = false;
        private NetworkTransmitPhoton _transmit;
        private PhotonView _photonView;
        private NetworkRoomPhoton _room = null;
        private NetworkPlayerPhoton _player;
        private NetworkPlayerPhoton _master = null;
        private string _version;
        /// <summary>
        /// True from Connect until Disconnect. OnDisconnectedFromPhoton reports an error only while
        /// it is true, so a disconnect requested through Disconnect raises no error, while an
        /// unexpected drop does.
        /// </summary>
        private bool _WasConnected = false;

        /// <summary>
        /// Maps each PUN player to the single wrapper handed out for it, so repeated events for the
        /// same player yield the same NetworkPlayer instance.
        /// </summary>
        private Dictionary<PhotonPlayer, NetworkPlayer> _playersDictionary = new Dictionary<PhotonPlayer, NetworkPlayer>();
        /// <summary>
        /// True only while PrepareForRoom runs, and LeaveRoom also resets it; while it is true,
        /// OnJoinedRoom ignores the callback.
        /// </summary>
        protected bool IsEnteringLobby { get; private set; }

        public override bool IsInitialized
        { 
            get
            {
                return _isInitialized; 
            }
        }

        public override bool IsConnected
        {
            get
            {
                // Offline mode is excluded, so this stays false from Awake, which turns offline
                // mode on, until Initialize turns it off and a connection is made.
                return PhotonNetwork.connected && !PhotonNetwork.offlineMode;
            }
        }

        public override bool IsMasterClient
        {
            get
            {
                return PhotonNetwork.isMasterClient;
            }
        }

        public override bool IsInRoom
        {
            get
            {
                // Requires both PUN being in a room and a wrapper built by SyncRoom, so it stays
                // false between PUN joining and OnJoinedRoom's sync, or while IsEnteringLobby
                // suppresses that sync.
                return PhotonNetwork.inRoom && _room != null;
            }
        }

        public override NetworkRoom Room
        {
            get
            {
                return _room;
            }
        }

        public override NetworkPlayer Player
        {
            get
            {
                return _player;
            }
        }

        public override NetworkPlayer MasterPlayer
        {
            get
            {
                return _master;
            }
        }

        public override IEnumerable<NetworkPlayer> Players
        {
            get
            {
                // Returns the dictionary's live values view; SyncPlayerList replaces the
                // dictionary, after which a previously obtained view no longer follows changes.
                return _playersDictionary.Values;
            }
        }

        public override NetworkTransmit Transmit
        {
            get { return _transmit; }
        }


        // Unity Methods
        protected override void Awake()
        {
            // Runs the shared type registration before any PUN setup.
            base.Awake();

            // ensure that objects create with PhotonRPC are at the same place in the hierarchy.
            PhotonNetwork.SendMonoMessageTargets = new HashSet<GameObject>();
            PhotonNetwork.SendMonoMessageTargets.Add(gameObject);
            PhotonNetwork.SendMonoMessageTargetType = typeof(PhotonView);

            PhotonNetwork.NetworkStatisticsEnabled = true;
            // PUN runs locally without a server until Initialize turns offline mode off.
            PhotonNetwork.offlineMode = true;
            PhotonNetwork.MaxResendsBeforeDisconnect = 10;

            _photonView = gameObject.AddComponent<PhotonView>();
            _photonView.viewID = 1;
            _transmit = gameObject.AddComponent<NetworkTransmitPhoton>();
            // Wraps the local PUN player before any connection exists; AddPlayer replaces this
            // wrapper only if PUN later exposes a different local player object.
            _player = new NetworkPlayerPhoton(PhotonNetwork.player);
        }

        /// <summary>
        /// Completes synchronously and always returns true: it leaves offline mode, disables
        /// automatic lobby joining, marks the component initialized and raises Initialized. It must
        /// run after Awake and before Connect.
        /// </summary>
        public override bool Initialize()
        {
            PhotonNetwork.EnableLobbyStatistics = true;
            PhotonNetwork.autoJoinLobby = false;
            PhotonNetwork.offlineMode = false;
            PhotonNetwork.logLevel = PhotonLogLevel.ErrorsOnly;
            _isInitialized = true;
            OnInitialized();
            return true;
        }

        public override bool Connect(string versionId, string playerName, NetworkPlayerId followPlayerId)
        {
            PhotonNetwork.NetworkStatisticsReset();
            PhotonNetwork.playerName = playerName;
            // Rebuilds the player cache from PUN's current list before connecting, then wipes the
            // local player's properties so nothing from an earlier session carries over.
            SyncPlayerList();
            _player.ClearAllProperties();
            // A follow id of 0 means none; any other value is stored on the local player, where
            // FindPlayerByFollowId can match it.
            if(followPlayerId != 0)
            {
                _player.FollowId = followPlayerId;
            }
            _version = versionId;
            // Set before starting the attempt, so that if the connection later drops,
            // OnDisconnectedFromPhoton treats it as an error.
            _WasConnected = true;
            Debug.Log("[CONNECT] With version string: " + versionId);
            // PUN only groups clients that connect with the same game version;
            // NetworkManager.GetNetworkVersionString builds this string as archive folder,
            // platform id and protocol id joined by hyphens, e.g. "Public-Photon-" followed by the
            // app's build id.
            if (PhotonNetwork.ConnectUsingSettings(versionId))
            {
                Trace("Connect: PhotonNetwork.ConnectUsingSettings returned ok");
                return true;
            }
            else
            {
                Log.Error("Connect: Problem connecting to server");
                // A refused start goes through DisconnectWithError, which raises
                // DisconnectingWithError, runs Disconnect to undo the state set above and raises
                // Disconnected, all before false is returned.
                DisconnectWithError(StringTable.Strings.MP_MSG_CONNECT_FAIL);
                return false;
            }
        }

        /// <summary>
        /// Local state is cleared first and unconditionally, so calling this while not connected
        /// still resets room, master and the player cache; only the PUN disconnect itself depends
        /// on IsConnected.
        /// </summary>
        public override void Disconnect()
        {
            Trace("Disconnect");
            _player.ClearAllProperties();
            _player.OnLeaveRoom();

            _room = null;
            _master = null;
            // Clearing this before PUN disconnects makes the resulting OnDisconnectedFromPhoton
            // callback skip its error path, which also keeps DisconnectWithError from re-entering
            // here.
            _WasConnected = false;

            // Rebuilds the cache from whatever PUN reports now, dropping wrappers for players that
            // are no longer listed.
            SyncPlayerList();

            if(IsConnected)
            {
                Trace("Disconnect, calling PhotonNetwork.Disconnect()");

                //This fixes potential problems when there is a rapid disconect/reconnect, which can occur on
                //a timeout
                PhotonNetwork.SetPlayerCustomProperties(null);

                PhotonNetwork.Disconnect();
            }
        }

        /// <summary>
        /// Clears local room state before telling PUN, so IsInRoom reads false immediately, and
        /// ends any IsEnteringLobby suppression. OnLeftRoom also calls this, and the check on
        /// PhotonNetwork.room then decides whether a PUN leave is still needed.
        /// </summary>
        public override void LeaveRoom()
        {
            IsEnteringLobby = false;
            _room = null;
            _master = null;
            _player.OnLeaveRoom();

            if (PhotonNetwork.room != null)
            {
                Trace("LeaveRoom: Leaving photon room {0}", PhotonNetwork.room.name);
                PhotonNetwork.LeaveRoom();
            }
            SyncPlayerList();
        }

        /// <summary>
        /// Only NetworkPlayerPhoton wrappers can be removed: CloseConnection asks PUN to drop that
        /// player's connection, and the wrapper is marked disconnected at once rather than after
        /// PUN's callback. Any other type is logged and ignored.
        /// </summary>
        public override void DisconnectPlayer(NetworkPlayer player)
        {
            NetworkPlayerPhoton photonPlayer = player as NetworkPlayerPhoton;
            if(photonPlayer != null)
            {
                PhotonNetwork.CloseConnection(photonPlayer.PhotonPlayer);
                photonPlayer.OnRemoteDisconnect();
            }
            else
            {
                Log.Error("Invalid player to kick: {0}", player);
            }
        }

        void OnConnectedToPhoton()
        {
            Trace("OnConnectedToPhoton: This client has connected to a server");
            // Forwards PUN's connection callback to the base raiser, so Connected fires.
            OnConnected();
        }

        // This event only happens if the connection was good at first, then timed out with an error.
        void OnConnectionFail(DisconnectCause cause)
        {
            Trace("OnConnectionFail: The connection was interrupted: disconnect cause: {0}",cause);
            Trace("OnConnectionFail: Photon Network Statistics: {0}", PhotonNetwork.NetworkStatisticsToString());
            DisconnectWithError(StringTable.Strings.MP_MSG_DISCONNECTED);
        }

        // This event happens the very first time trying to connect.
        void OnFailedToConnectToPhoton(DisconnectCause cause)
        {
            // This happens when PUN is unable to establish a connection to the server.
            // We don't have internet, or the current region is not enabled in the account.
            Trace("OnFailedToConnectToPhoton: Failed to connect to server: {0}", cause);
            // A timeout gets its own message; every other cause reports the generic connection
            // failure.
            if(cause == DisconnectCause.TimeoutDisconnect)
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_TIMED_OUT);
            }
            else
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_CONNECT_FAIL);
            }
        }

        void OnDisconnectedFromPhoton()
        {
            SyncPlayerList();
            // App.IsQuitting suppresses the error while the app shuts down, and _WasConnected
            // separates an unexpected drop from one that Disconnect started. SyncPlayerList runs
            // in every case so the cache matches PUN.
            if (!App.IsQuitting && _WasConnected)
            {
                Trace("OnDisconnectedFromPhoton: This client has disconnected from the server");
                //The room may have been destroyed, or we may have been disconnected because we are no longer in any slot.
                DisconnectWithError(StringTable.Strings.MP_MSG_DISCONNECTED);
            }
        }

        /// <summary>
        /// Overrides the base raiser and shares its name with PUN's callback, so PUN's notification
        /// lands here. SyncRoom must run first because it builds the _room wrapper that receives
        /// the version before subscribers are told.
        /// </summary>
        protected override void OnCreatedRoom()
        {
            Trace("OnCreatedRoom: {0}", PhotonNetwork.room.name);
            SyncRoom();
            _room.Version = _version;
            base.OnCreatedRoom();
        }

        /// <summary>
        /// LeaveRoom clears local room state before LeftRoom is raised, so its handlers already see
        /// IsInRoom as false.
        /// </summary>
        protected override void OnLeftRoom()
        {
            Trace("OnLeftRoom");
            LeaveRoom();
            base.OnLeftRoom();
        }

        protected override void OnJoinedRoom()
        {
            // While PrepareForRoom runs, the join is ignored entirely: there is no sync and no
            // JoinedRoom event.
            if(IsEnteringLobby)
            {
                return;
            }

            Trace("OnJoinedRoom: {0}", PhotonNetwork.room.name);
            // The room sync comes before the player sync and the event, so JoinedRoom subscribers
            // find Room, MasterPlayer and Players already current.
            SyncRoom();
            SyncPlayerList();
            base.OnJoinedRoom();
        }

        void OnPhotonCreateRoomFailed(object[] codeAndMsg)
        {
            Trace("OnPhotonCreateRoomFailed: Code: {0}, Msg: {1}", codeAndMsg[0], codeAndMsg[1]);
            _room = null;
            // The unbox requires codeAndMsg[0] to be a boxed short; any other boxed type throws
            // InvalidCastException.
            short errorCode = (short)codeAndMsg[0];
            if(errorCode == 0x7FFE) // ErrorCode.GameIdAlreadyExists (32766)
            {
                Trace("OnPhotonJoinRoomFailed: Room name already exists");
                OnCreateRoomFailed(NetworkErrorCode.RoomNameAlreadyExists);
            }
            else
            {
                OnCreateRoomFailed(NetworkErrorCode.Failure);
            }
        }

        void OnPhotonJoinRoomFailed(object[] codeAndMsg)
        {
            Trace("OnPhotonJoinRoomFailed: Code: {0}, Msg: {1}", codeAndMsg[0], codeAndMsg[1]);
            _room = null;
            short errorCode = (short)codeAndMsg[0];
            // Only this one code maps to RoomDoesNotExist; every other code becomes a generic
            // Failure.
            if (errorCode == 32758)
            {
                Trace("OnPhotonJoinRoomFailed: Room does not exist");
                OnJoinRoomFailed(NetworkErrorCode.RoomDoesNotExist);
            }
            else
            {
                OnJoinRoomFailed(NetworkErrorCode.Failure);
            }
        }

        void OnPhotonRandomJoinFailed(object[] codeAndMsg)
        {
            Trace("OnPhotonRandomJoinFailed: Code: {0}, Msg: {1}", codeAndMsg[0], codeAndMsg[1]);
            _room = null;
            // Every random-join failure is reported as RoomDoesNotExist, whatever code PUN
            // supplied.
            OnJoinRandomRoomFailed(NetworkErrorCode.RoomDoesNotExist);
        }

        void OnPhotonCustomRoomPropertiesChanged(ExitGames.Client.Photon.Hashtable propertiesThatChanged)
        {
            Trace("OnPhotonCustomRoomPropertiesChanged");
            // SyncRoom also refreshes the cached master, so property listeners see both up to
            // date.
            SyncRoom();
            OnRoomPropertiesChanged();
        }

        void OnLeftLobby()
        {
            Trace("OnLeftLobby: We left the lobby.");
        }

        void OnReceivedRoomList()
        {
            Trace("OnReceivedRoomList: We received a new room list, total rooms: {0}", PhotonNetwork.GetRoomList().Length);
        }

        void OnReceivedRoomListUpdate()
        {
            Trace("OnReceivedRoomListUpdate: We received a room list update, total rooms now: {0}", PhotonNetwork.GetRoomList().Length);
        }

        void OnPhotonInstantiate(PhotonMessageInfo info)
        {
            Trace("OnPhotonInstantiate: New object instantiated by {0}", info.sender);
        }

        void OnPhotonPlayerConnected(PhotonPlayer player)
        {
            Trace("OnPhotonPlayerConnected: {0}", player.name);
            // FindOrAddPlayer is used rather than AddPlayer because a sync may already have cached
            // this player, and adding it again would throw on the duplicate key.
            NetworkPlayer p = FindOrAddPlayer(player);
            OnRemotePlayerConnected(p);
        }

        void OnPhotonPlayerDisconnected(PhotonPlayer player)
        {
            Trace("OnPhotonPlayerDisconnected: {0}", player.name);
            // The wrapper is fetched first so handlers receive the instance they saw before. It is
            // marked disconnected, the event is raised while the player is still in Players, and
            // only then is it removed from the cache.
            NetworkPlayer p = FindOrAddPlayer(player);
            p.OnRemoteDisconnect();
            OnRemotePlayerDisconnected(p);
            RemovePlayer(player);
        }

        void OnMasterClientSwitched(PhotonPlayer newMaster)
        {
            // The old master is captured before SyncRoom overwrites _master; it is null if no sync
            // had set it.
            NetworkPlayerPhoton oldPlayer = _master;
            Trace("OnMasterClientSwitched: {0} to {1}", oldPlayer, newMaster.name);
            var newPlayer = FindOrAddPlayer(newMaster);
            SyncRoom();
            OnMasterPlayerSwitched(oldPlayer, newPlayer);
        }

        void OnPhotonPlayerPropertiesChanged(object[] playerAndUpdatedProps)
        {
            // PUN passes the player at index 0 and the changed properties at index 1. Only the
            // player is used, and a payload that is too short or lacks a PhotonPlayer is ignored.
            if (playerAndUpdatedProps.Length >= 2)
            {
                PhotonPlayer player = playerAndUpdatedProps[0] as PhotonPlayer;
                if (player != null)
                {
                    NetworkPlayer p = FindOrAddPlayer(player);
                    Trace("OnPhotonPlayerPropertiesChanged: {0}", player.name);
                    OnPlayerPropertiesChanged(p);
                }
            }
        }

        public void DebugReturn(DebugLevel level, string message)
        {
            Trace("DebugReturn: PUN Peer Listener: {0}: {1}", level, message);
        }

        public void OnOperationResponse(OperationResponse operationResponse)
        {
            Trace("OnOperationResponse: {0}", operationResponse);
        }

        public void OnStatusChanged(StatusCode statusCode)
        {
            Trace("OnStatusChanged: {0}", statusCode);
        }

        public void OnLobbyStatisticsUpdate()
        {
            // Logs one line for each lobby type PUN reports; the statistics exist because
            // Initialize enables EnableLobbyStatistics.
            List<TypedLobbyInfo> stats = PhotonNetwork.LobbyStatistics;
            foreach (TypedLobbyInfo info in stats)
            {
                Trace("OnLobbyStatisticsUpdate: Name {0}, Type {1}, RoomCount {2}, PlayerCount {3}", info.Name, info.Type, info.RoomCount, info.PlayerCount);
            }
        }

        public override string NetworkStatisticsToString()
        {
            return PhotonNetwork.NetworkStatisticsToString();
        }

        /// <summary>
        /// Steps once per frame when run as a coroutine. It waits until PUN is connected and ready,
        /// leaves any current room, waits until PUN no longer reports one, and waits for ready
        /// again. IsEnteringLobby stays true throughout, so OnJoinedRoom is ignored meanwhile. If
        /// PUN never becomes ready, the enumerator never finishes.
        /// </summary>
        public override IEnumerator PrepareForRoom()
        {
            IsEnteringLobby = true;

            //wait for this to be true:
            while (!PhotonNetwork.connectedAndReady)
            {
                yield return null;
            }

            //Next, leave our current room
            if(PhotonNetwork.room != null || PhotonNetwork.inRoom)
            {
                PhotonNetwork.LeaveRoom();
                //wait for these to be false:
                while (PhotonNetwork.room != null || PhotonNetwork.inRoom)
                {
                    yield return null;
                }

                //wait for connected and ready again:
                while (!PhotonNetwork.connectedAndReady)
                {
                    yield return null;
                }
            }

            IsEnteringLobby = false;
        }

        // local convenience methods
        void SyncRoom()
        {
            // A new wrapper is made only when PUN's room object differs by reference from the one
            // already wrapped, so repeated syncs in the same room keep the same wrapper and
            // anything stored on it, such as the Version set in OnCreatedRoom.
            if (PhotonNetwork.room != null && (_room == null || (object)_room.PhotonRoom != (object)PhotonNetwork.room))
            {
                _room = new NetworkRoomPhoton(PhotonNetwork.room);
            }
            else if (PhotonNetwork.room == null)
            {
                _room = null;
            }

            // The master wrapper comes from the player cache, so MasterPlayer is the same instance
            // found in Players; the cast holds because AddPlayer only creates NetworkPlayerPhoton
            // wrappers.
            if (PhotonNetwork.masterClient != null)
            {
                _master = (NetworkPlayerPhoton)FindOrAddPlayer(PhotonNetwork.masterClient);
            }
            else
            {
                _master = null;
            }
        }

        void SyncPlayerList()
        {
            // The field is replaced before the loop so AddPlayer writes new wrappers into the new
            // dictionary. Example: a cache of {A, B} and a PUN list of {B, C} yield B's old
            // wrapper, a new wrapper for C, and A dropped.
            var fromDictionary = _playersDictionary;
            _playersDictionary = new Dictionary<PhotonPlayer, NetworkPlayer>();

            foreach (PhotonPlayer pp in PhotonNetwork.playerList)
            {
                NetworkPlayer p;
                if (fromDictionary.TryGetValue(pp, out p))
                {
                    _playersDictionary.Add(pp, p);
                }
                else
                {
                    AddPlayer(pp);
                }
            }
        }

        public NetworkPlayer FindOrAddPlayer(PhotonPlayer p)
        {
            NetworkPlayer networkPlayer = null;
            // Returns the cached wrapper when there is one, keeping one instance per PhotonPlayer;
            // otherwise it creates and caches a new one.
            if (_playersDictionary.TryGetValue(p, out networkPlayer))
            {
                return networkPlayer;
            }
            else
            {
                return AddPlayer(p);
            }
        }

        /// <summary>
        /// Dictionary.Add throws if p is already cached, so callers check first, as FindOrAddPlayer
        /// and SyncPlayerList do.
        /// </summary>
        public NetworkPlayer AddPlayer(PhotonPlayer p)
        {
            if (p.isLocal)
            {
                // The local wrapper is reused when it already wraps this PUN player, so _player
                // stays the instance that Player returns and that Peers compares against; only a
                // different local PUN object gets a fresh wrapper.
                if ((object)_player.PhotonPlayer != (object)p)
                {
                    _player = new NetworkPlayerPhoton(p);
                }
                    
                _playersDictionary.Add(p, _player);
                return _player;
            }
            else
            {
                NetworkPlayerPhoton networkPlayer = new NetworkPlayerPhoton(p);
                _playersDictionary.Add(p, networkPlayer);
                return networkPlayer;
            }
        }

        public void RemovePlayer(PhotonPlayer p)
        {
            _playersDictionary.Remove(p);
        }

        public override int GetPing()
        {
            return PhotonNetwork.GetPing();
        }

        // Public-facing methods
        public override bool JoinRoom(string roomName)
        {
            Trace("JoinRoom: Joining room: {0}", roomName);
            return PhotonNetwork.JoinRoom(roomName);
        }

        public override bool JoinRandomRoom()
        {
            Trace("JoinRandomRoom: Joining random room");
            return PhotonNetwork.JoinRandomRoom();
        }

        public override bool JoinOrCreateRoom(string roomName, int maxPlayers, bool isPublic)
        {
            Trace("JoinOrCreateRoom: {0}, {1}, {2}", roomName, maxPlayers, isPublic);
            RoomOptions roomOptions = new RoomOptions();
            roomOptions.isVisible = isPublic;
            // maxPlayers is narrowed to a byte, so it must lie between 0 and 255 to arrive
            // unchanged.
            roomOptions.maxPlayers = (byte)maxPlayers;
            return PhotonNetwork.JoinOrCreateRoom(roomName, roomOptions, TypedLobby.Default);
        }

        public override bool CreateRoom(string roomName, int maxPlayers, bool isPublic, bool isOpen)
        {
            Trace("CreateRoom: Creating room: roomName={0}, maxPlayers={1}, isPublic={2}, isOpen={3}", roomName, maxPlayers, isPublic, isOpen);
            RoomOptions roomOptions = new RoomOptions();
            roomOptions.isVisible = isPublic;
            roomOptions.isOpen = isOpen;
            roomOptions.maxPlayers = (byte)maxPlayers;
            return PhotonNetwork.CreateRoom(roomName, roomOptions, TypedLobby.Default);
        }

        /// <summary>
        /// Always returns false, and this backend never raises InviteFriendsFinished or
        /// InviteFriendsFailed.
        /// </summary>
        public override bool InviteFriends() // Only relevant at the platform level - not all platforms may support this.
        {
            return false;
        }

        public override void SetFriendsGameStatus(string status)
        {
            // no-op
        }

        public override bool JoinRoomInvite(string roomId) // The invite id is the same as the ID for the room.
        {
            // Invites go through JoinRoom, so an invite failure surfaces as JoinRoomFailed.
            return JoinRoom(roomId);
        }

        public override bool SetMasterPlayer(NetworkPlayer player)
        {
            Trace("SetMasterPlayer: changing to player: {0}", player);
            // Only the current master may hand over the role; any other client gets false and an
            // error log.
            if(!IsMasterClient)
            {
                Log.Error("NetworkMatchmakingPhoton.SetMasterPlayer must be called on existing master");
                return false;
            }

            // The cast throws InvalidCastException for a wrapper from another backend. PUN's
            // result is returned as is, and PUN reports the change itself through
            // OnMasterClientSwitched.
            NetworkPlayerPhoton photonPlayer = (NetworkPlayerPhoton)player;
            return PhotonNetwork.SetMasterClient(photonPlayer.PhotonPlayer);
        }

        public override string GetPlatformBuildId()
        {
            // This constant becomes the middle part of the version string that NetworkManager
            // builds for Connect.
            return "Photon";
        }

        public override string GetPlayerName()
        {
            // Uses the operating-system user name of the current process, not a name from any
            // online account.
            return Environment.UserName;
        }
    }
}
