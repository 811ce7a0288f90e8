// Stand-in for Photon Unity Networking v1: the PhotonNetwork facade. No server is reachable; offline mode gives a local room.
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using UnityEngine;

public static class PhotonNetwork
{
    public delegate void EventCallback(byte eventCode, object content, int senderId);

    /// <summary>Raised for each event delivered to this client.</summary>
    public static EventCallback OnEventCall;

    /// <summary>The objects that receive PUN callbacks by message name.</summary>
    public static HashSet<GameObject> SendMonoMessageTargets;
    public static Type SendMonoMessageTargetType = typeof(UnityEngine.MonoBehaviour);

    public static bool autoJoinLobby = true;
    public static bool EnableLobbyStatistics;
    public static PhotonLogLevel logLevel = PhotonLogLevel.ErrorsOnly;
    public static int MaxResendsBeforeDisconnect = 5;
    public static bool NetworkStatisticsEnabled;

    private static readonly PhotonPlayer _localPlayer = new PhotonPlayer(true, -1, string.Empty);
    private static bool _offlineMode;
    private static Room _offlineRoom;
    private static readonly List<TypedLobbyInfo> _lobbyStatistics = new List<TypedLobbyInfo>();
    private static readonly Queue<KeyValuePair<byte, object>> _pendingEvents = new Queue<KeyValuePair<byte, object>>();

    public static bool offlineMode
    {
        get { return _offlineMode; }
        set
        {
            if (value == _offlineMode)
                return;
            _offlineMode = value;
            if (value)
            {
                _localPlayer.ID = 1;
                SendMonoMessage("OnConnectedToMaster");
            }
            else
            {
                _offlineRoom = null;
                _pendingEvents.Clear();
                _localPlayer.ID = -1;
            }
        }
    }

    /// <summary>Only offline mode counts as connected: no server can be reached.</summary>
    public static bool connected { get { return _offlineMode; } }
    public static bool connectedAndReady { get { return _offlineMode; } }

    public static Room room { get { return _offlineMode ? _offlineRoom : null; } }
    public static bool inRoom { get { return room != null; } }

    public static PhotonPlayer player { get { return _localPlayer; } }

    public static string playerName
    {
        get { return _localPlayer.name; }
        set { _localPlayer.name = value; }
    }

    public static PhotonPlayer masterClient { get { return inRoom ? _localPlayer : null; } }

    public static bool isMasterClient { get { return _offlineMode || masterClient == _localPlayer; } }

    public static PhotonPlayer[] playerList
    {
        get { return inRoom ? new[] { _localPlayer } : new PhotonPlayer[0]; }
    }

    public static List<TypedLobbyInfo> LobbyStatistics { get { return _lobbyStatistics; } }

    /// <summary>There is no game server to reach, so the connection is never started.</summary>
    public static bool ConnectUsingSettings(string gameVersion)
    {
        if (_offlineMode)
            Debug.LogWarning("ConnectUsingSettings() disabled. Offline mode is on.");
        return false;
    }

    public static void Disconnect()
    {
        if (!_offlineMode)
            return;
        offlineMode = false;
        SendMonoMessage("OnDisconnectedFromPhoton");
    }

    public static bool CloseConnection(PhotonPlayer kickPlayer)
    {
        // Always false here, whereas PUN sends the kick request when this client is the master
        // client.
        return false;
    }

    public static bool CreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
    {
        return EnterOfflineRoom(roomName, roomOptions);
    }

    public static bool JoinOrCreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
    {
        return EnterOfflineRoom(roomName, roomOptions);
    }

    public static bool JoinRoom(string roomName)
    {
        return EnterOfflineRoom(roomName, null);
    }

    public static bool JoinRandomRoom()
    {
        return EnterOfflineRoom("offline room", null);
    }

    public static bool LeaveRoom()
    {
        if (!inRoom)
            return false;
        _offlineRoom = null;
        _pendingEvents.Clear();
        SendMonoMessage("OnLeftRoom");
        return true;
    }

    public static RoomInfo[] GetRoomList()
    {
        // Always empty: there is no lobby to list rooms from.
        return new RoomInfo[0];
    }

    public static bool SetMasterClient(PhotonPlayer masterClientPlayer)
    {
        return inRoom && masterClientPlayer == _localPlayer;
    }

    public static void SetPlayerCustomProperties(Hashtable customProperties)
    {
        if (customProperties == null)
            _localPlayer.customProperties.Clear();
        else
            _localPlayer.SetCustomProperties(customProperties);
    }

    /// <summary>In the offline room, an event whose receivers include this client is delivered to OnEventCall on the next frame.</summary>
    public static bool RaiseEvent(byte eventCode, object eventContent, bool sendReliable, RaiseEventOptions options)
    {
        if (!inRoom || eventCode >= 200)
            return false;
        options = options ?? new RaiseEventOptions();
        bool toSelf = options.TargetActors != null
            ? Array.IndexOf(options.TargetActors, _localPlayer.ID) >= 0
            : options.Receivers != ReceiverGroup.Others;
        if (toSelf)
        {
            _pendingEvents.Enqueue(new KeyValuePair<byte, object>(eventCode, eventContent));
            PhotonHandler.Ensure();
        }
        return true;
    }

    public static int GetPing()
    {
        // Always 0 here, whereas PUN returns the measured round-trip time to the server.
        return 0;
    }

    public static void NetworkStatisticsReset()
    {
    }

    public static string NetworkStatisticsToString()
    {
        return "No network statistics: not connected to a server.";
    }

    internal static void DispatchEvents()
    {
        while (_pendingEvents.Count > 0)
        {
            var ev = _pendingEvents.Dequeue();
            if (OnEventCall != null)
                OnEventCall(ev.Key, ev.Value, _localPlayer.ID);
        }
    }

    private static bool EnterOfflineRoom(string roomName, RoomOptions roomOptions)
    {
        if (!_offlineMode || _offlineRoom != null)
            return false;
        _offlineRoom = new Room(string.IsNullOrEmpty(roomName) ? "offline room" : roomName, roomOptions);
        _offlineRoom.playerCount = 1;
        // Sent for every way into the room; PUN sends OnCreatedRoom only when the room was
        // created, not for JoinRoom or JoinRandomRoom.
        SendMonoMessage("OnCreatedRoom");
        SendMonoMessage("OnJoinedRoom");
        return true;
    }

    internal static void Merge(Hashtable target, Hashtable changes)
    {
        foreach (var pair in changes)
        {
            if (pair.Value == null)
                target.Remove(pair.Key);
            else
                target[pair.Key] = pair.Value;
        }
    }

    /// <summary>
    /// Calls a PUN callback by name, as PUN does, on the objects in SendMonoMessageTargets. (PUN falls back to
    /// every object with a SendMonoMessageTargetType component; the game always names its targets, so that
    /// fallback is left out.)
    /// </summary>
    internal static void SendMonoMessage(string methodName, object parameter = null)
    {
        if (SendMonoMessageTargets == null)
            return;
        var targets = new List<GameObject>(SendMonoMessageTargets);

        foreach (var target in targets)
        {
            if (target == null)
                continue;
            if (parameter == null)
                target.SendMessage(methodName, SendMessageOptions.DontRequireReceiver);
            else
                target.SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
        }
    }
}
