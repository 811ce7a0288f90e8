/*
 * Runs matchmaking over Steam lobbies: lobbies are created, searched and joined through
 * asynchronous Steamworks calls, and their results come back to CallResult handlers. Lobby members
 * are tracked as players keyed by their Steam ID. Awake must run first, because it registers every
 * handler, builds the local player and adds the transmit and keep-alive components. Initialize
 * then checks the command line for a lobby to join, and Connect stores the version string used to
 * filter lobby searches. SyncRoom rebuilds the player dictionary from the lobby's member list
 * whenever the room changes. A master is elected by broadcasting ChangeMaster messages, and Update
 * keeps Steam lobby ownership in line with that elected master.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using Steamworks;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Implementation of a matchmaker specifically using the Steam API. Uses the NetworkTransmit layer to send to players in a Lobby
    /// </summary>
    /// <see cref="NetworkMatchmakingCommon"/>
    public class NetworkMatchmakingSteam : NetworkMatchmakingCommon
    {
        #region Inner Types

        /// <summary>
        /// Peer messages sent through the transmit layer; each carries a single NetworkPlayerId
        /// payload.
        /// </summary>
        private class NetworkMessages
        {
            /// <summary>
            /// Sent to the player being kicked; a receiver acts on it only when the carried id
            /// matches its own local player.
            /// </summary>
            public class KickPlayer : NetworkMessage<KickPlayer, NetworkPlayerId> { }

            /// <summary>
            /// Carries the id of the new master; every receiver applies it through OnChangeMaster.
            /// </summary>
            public class ChangeMaster : NetworkMessage<ChangeMaster, NetworkPlayerId> { }

        }

        #endregion

        /// <summary>
        /// Becomes true only when Initialize finds Steam running.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// True from a successful Connect until Disconnect.
        /// </summary>
        private bool _isConnected;
        private NetworkTransmitSteam _transmit;
        private NetworkRoomSteam _room;
        private CSteamID _lobbyID;
        /// <summary>
        /// Version string stored by Connect; searches use it as an exact-match lobby filter and new
        /// rooms are stamped with it, so clients on different versions never find each other's
        /// lobbies.
        /// </summary>
        private string _version;
        /// <summary>
        /// Published as the "status" rich presence value on every SyncPresence.
        /// </summary>
        private string _friendsStatus;

        // The local player
        private NetworkPlayerSteam _player;
        // The player who is elected host
        private NetworkPlayerSteam _master;

        public NetworkMatchmakingSteam()
        {
        }
        #region Steam Callbacks

        /// <summary>
        /// Held in fields so the Steam callback registrations stay referenced for as long as this
        /// component lives.
        /// </summary>
        private Callback<LobbyDataUpdate_t> _lobbyDataUpdateCallback;
        private Callback<LobbyChatUpdate_t> _lobbyPlayerJoinedOrLeftCallback;
        private Callback<LobbyKicked_t> _lobbyKickedCallback;
        private Callback<GameRichPresenceJoinRequested_t> _richPresenceJoinRequested;
        private Callback<GameLobbyJoinRequested_t> _lobbyJoinRequested;
        private Callback<GameOverlayActivated_t> _overlayActivated;

        /// <summary>
        /// Three separate lobby-list results let each search kind route to its own handler, which
        /// then passes its own flags to CommonFindLobbyResult.
        /// </summary>
        private CallResult<LobbyCreated_t> _createLobbyResult;
        private CallResult<LobbyMatchList_t> _findLobbyResult;
        private CallResult<LobbyMatchList_t> _findLobbyRandomResult;
        private CallResult<LobbyMatchList_t> _findOrCreateLobbyResult;
        private CallResult<LobbyEnter_t> _joinLobbyResult;

        #endregion

        /// <summary>
        /// Creation parameters remembered between issuing the request and its result.
        /// JoinOrCreateRoom also uses them to create a lobby when its search matches nothing.
        /// </summary>
        private bool _creatingPublic;
        private bool _creatingOpen;
        private string _creatingName;
        private int _creatingMaxPlayers;

        public override bool IsInitialized { get { return _isInitialized; } }
        public override bool IsConnected { get { return _isConnected; } }
        /// <summary>
        /// Reference comparison: true only when the elected master is the very object held in
        /// _player. It is false while no master is set.
        /// </summary>
        public override bool IsMasterClient { get { return MasterPlayer == _player; } }


        /// <summary>
        /// _room is set only after a create or join succeeds, and it is cleared on leave or
        /// cleanup.
        /// </summary>
        public override bool IsInRoom { get { return _room != null; } }
        public override NetworkRoom Room { get { return _room; } }
        public override NetworkPlayer Player { get { return _player; } }
        public override NetworkPlayer MasterPlayer { get { return _master; } }
        /// <summary>
        /// Evaluated lazily over the current dictionary and skips players flagged as disconnected.
        /// Callers must not add or remove players while iterating.
        /// </summary>
        public override IEnumerable<NetworkPlayer> Players
        {
            get
            {
                foreach (var player in _playersDictionary.Values)
                {
                    if (!player.IsDisconnected)
                    {
                        yield return player;
                    }
                }
            }
        }

        /// <summary>
        /// Gates whether SyncPresence advertises a connect string for the current lobby.
        /// </summary>
        private bool _friendsCanJoin = true;

        /// <summary>
        /// Keyed by Steam user ID, and it includes the local player while in a lobby. SyncRoom
        /// replaces the whole dictionary rather than editing it in place.
        /// </summary>
        private Dictionary<CSteamID, NetworkPlayer> _playersDictionary = new Dictionary<CSteamID, NetworkPlayer>();

        public override NetworkTransmit Transmit { get { return _transmit; } }
        public NetworkServiceKeepAlive KeepAlive { get; private set; }

        /// <summary>
        /// Command-line and rich-presence token; the lobby id follows it as a decimal number.
        /// </summary>
        public const string ConnectCommandline = "+connect_lobby";

        /// <summary>
        /// Callback registration and the Steam-backed local player happen only when Steam is
        /// running. Otherwise the local player is built without a Steam ID, and later Steam calls
        /// are avoided by the SteamManager.Initialized checks.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            if (SteamManager.Initialized)
            {
				_createLobbyResult = CallResult<LobbyCreated_t>.Create(OnCreateLobbyResult);
				_findLobbyResult = CallResult<LobbyMatchList_t>.Create(OnFindLobbyResult);
				_findLobbyRandomResult = CallResult<LobbyMatchList_t>.Create(OnFindLobbyRandomResult);
				_findOrCreateLobbyResult = CallResult<LobbyMatchList_t>.Create(OnFindOrCreateLobbyResult);
				_joinLobbyResult = CallResult<LobbyEnter_t>.Create(OnJoinLobbyResult);
				_lobbyDataUpdateCallback = Callback<LobbyDataUpdate_t>.Create(OnLobbyDataUpdate);
				_lobbyPlayerJoinedOrLeftCallback = Callback<LobbyChatUpdate_t>.Create(OnPlayerJoinedOrLeft);
				_lobbyKickedCallback = Callback<LobbyKicked_t>.Create(OnLobbyDisconnected);
				_richPresenceJoinRequested = Callback<GameRichPresenceJoinRequested_t>.Create(OnGameRichPresenceJoinRequsted);
				_lobbyJoinRequested = Callback<GameLobbyJoinRequested_t>.Create(OnReceiveFriendInvite);
				_overlayActivated = Callback<GameOverlayActivated_t>.Create(OnOverlayActivated);

                // Create the player
                _player = new NetworkPlayerSteam(SteamUser.GetSteamID(), new CSteamID(), true, 0);
            }
            else
            {
                // We are creating local player, but not the master
                _player = new NetworkPlayerSteam(true, 0);
            }

            // The transmit component lives on the same game object. Its peer failure event drives
            // OnPeerConnectionFail.
            _transmit = this.gameObject.AddComponent<NetworkTransmitSteam>();
            _transmit.PeerConnectionFail += OnPeerConnectionFail;

            // KeepAlive counters are read in OnPeerConnectionFail to decide whether a single peer
            // or the whole connection has failed.
            KeepAlive = gameObject.AddComponent<NetworkServiceKeepAlive>();
            gameObject.AddComponent<NetworkServiceRequestMaster>();

            // Handlers for the inner peer messages; these must be registered before any peer can
            // send them.
            NetworkMessages.ChangeMaster.Add(OnChangeMaster);
            NetworkMessages.KickPlayer.Add(OnKickPlayer);
        }

        #region Initialize

        /// <summary>
        /// Returns false and reports failure when Steam is not running. For example, command-line
        /// arguments "... +connect_lobby 1234" pass "1234" to OnFriendRequestJoinRoom. A trailing
        /// token with no value after it is ignored. The join request is raised before the
        /// initialized flag is set and OnInitialized fires.
        /// </summary>
        public override bool Initialize()
        {
            if (SteamManager.Initialized)
            {
                Trace("Initialize: Initializing Steam network connection");

                // Check command line for auto-join request
                var args = System.Environment.GetCommandLineArgs ();
                for (int i = 0; i < args.Length; ++i)
                {
                    if (args[i] == ConnectCommandline)
                    {
                        if ((i + 1) < args.Length)
                        {
                            var lobbyId = args[i + 1];
                            OnFriendRequestJoinRoom(lobbyId);
                        }
                    }
                }

                _isInitialized = true;
                OnInitialized();
                return true;
            }

            OnInitializeFailed(NetworkErrorCode.Failure);
            return false;
        }

        #endregion

        /// <summary>
        /// Runs every frame while in a room, so a lobby ownership handover that failed is retried
        /// on the next frame.
        /// </summary>
        private void Update()
        {
            if (SteamManager.Initialized && _room != null)
            {
                SyncLobbyOwner();
            }
        }

        #region Manage Connections

        /// <summary>
        /// Returns false without Steam. SyncRoom here publishes presence and, with no room, leaves
        /// the player dictionary empty. Local player properties are cleared so nothing carries over
        /// from an earlier session, and FollowId is set only for a nonzero id.
        /// </summary>
        public override bool Connect(string versionId, string playerName, NetworkPlayerId followPlayerId)
        {
            if (!SteamManager.Initialized)
            {
                Trace("StartMatchmaking: Steam not initialized");
                return false;
            }

            _isConnected = true;
            _version = versionId;
            SyncRoom ();

            _player.ClearAllProperties();
            if (followPlayerId != 0)
            {
                _player.FollowId = followPlayerId;
            }

            OnConnected();
            return true;
        }

        /// <summary>
        /// Leaves any room first, so the Steam lobby is exited before the connection flag drops.
        /// </summary>
        public override void Disconnect()
        {
            LeaveRoom ();

            _isConnected = false;
            _player.ClearAllProperties();
        }

        #endregion

        #region Room

        /// <summary>
        /// OnLeftRoom fires only if a room was held. CleanupRoom always runs, so the master and the
        /// player list are reset even when no room existed.
        /// </summary>
        public override void LeaveRoom()
        {
            if (_room != null)
            {
                Trace("LeaveRoom: Leaving room {0}", _room.LobbySteamID);
                SteamMatchmaking.LeaveLobby(_room.LobbySteamID);

                _room = null;
                OnLeftRoom();
            }

            CleanupRoom();
        }

        /// <summary>
        /// With _room null, SyncRoom empties the player dictionary, disconnects every remote peer
        /// from the transmit layer and clears the connect presence.
        /// </summary>
        public void CleanupRoom()
        {
            _master = null;
            _room = null;
            _player.OnLeaveRoom();

            SyncRoom();
        }


        /// <summary>
        /// Returns true only to say the request was issued; the outcome arrives in
        /// OnCreateLobbyResult. The lobby type sent to Steam is fixed. The requested visibility and
        /// openness are applied afterwards to the room's IsVisible and IsOpen.
        /// </summary>
        public override bool CreateRoom(string roomName, int maxPlayers, bool isPublic, bool isOpen)
        {
            Trace("CreateRoom: Creating room: roomName={0}, maxPlayers={1}, isPublic={2}, isOpen={3}", roomName, maxPlayers, isPublic, isOpen);
            if (!SteamManager.Initialized)
            {
                return false;
            }

            _creatingPublic = isPublic;
            _creatingOpen = isOpen;
            _creatingName = roomName;
            _creatingMaxPlayers = maxPlayers;

            var steamLobbyType = ELobbyType.k_ELobbyTypePublic;

            var hSteamAPICall = SteamMatchmaking.CreateLobby(steamLobbyType, maxPlayers);
            _createLobbyResult.Set(hSteamAPICall);

            Trace("SteamManager.Initialized == true - Attempting to start steam lobby");
            return true;
        }

        /// <summary>
        /// An IO failure and every non-OK result are reported through OnCreateRoomFailed, with
        /// NoConnection and Timeout mapped to their own error codes.
        /// </summary>
        private void OnCreateLobbyResult(LobbyCreated_t callback, bool IOFailure)
        {
            Trace("OnCreateLobbyResult");

            if (IOFailure)
            {
                Trace("OnCreateLobbyResult: IOFailure");
                OnCreateRoomFailed(NetworkErrorCode.Failure);
                return;
            }

            switch (callback.m_eResult)
            {
                case EResult.k_EResultOK:
                {
                    var lobbyId = new CSteamID(callback.m_ulSteamIDLobby);
                    Trace("OnCreateLobbyResult: Successfully created lobby: {0}", lobbyId.m_SteamID);

                    // An existing room object is kept when it already refers to the same lobby.
                    if (_room == null || _room.LobbySteamID != lobbyId)
                    {
                        _room = new NetworkRoomSteam(lobbyId);
                    }

                    _room.IsOpen = _creatingOpen;
                    _room.IsVisible = _creatingPublic;
                    // A null name becomes a random GUID, so every lobby has a name that name-based
                    // searches can match.
                    if (_creatingName == null)
                    {
                        _creatingName = Guid.NewGuid().ToString();
                    }
                    _room.Name = _creatingName;
                    _room.Version = _version;

                    Trace("OnCreateLobbyResult: IsOpen {0}, IsPublic {1}, Room Name {2}, Version {3}", _room.IsOpen, _room.IsVisible, _room.Name, _room.Version);

                    // The creator reports itself as both creating and joining the room, then
                    // elects itself master. SetMasterPlayer succeeds here because CleanupRoom has
                    // left no master set, so the ChangeMaster broadcast and the local apply both
                    // run.
                    OnCreatedRoom();
                    OnJoinedRoom();

                    SetMasterPlayer (_player);
                    break;
                }
                case EResult.k_EResultNoConnection:
                {
                    Trace("OnCreateLobbyResult: Failed to create steam lobby due to failed connection");
                    OnCreateRoomFailed(NetworkErrorCode.NoConnection);
                    break;
                }
                case EResult.k_EResultTimeout:
                {
                    Trace("OnCreateLobbyResult: Failed to create steam lobby due to timeout");
                    OnCreateRoomFailed(NetworkErrorCode.Timeout);
                    break;
                }
                default:
                {
                    Trace("OnCreateLobbyResult: Failed to create steam lobby: {0}", callback.m_eResult);
                    OnCreateRoomFailed(NetworkErrorCode.Failure);
                    break;
                }
            }
        }

        protected override void OnCreatedRoom()
        {
            SyncRoom ();
            base.OnCreatedRoom();
        }

        protected override void OnJoinedRoom()
        {
            SyncRoom ();
            base.OnJoinedRoom();
        }

        /// <summary>
        /// roomId must be the decimal text of a 64-bit lobby id. ulong.Parse throws on anything
        /// else, including values beyond the ulong range. The outcome arrives in OnJoinLobbyResult.
        /// </summary>
        public override bool JoinRoomInvite(string roomId)
        {
            var lobbyId = new CSteamID(ulong.Parse(roomId));

            var hSteamAPICall = SteamMatchmaking.JoinLobby(lobbyId);
            _joinLobbyResult.Set(hSteamAPICall);

            return true;
        }

        /// <summary>
        /// Despite the log text, roomName is matched against the lobby's "name" data, not its id.
        /// Both filters apply to the RequestLobbyList call that follows them.
        /// </summary>
        public override bool JoinRoom(string roomName)
        {
            Trace("JoinRoom: Joining lobby id: {0}", roomName);
            SteamMatchmaking.AddRequestLobbyListStringFilter("name", roomName, ELobbyComparison.k_ELobbyComparisonEqual);
            SteamMatchmaking.AddRequestLobbyListStringFilter("version", _version, ELobbyComparison.k_ELobbyComparisonEqual);
            var hSteamAPICall = SteamMatchmaking.RequestLobbyList();
            _findLobbyResult.Set(hSteamAPICall);

            return true;
        }

        /// <summary>
        /// Matches lobbies whose numeric "public" value equals 1 and whose version matches this
        /// client's version.
        /// </summary>
        public override bool JoinRandomRoom()
        {
            Trace("JoinRandomRoom");
            SteamMatchmaking.AddRequestLobbyListNumericalFilter ("public", 1, ELobbyComparison.k_ELobbyComparisonEqual);
            SteamMatchmaking.AddRequestLobbyListStringFilter("version", _version, ELobbyComparison.k_ELobbyComparisonEqual);
            var hSteamAPICall = SteamMatchmaking.RequestLobbyList();
            _findLobbyRandomResult.Set(hSteamAPICall);

            return true;
        }

        /// <summary>
        /// Openness is forced to true, so a lobby created as the fallback can be joined by others
        /// searching for the same name.
        /// </summary>
        public override bool JoinOrCreateRoom(string roomName, int maxPlayers, bool isPublic)
        {
            Trace("JoinOrCreateRoom");

            _creatingPublic = isPublic;
            _creatingOpen = true;
            _creatingName = roomName;
            _creatingMaxPlayers = maxPlayers;

            SteamMatchmaking.AddRequestLobbyListStringFilter("name", roomName, ELobbyComparison.k_ELobbyComparisonEqual);
            SteamMatchmaking.AddRequestLobbyListStringFilter("version", _version, ELobbyComparison.k_ELobbyComparisonEqual);
            var hSteamAPICall = SteamMatchmaking.RequestLobbyList();
            _findOrCreateLobbyResult.Set(hSteamAPICall);

            return true;
        }

        /// <summary>
        /// The three list handlers differ only in the flags they pass: named, named-or-create, and
        /// random.
        /// </summary>
        private void OnFindLobbyResult(LobbyMatchList_t callback, bool IOFailure)
        {
            Trace("OnFindLobbyResult:");
            CommonFindLobbyResult(callback, IOFailure, false, false);
        }
        public void OnFindOrCreateLobbyResult(LobbyMatchList_t callback, bool IOFailure)
        {
            Trace("OnFindOrCreateLobbyResult:");
            CommonFindLobbyResult(callback, IOFailure, false, true);
        }
        private void OnFindLobbyRandomResult(LobbyMatchList_t callback, bool IOFailure)
        {
            Trace("OnFindLobbyRandomResult:");
            CommonFindLobbyResult(callback, IOFailure, true, false);
        }

        /// <summary>
        /// On an IO failure or no match, random searches report through OnJoinRandomRoomFailed and
        /// named ones through OnJoinRoomFailed. For example, a named-or-create search with zero
        /// matches calls CreateRoom with the remembered parameters instead of failing.
        /// </summary>
        private void CommonFindLobbyResult(LobbyMatchList_t callback, bool IOFailure, bool isRandomFind, bool createIfNone = false)
        {
            if (IOFailure)
            {
                Trace("CommonFindLobbyResult: IOFailure");
                if (isRandomFind)
                {
                    OnJoinRandomRoomFailed(NetworkErrorCode.Failure);
                }
                else
                {
                    OnJoinRoomFailed(NetworkErrorCode.Failure);
                }
                return;
            }

            if (callback.m_nLobbiesMatching == 0)
            {
                if (createIfNone)
                {
                    CreateRoom(_creatingName, _creatingMaxPlayers, _creatingPublic, _creatingOpen);
                }
                else
                {
                    Trace("CommonFindLobbyResult: No lobbies exist");
                    if (isRandomFind)
                    {
                        OnJoinRandomRoomFailed(NetworkErrorCode.RoomDoesNotExist);
                    }
                    else
                    {
                        OnJoinRoomFailed(NetworkErrorCode.RoomDoesNotExist);
                    }
                }
                return;
            }

            // A named search must match exactly one lobby, so two lobbies with the same name and
            // version give a failure. A random search accepts any count and takes the first.
            if (!isRandomFind && callback.m_nLobbiesMatching > 1)
            {
                Trace("CommonFindLobbyResult: Multiple Lobbies exist with the same name!");
                if (isRandomFind)
                {
                    OnJoinRandomRoomFailed(NetworkErrorCode.Failure);
                }
                else
                {
                    OnJoinRoomFailed(NetworkErrorCode.Failure);
                }
                return;
            }

            // Index 0 refers to the list returned by the most recent RequestLobbyList.
            var lobbyId = SteamMatchmaking.GetLobbyByIndex(0);
            Trace("CommonFindLobbyResult: Attempting to join lobby: {0}", lobbyId.m_SteamID);

            var hSteamAPICall = SteamMatchmaking.JoinLobby(lobbyId);
            _joinLobbyResult.Set(hSteamAPICall);
        }

        /// <summary>
        /// Every failure goes to OnJoinRoomFailed, including joins that started from a random
        /// search. The enter response arrives as an integer field and is cast to Steam's enum.
        /// </summary>
        private void OnJoinLobbyResult(LobbyEnter_t callback, bool IOFailure)
        {
            Trace("OnJoinLobbyByNameResult:");

            if (IOFailure)
            {
                Trace("OnJoinLobbyResult: IOFailure");
                OnJoinRoomFailed(NetworkErrorCode.Failure);
                return;
            }

            switch ((EChatRoomEnterResponse)callback.m_EChatRoomEnterResponse)
            {
                case EChatRoomEnterResponse.k_EChatRoomEnterResponseSuccess:
                {
                    var lobbyId = new CSteamID(callback.m_ulSteamIDLobby);
                    Trace("OnJoinLobbyResult: Successfully joined lobby: {0}", lobbyId.m_SteamID);

                    // An existing room object is kept when it already refers to the joined lobby.
                    if (_room == null || _room.LobbySteamID != lobbyId)
                    {
                        _room = new NetworkRoomSteam(lobbyId);
                    }

                    // The override calls SyncRoom, which builds the member list before base
                    // listeners are told the room was joined.
                    OnJoinedRoom();
                    break;
                }
                case EChatRoomEnterResponse.k_EChatRoomEnterResponseDoesntExist:
                {
                    Trace("OnJoinLobbyResult: Lobby does not exist");
                    OnJoinRoomFailed(NetworkErrorCode.RoomDoesNotExist);
                    break;
                }
                case EChatRoomEnterResponse.k_EChatRoomEnterResponseFull:
                {
                    Trace("OnJoinLobbyResult: Lobby is full");
                    OnJoinRoomFailed(NetworkErrorCode.RoomFull);
                    break;
                }
                default:
                {
                    Trace("OnJoinLobbyResult: failed to join lobby: {0}", (EChatRoomEnterResponse)callback.m_EChatRoomEnterResponse);
                    OnJoinRoomFailed(NetworkErrorCode.Failure);
                    break;
                }
            }
        }

        /// <summary>
        /// Steam reports lobby-wide data with the member id equal to the lobby id, and per-member
        /// data otherwise. FindOrAddPlayer covers updates that arrive before SyncRoom has seen the
        /// member. That path reaches AddPlayer, which requires a current room.
        /// </summary>
        private void OnLobbyDataUpdate(LobbyDataUpdate_t callback)
        {
            if (callback.m_ulSteamIDLobby == callback.m_ulSteamIDMember)
            {
                if (_room != null)
                {
                    OnRoomPropertiesChanged();
                }
            }
            else
            {
                var player = FindOrAddPlayer(new CSteamID(callback.m_ulSteamIDMember));
                player.OnLobbyDataUpdate();

                OnPlayerPropertiesChanged(player);
            }
        }

        /// <summary>
        /// Entered is tested first. Any of the left, disconnected, kicked or banned flags is
        /// treated as a departure. A departing player not found in the dictionary has already been
        /// removed, so nothing more is done.
        /// </summary>
        private void OnPlayerJoinedOrLeft(LobbyChatUpdate_t callback)
        {
            var playerSteamId = new CSteamID (callback.m_ulSteamIDUserChanged);
            var changedFlags = (EChatMemberStateChange)(int)callback.m_rgfChatMemberStateChange;

            if (changedFlags.HasFlag(EChatMemberStateChange.k_EChatMemberStateChangeEntered))
            {
                var player = FindOrAddPlayer(playerSteamId);
                OnRemotePlayerConnected(player);
            }
            else if (changedFlags.HasFlag(EChatMemberStateChange.k_EChatMemberStateChangeLeft) ||
                     changedFlags.HasFlag(EChatMemberStateChange.k_EChatMemberStateChangeDisconnected) ||
                     changedFlags.HasFlag(EChatMemberStateChange.k_EChatMemberStateChangeKicked) ||
                     changedFlags.HasFlag(EChatMemberStateChange.k_EChatMemberStateChangeBanned))
            {
                var playerId = (NetworkPlayerId)callback.m_ulSteamIDUserChanged;
                var player = FindPlayerById(playerId) as NetworkPlayerSteam;
                if (player != null)
                {
                    Trace("OnPlayerJoinedOrLeft: Player ID {0}, disconnected, change flags {1}", playerId, changedFlags);
                    OnDisconnectPlayer(player);
                }
                else
                {
                    Trace("OnPlayerJoinedOrLeft: Player ID {0}, already disconnected and removed", playerId);
                }
            }
        }

        /// <summary>
        /// When the local player is master, it tells the newcomer who the master is by sending its
        /// own id.
        /// </summary>
        protected override void OnRemotePlayerConnected(NetworkPlayer remotePlayer)
        {
            if (IsMasterClient)
            {
                NetworkMessages.ChangeMaster.SendTo(remotePlayer.Id, Player.Id);
            }
            
            base.OnRemotePlayerConnected(remotePlayer);
        }

        /// <summary>
        /// The null and IsDisconnected guard makes repeated calls harmless. The order is: drop from
        /// the dictionary, mark the player as remotely disconnected, close its transmit channel,
        /// then notify listeners.
        /// </summary>
        private void OnDisconnectPlayer(NetworkPlayerSteam player)
        {
            if (player == null || player.IsDisconnected)
            {
                return;
            }

            RemovePlayer(player);
            player.OnRemoteDisconnect();
            _transmit.DisconnectPlayer(player.Id);

            OnRemotePlayerDisconnected(player);
        }

        /// <summary>
        /// A nonzero m_bKickedDueToDisconnect picks the generic disconnect message; anything else
        /// picks the kicked message. CleanupRoom then resets local state without calling
        /// LeaveLobby.
        /// </summary>
        private void OnLobbyDisconnected(LobbyKicked_t callback)
        {
            Trace("OnLobbyKicked: The connection was interrupted");

            if (callback.m_bKickedDueToDisconnect != 0)
            {
                DisconnectWithError(Strings.MP_MSG_DISCONNECTED);
            }
            else
            {
                DisconnectWithError(Strings.MP_MSG_STEAM_LOBBY_KICKED);
            }

            CleanupRoom();
        }

        /// <summary>
        /// The kicked player is told through a KickPlayer message, then removed locally. A player
        /// that is not a Steam player is logged, and OnDisconnectPlayer returns at its null check.
        /// </summary>
        public override void DisconnectPlayer(NetworkPlayer player)
        {
            Trace("DisconnectPlayer: Player {0}", player);
            var steamPlayer = player as NetworkPlayerSteam;
            if (steamPlayer != null)
            {
                NetworkMessages.KickPlayer.SendTo(player.Id, steamPlayer.Id);
            }
            else
            {
                Log.Error("Invalid player to kick: {0}", player);
            }

            OnDisconnectPlayer(steamPlayer);
        }

        /// <summary>
        /// Only the targeted client acts on this, by leaving the room, which also leaves the Steam
        /// lobby.
        /// </summary>
        private void OnKickPlayer(NetworkPlayerId playerToKick)
        {
            if (_player != null && playerToKick == _player.Id)
            {
                LeaveRoom();
            }
        }
        
        /// <summary>
        /// Returns false unless Steam is running, a room is held and the Steam overlay is enabled.
        /// The invite dialog is opened for the current lobby.
        /// </summary>
        public override bool InviteFriends()
        {
            Trace("InviteFriends: Lobby Id: {0}.", _room != null ? (object)_room.LobbySteamID : null);

            if (SteamManager.Initialized && _room != null)
            {
                if (!SteamUtils.IsOverlayEnabled())
                {
                    Trace("InviteFriends: Steam Overlay is not available.");
                    return false;
                }

                SteamFriends.ActivateGameOverlayInviteDialog(_room.LobbySteamID);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The lobby id is forwarded as its decimal string, the same form JoinRoomInvite parses.
        /// </summary>
        private void OnReceiveFriendInvite(GameLobbyJoinRequested_t callback)
        {
            Trace("OnReceiveFriendInvite: Join request received for lobby: {0}", callback.m_steamIDLobby.m_SteamID);

            var roomNumber = callback.m_steamIDLobby.m_SteamID;
            OnFriendRequestJoinRoom(roomNumber.ToString());
        }

        /// <summary>
        /// m_bActive is nonzero while the overlay is open. Only the close is acted on, and it is
        /// taken as the end of the invite flow whatever the user did in the overlay.
        /// </summary>
        private void OnOverlayActivated(GameOverlayActivated_t callback)
        {
            var overlayActivated = callback.m_bActive != 0;

            Trace("OnOverlayActivated: Overlay activated {0}", overlayActivated);
            if (!overlayActivated)
            {
                OnInviteFriendsFinished();
            }
        }

        /// <summary>
        /// Reverses the connect string written by SyncPresence. For example, "+connect_lobby 1234"
        /// becomes "1234". An empty result after stripping the token is ignored.
        /// </summary>
        private void OnGameRichPresenceJoinRequsted(GameRichPresenceJoinRequested_t callback)
        {
            Trace("OnGameRichPresenceJoinRequsted: Join request received");

            var args = callback.m_rgchConnect.Replace(ConnectCommandline, string.Empty).Trim();
            if (!string.IsNullOrEmpty(args))
            {
                OnFriendRequestJoinRoom(args);
            }
        }

        /// <summary>
        /// A NoConnection error fails the whole connection. When KeepAlive counts no live peers and
        /// more than one timed out, the whole connection fails too: NumAlive 0 with NumTimedOut 2
        /// fails, while NumTimedOut 1 drops only this player. Any other error drops just this
        /// player. Reports for players no longer in the dictionary are only logged.
        /// </summary>
        private void OnPeerConnectionFail(NetworkPlayerId playerId, NetworkErrorCode error)
        {
            var player = FindPlayerById(playerId) as NetworkPlayerSteam;
            if (player != null)
            {
                Trace("OnP2PSessionConnectFail: Player {0}, error: {1}", player, error);

                if (error == NetworkErrorCode.NoConnection)
                {
                    Trace("OnP2PSessionConnectFail: disconnecting because of error: {0}", error);
                    OnConnectionFail();
                }
                else if (KeepAlive.NumAlive == 0 && KeepAlive.NumTimedOut > 1)
                {
                    Trace("OnP2PSessionConnectFail: disconnecting because multiple peers timed out");
                    OnConnectionFail();
                }
                else
                {
                    Trace("OnP2PSessionConnectFail: Player ID {0}, disconnecting due to error: {1}", playerId, error);
                    OnDisconnectPlayer(player);
                }
            }
            else
            {
                Trace("OnP2PSessionConnectFail: Player ID {0}, already disconnected, error: {1}", playerId, error);
            }
        }

        /// <summary>
        /// Routes through DisconnectWithError with the generic disconnected message.
        /// </summary>
        private void OnConnectionFail()
        {
            Trace("OnConnectionFail: The connection was interrupted");

            DisconnectWithError(Strings.MP_MSG_DISCONNECTED);
        }

        #endregion

        /// <summary>
        /// Existing player objects are moved from the old dictionary to the new one, so their state
        /// survives a resync. Members without an object get new ones through AddPlayer.
        /// SteamSortOrder counts down from the member count: with 3 members, indexes 0, 1 and 2 get
        /// 3, 2 and 1.
        /// </summary>
        private void SyncRoom ()
        {
            SyncPresence();

            // Get the current players for the lobby
            var prevPlayersDictionary = _playersDictionary;
            _playersDictionary = new Dictionary<CSteamID, NetworkPlayer>();

            // We are in a lobby, add all other players to the room
            if (_room != null)
            {
                // The local player is itself a lobby member, so the loop reaches it too, and
                // AddPlayer then returns _player.
                _player.LobbySteamID = _room.LobbySteamID;

                int numLobbyMembers = SteamMatchmaking.GetNumLobbyMembers (_room.LobbySteamID);
                for (int i = 0; i < numLobbyMembers; i++) 
                {
                    CSteamID memberSteamId = SteamMatchmaking.GetLobbyMemberByIndex(_room.LobbySteamID, i);
                    NetworkPlayer p;
                    NetworkPlayerSteam newPlayer;
                    if (prevPlayersDictionary.TryGetValue (memberSteamId, out p)) {
                        newPlayer = (NetworkPlayerSteam)p;
                        _playersDictionary.Add (memberSteamId, p);
                        prevPlayersDictionary.Remove (memberSteamId);
                    } else {
                        newPlayer = AddPlayer(memberSteamId);
                    }
                    newPlayer.LobbySteamID = _room.LobbySteamID;
                    newPlayer.SteamSortOrder = numLobbyMembers - i;
                }
            }

            // Any other players are no longer in the room
            foreach (var player in prevPlayersDictionary.Values)
            {
                // Anyone still left in the old dictionary has left the lobby and only has its
                // transmit channel closed here; OnRemotePlayerDisconnected is not raised on this
                // path. The local player is skipped because it has no peer channel.
                if (!player.IsLocal)
                {
                    _transmit.DisconnectPlayer(player.Id);
                }
            }
        }

        // If the actual lobby owner is ourselves, ensure the master is also the lobby owner
        private void SyncLobbyOwner()
        {
            // Acts only when a master with a nonzero Id exists and it is not the local player. If
            // Steam still lists the local user as lobby owner, ownership is handed to the master
            // so the Steam owner and the elected master agree.
            if (_master == null || _master.Id == 0)
            {
                return;
            }

            if (IsMasterClient)
            {
                return;
            }

            if (_player.PlayerSteamID == SteamMatchmaking.GetLobbyOwner(_room.LobbySteamID))
            {
                Trace("SyncLobbyOwner: changing lobby owner to player: {0}", _master);

                if (!SteamMatchmaking.SetLobbyOwner(_room.LobbySteamID, _master.PlayerSteamID))
                {
                    Trace("SyncLobbyOwner: FAILED. changing lobby owner to player: {0}", _master);
                }
            }
        }

        /// <summary>
        /// Returns false for null, and true with no message when newMaster is already master. Only
        /// the current master may hand over the role, or any client when there is no master or the
        /// master is disconnected. The change is broadcast to the others and then applied locally,
        /// so every client runs the same OnChangeMaster.
        /// </summary>
        public override bool SetMasterPlayer (NetworkPlayer newMaster)
        {
            Trace("SetMasterPlayer: changing to player: {0}", newMaster);

            if (newMaster == null)
            {
                return false;
            }

            if (_master == newMaster)
            {
                return true;
            }

            // Only allow this player's id to be set as master if we are already master, or no master is set
            if (IsMasterClient || MasterPlayer == null || MasterPlayer.IsDisconnected)
            {
                NetworkMessages.ChangeMaster.SendTo(MessageTarget.Others, newMaster.Id);
                OnChangeMaster(newMaster.Id);
            }
            else
            {
                Log.Warn("Can only call SetMasterPlayer from the master, or if no master set");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ids not in the player dictionary are ignored. The old master's flag is cleared before
        /// the new one is set. OnMasterPlayerSwitched fires only when a previous master existed, so
        /// the first election raises no switch event.
        /// </summary>
        private void OnChangeMaster (NetworkPlayerId newMasterId)
        {
            var newMaster = FindPlayerById (newMasterId) as NetworkPlayerSteam;
            if (newMaster == null)
            {
                return;
            }

            if (_master != null)
            {
                _master.SetMaster(false);
            }
            var prevMaster = _master;

            _master = newMaster;
            if (_master != null)
            {
                _master.SetMaster(true);
                SyncLobbyOwner();
            }

            if (prevMaster != null)
            {
                OnMasterPlayerSwitched(prevMaster, _master);
            }
        }

        #region Player Management

        /// <summary>
        /// Returns the tracked player when present, and otherwise adds one, which requires a
        /// current room.
        /// </summary>
        public NetworkPlayerSteam FindOrAddPlayer(CSteamID p)
        {
            NetworkPlayer player = null;
            if (_playersDictionary.TryGetValue(p, out player))
            {
                return (NetworkPlayerSteam)player;
            }

            return AddPlayer(p);
        }

        /// <summary>
        /// The NetworkPlayerId is cast to the 64-bit Steam user ID used as the dictionary key.
        /// Returns null when the player is absent.
        /// </summary>
        public override NetworkPlayer FindPlayerById(NetworkPlayerId id)
        {
            NetworkPlayer player = null;
            _playersDictionary.TryGetValue(new CSteamID((ulong)id), out player);
            return player;
        }

        /// <summary>
        /// Requires a current room, because new players take its lobby id. The local Steam user
        /// reuses _player unless its Steam ID differs. The current dictionary count becomes the new
        /// player's index, so during SyncRoom it equals the member's position. Dictionary.Add
        /// throws on a duplicate ID, which is why callers look the player up first.
        /// </summary>
        public NetworkPlayerSteam AddPlayer(CSteamID p)
        {
            var isLocal = SteamUser.GetSteamID() == p;

            if (isLocal)
            {
                if (_player.PlayerSteamID != p)
                {
                    _player = new NetworkPlayerSteam(p, _room.LobbySteamID, true, _playersDictionary.Count);
                }
                _playersDictionary.Add(p, _player);
                return _player;
            }

            var newPlayer = new NetworkPlayerSteam(p, _room.LobbySteamID, false, _playersDictionary.Count);
            _playersDictionary.Add(p, newPlayer);
            return newPlayer;
        }

        /// <summary>
        /// Removes only the dictionary entry; disconnect handling is left to the caller.
        /// </summary>
        public void RemovePlayer(NetworkPlayerSteam player)
        {
            _playersDictionary.Remove(player.PlayerSteamID);
        }
        #endregion

        #region Platform specific services and functions

        public override string NetworkStatisticsToString()
        {
            return "No statistics available for Steam platform";
        }

        /// <summary>
        /// After leaving an existing room, the coroutine waits one frame before the caller
        /// continues. When no room is held, it finishes at once.
        /// </summary>
        public override IEnumerator PrepareForRoom()
        {
            if (_room != null)
            {
                LeaveRoom();
                yield return null;
            }
        }

        /// <summary>
        /// -1 tells callers that ping is not available on this platform.
        /// </summary>
        public override int GetPing()
        {
            return -1;
        }

        /// <summary>
        /// The status is published immediately through rich presence.
        /// </summary>
        public override void SetFriendsGameStatus(string status)
        {
            _friendsStatus = status;
            SyncPresence();
        }

        /// <summary>
        /// The "connect" value is the token plus the lobby id, which other clients parse in
        /// OnGameRichPresenceJoinRequsted; null clears it. The status is written on every call,
        /// whether or not a room is held.
        /// </summary>
        private void SyncPresence()
        {
            if (!SteamManager.Initialized)
            {
                return;
            }

            if (_friendsCanJoin && _room != null)
            {
                SteamFriends.SetRichPresence("connect", string.Format("{0} {1}", ConnectCommandline, _room.LobbySteamID));
            }
            else
            {
                SteamFriends.SetRichPresence("connect", null);
            }

            SteamFriends.SetRichPresence("status", _friendsStatus);
        }
        #endregion

        /// <summary>
        /// The build id reflects only whether Steam is running.
        /// </summary>
        public override string GetPlatformBuildId()
        {
            if (SteamManager.Initialized)
            {
                return "Steam";
            }

            return "DRMFree";
        }

        /// <summary>
        /// Falls back to the operating system user name when Steam is not running.
        /// </summary>
        public override string GetPlayerName()
        {
            return SteamManager.Initialized ? SteamFriends.GetPersonaName () : System.Environment.UserName;
        }

    }
}
