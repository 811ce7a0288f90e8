/*
 * Defines the abstract matchmaking contract that the rest of the game codes against, plus a shared
 * partial implementation. NetworkMatchmaking declares lifecycle, room and player events and pairs
 * each with a protected On* raiser that logs through Trace and then invokes the event if anyone
 * subscribed. Concrete backends call these raisers when their transport reports a change, and may
 * override them to update their own state before calling base. NetworkMatchmakingCommon fills in
 * the members that can be built from the abstract Players, Player and Disconnect alone: lookups,
 * the peer list and the error-disconnect sequence.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// An interface through which players can find, query and follow each other.
    /// Players are first registered on the service, and then allowed to find session and play 
    /// with each other.
    /// </summary>
    public abstract class NetworkMatchmaking : MonoBehaviour
    {
        public static bool IsDebug { get; set; }

        /// <summary>
        /// Prefixes the runtime type name rather than this class's name, so a line logged from a
        /// subclass reads like "NetworkMatchmakingPhoton: OnConnected"; format and args are passed
        /// on unchanged to Log.Trace.
        /// </summary>
        protected void Trace(string format, params object[] args)
        {
            Log.Trace(LogTag.Matchmaking, GetType().Name + ": " + format, args);
        }

        //Events
        public event Action Initialized;
        /// <summary>
        /// Events whose names end in Failed carry a NetworkErrorCode giving the reason;
        /// DisconnectingWithError carries an already formatted message and FriendRequestJoinRoom a
        /// room id.
        /// </summary>
        public event Action<NetworkErrorCode> InitializeFailed;
        public event Action Connected;
        public event Action<string> DisconnectingWithError;
        public event Action Disconnected;
        public event Action CreatedRoom;
        public event Action<NetworkErrorCode> CreateRoomFailed;
        public event Action JoinedRoom;
        public event Action<NetworkErrorCode> JoinRoomFailed;
        public event Action JoinedRandomRoom;
        public event Action<NetworkErrorCode> JoinRandomRoomFailed;
        public event Action RoomPropertiesChanged;
        public event Action LeftRoom;
        public event Action<NetworkPlayer> RemotePlayerConnected;
        public event Action<NetworkPlayer> RemotePlayerDisconnected;
        public event Action<NetworkPlayer> PlayerPropertiesChanged;
        public event Action<NetworkPlayer, NetworkPlayer> MasterPlayerSwitched;
        public event Action<string> FriendRequestJoinRoom;
        public event Action InviteFriendsFinished;
        public event Action<NetworkErrorCode> InviteFriendsFailed;

        /// <summary>
        /// Every raiser below follows this pattern: trace first, then invoke only if the delegate
        /// is non-null, because invoking an event with no subscribers would throw
        /// NullReferenceException. Subclasses that override a raiser must call base, or subscribers
        /// are never notified.
        /// </summary>
        protected virtual void OnInitialized()
        {
            Trace("OnInitialized");
            if (Initialized != null) Initialized();
        }

        protected virtual void OnInitializeFailed(NetworkErrorCode error)
        {
            Trace("OnInitializeFailed: {0}", error);
            if (InitializeFailed != null) InitializeFailed(error);
        }

        protected virtual void OnConnected()
        {
            Trace("OnConnected");
            if (Connected != null) Connected();
        }

        protected virtual void OnDisconnectingWithError(string error)
        {
            Trace("OnDisconnectingWithError: {0}", error);
            if (DisconnectingWithError != null) DisconnectingWithError(error);
        }

        protected virtual void OnDisconnected()
        {
            Trace("OnDisconnected");
            if (Disconnected != null) Disconnected();
        }

        protected virtual void OnCreatedRoom()
        {
            Trace("OnCreatedRoom");
            if (CreatedRoom != null) CreatedRoom();
        }

        protected virtual void OnCreateRoomFailed(NetworkErrorCode error)
        {
            Trace("OnCreateRoomFailed: {0}", error);
            if (CreateRoomFailed != null) CreateRoomFailed(error);
        }

        protected virtual void OnJoinedRoom()
        {
            Trace("OnJoinedRoom");
            if (JoinedRoom != null) JoinedRoom();
        }

        protected virtual void OnJoinRoomFailed(NetworkErrorCode error)
        {
            Trace("OnJoinRoomFailed: {0}", error);
            if (JoinRoomFailed != null) JoinRoomFailed(error);
        }

        protected virtual void OnJoinedRandomRoom()
        {
            Trace("OnJoinedRoom");
            if (JoinedRandomRoom != null) JoinedRandomRoom();
        }

        protected virtual void OnJoinRandomRoomFailed(NetworkErrorCode error)
        {
            Trace("OnJoinRandomRoomFailed: {0}", error);
            if (JoinRandomRoomFailed != null) JoinRandomRoomFailed(error);
        }

        protected virtual void OnRoomPropertiesChanged()
        {
            Trace("OnRoomPropertiesChanged");
            if( RoomPropertiesChanged != null) RoomPropertiesChanged();
        }

        protected virtual void OnLeftRoom()
        {
            Trace("OnLeftRoom");
            if (LeftRoom != null) LeftRoom();
        }

        protected virtual void OnRemotePlayerConnected(NetworkPlayer player)
        {
            Trace("OnRemotePlayerConnected: {0}", player);
            if (RemotePlayerConnected != null) RemotePlayerConnected(player);
        }

        protected virtual void OnRemotePlayerDisconnected(NetworkPlayer player)
        {
            Trace("OnRemotePlayerDisconnected: {0}", player);
            if (RemotePlayerDisconnected != null) RemotePlayerDisconnected(player);
        }

        protected virtual void OnPlayerPropertiesChanged(NetworkPlayer player)
        {
            Trace("OnPlayerPropertiesChanged: {0}", player);
            if (PlayerPropertiesChanged != null) PlayerPropertiesChanged(player);
        }

        /// <summary>
        /// oldPlayer can be null; the Photon backend passes its cached master, which stays null
        /// until a room sync has set it.
        /// </summary>
        protected virtual void OnMasterPlayerSwitched(NetworkPlayer oldPlayer, NetworkPlayer newPlayer)
        {
            Trace("OnMasterPlayerSwitched: {0} to {1}", oldPlayer, newPlayer);
            if (MasterPlayerSwitched != null) MasterPlayerSwitched(oldPlayer, newPlayer);
        }

        protected virtual void OnInviteFriendsFinished()
        {
            Trace("OnInviteFriendsFinished");
            if (InviteFriendsFinished != null) InviteFriendsFinished();
        }

        protected virtual void OnInviteFriendsFailed(NetworkErrorCode error)
        {
            Trace("OnInviteFriendsFailed: {0}", error);
            if (InviteFriendsFailed != null) InviteFriendsFailed(error);
        }

        protected virtual void OnFriendRequestJoinRoom(string roomId)
        {
            Trace("OnFriendRequestJoinRoom: {0}", roomId);
            if (FriendRequestJoinRoom != null) FriendRequestJoinRoom(roomId);
        }

        //Methods
        public abstract bool IsInitialized { get; }

        public abstract bool Initialize();

        public abstract bool IsConnected { get; }

        /// <summary>
        /// The Photon backend returns whether the attempt was started; success is reported later
        /// through Connected, and failure through the disconnect-with-error path.
        /// </summary>
        public abstract bool Connect(string versionId, string playerName, NetworkPlayerId followPlayerId);

        public abstract void Disconnect();

        public abstract void DisconnectWithError(string message, params object[] args);

        /// <summary>
        /// Returns an enumerator meant to be stepped until it finishes, for example as a Unity
        /// coroutine; the Photon backend uses it to wait until it is ready and out of any current
        /// room.
        /// </summary>
        public abstract IEnumerator PrepareForRoom();

        public abstract bool IsMasterClient { get; }

        public abstract bool IsInRoom { get; }

        public abstract NetworkRoom Room { get; }

        public abstract NetworkPlayer Player { get; }

        public abstract NetworkPlayer MasterPlayer { get; }

        /// <summary>
        /// Peers is Players minus the local Player, as implemented in NetworkMatchmakingCommon.
        /// </summary>
        public abstract IEnumerable<NetworkPlayer> Players { get; }

        public abstract IEnumerable<NetworkPlayer> Peers { get; }

        public abstract NetworkTransmit Transmit { get; }

        public abstract bool JoinRoom(string roomName);

        public abstract bool JoinRoomInvite(string inviteId);

        public abstract bool JoinRandomRoom();

        public abstract bool JoinOrCreateRoom(string roomName, int maxPlayers, bool isPublic);
        
        public abstract bool CreateRoom(string roomName, int maxPlayers, bool isPublic, bool isOpen);

        public abstract void LeaveRoom();

        public abstract void DisconnectPlayer(NetworkPlayer player);

        /// <summary>
        /// Both lookups are implemented in NetworkMatchmakingCommon as linear scans of Players that
        /// return the first match or null.
        /// </summary>
        public abstract NetworkPlayer FindPlayerById(NetworkPlayerId id);

        public abstract NetworkPlayer FindPlayerByFollowId(NetworkPlayerId id);

        public abstract bool SetMasterPlayer(NetworkPlayer player);

        public abstract bool InviteFriends();

        public abstract void SetFriendsGameStatus(string status);

        public abstract string GetPlatformBuildId();

        public abstract int GetPing();

        public abstract string NetworkStatisticsToString();

        public abstract string GetPlayerName();
    }

    /// <summary>
    /// Shared base for concrete backends; everything here is written purely in terms of the
    /// abstract Players, Player and Disconnect members plus the event raisers.
    /// </summary>
    public abstract class NetworkMatchmakingCommon : NetworkMatchmaking
    {
        /// <summary>
        /// Registers the network types as each component wakes; subclasses that override Awake must
        /// call base.Awake, as the Photon backend does, or the registration is skipped.
        /// </summary>
        protected virtual void Awake()
        {
            NetworkTypes.Register();
        }

        /// <summary>
        /// message is a composite format string, so literal braces in it must be doubled. The order
        /// matters: subscribers hear DisconnectingWithError first, Disconnect then tears down the
        /// connection and clears state, and Disconnected is raised last so its handlers observe the
        /// cleared state.
        /// </summary>
        public override void DisconnectWithError(string message, params object[] args)
        {
            string error = string.Format(message, args);

            OnDisconnectingWithError(error);
            Disconnect();
            OnDisconnected();
        }

        public override NetworkPlayer FindPlayerById(NetworkPlayerId id)
        {
            // Cost is linear in the number of players; if two players share an id the first one
            // yielded by Players wins, and null means no player has that id.
            foreach (NetworkPlayer player in Players)
            {
                if (player.Id == id)
                {
                    return player;
                }
            }
            return null;
        }

        /// <summary>
        /// Same scan as FindPlayerById, matched on FollowId instead.
        /// </summary>
        public override NetworkPlayer FindPlayerByFollowId(NetworkPlayerId id)
        {
            foreach (NetworkPlayer player in Players)
            {
                if (player.FollowId == id)
                {
                    return player;
                }
            }
            return null;
        }

        /// <summary>
        /// An iterator, so it is evaluated lazily and reflects Players and Player at the moment it
        /// is enumerated, not when the property was read.
        /// </summary>
        public override IEnumerable<NetworkPlayer> Peers
        {
            get
            {
                foreach (NetworkPlayer player in Players)
                {
                    // Casting both sides to object forces a reference comparison that bypasses any
                    // == overload on NetworkPlayer, so only the exact local wrapper instance is
                    // skipped; backends must therefore return the same instance from Player that
                    // appears in Players.
                    if ((object)player == (object)Player)
                        continue;
                    yield return player;
                }
            }
        }
    }
}
