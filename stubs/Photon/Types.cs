// Stand-in for Photon Unity Networking v1: players, rooms, room and event options, lobbies and the PUN enums.
using System.Collections.Generic;
using ExitGames.Client.Photon;

public class PhotonPlayer
{
    private readonly Hashtable _customProperties = new Hashtable();

    internal PhotonPlayer(bool isLocal, int actorID, string name)
    {
        this.isLocal = isLocal;
        ID = actorID;
        this.name = name;
    }

    public int ID { get; internal set; }
    public string name { get; set; }
    public readonly bool isLocal;

    public bool isMasterClient
    {
        get { return PhotonNetwork.masterClient == this; }
    }

    public Hashtable customProperties
    {
        get { return _customProperties; }
    }

    /// <summary>Merges the given keys into this player's properties; a null value removes its key.</summary>
    public void SetCustomProperties(Hashtable propertiesToSet)
    {
        if (propertiesToSet == null)
            return;
        PhotonNetwork.Merge(_customProperties, propertiesToSet);
        if (PhotonNetwork.inRoom)
            PhotonNetwork.SendMonoMessage("OnPhotonPlayerPropertiesChanged", new object[] { this, propertiesToSet });
    }

    public override string ToString()
    {
        return string.Format("#{0:00} '{1}'", ID, name);
    }
}

public class RoomInfo
{
    protected readonly Hashtable _customProperties = new Hashtable();

    internal RoomInfo(string roomName)
    {
        name = roomName;
    }

    public string name { get; internal set; }
    public int playerCount { get; internal set; }
    public Hashtable customProperties { get { return _customProperties; } }
    /// <summary>
    /// Here maxPlayers, open and visible only store the value, even on a RoomInfo. In PUN only Room
    /// has setters for them, and those setters also send the change to the server.
    /// </summary>
    public int maxPlayers { get; set; }
    public bool open { get; set; }
    public bool visible { get; set; }
}

public class Room : RoomInfo
{
    internal Room(string roomName, RoomOptions options) : base(roomName)
    {
        options = options ?? new RoomOptions();
        maxPlayers = options.maxPlayers;
        open = options.isOpen;
        visible = options.isVisible;
    }

    /// <summary>Merges the given keys into the room's properties; a null value removes its key.</summary>
    public void SetCustomProperties(Hashtable propertiesToSet)
    {
        if (propertiesToSet == null)
            return;
        PhotonNetwork.Merge(_customProperties, propertiesToSet);
        PhotonNetwork.SendMonoMessage("OnPhotonCustomRoomPropertiesChanged", propertiesToSet);
    }

    public override string ToString()
    {
        return string.Format("Room: '{0}' {1},{2} {3}/{4} players.", name, visible ? "visible" : "hidden", open ? "open" : "closed", playerCount, maxPlayers);
    }
}

public class RoomOptions
{
    public bool isVisible = true;
    public bool isOpen = true;
    public byte maxPlayers;
}

public enum ReceiverGroup : byte
{
    Others = 0,
    All = 1,
    MasterClient = 2,
}

public class RaiseEventOptions
{
    public ReceiverGroup Receivers;
    public int[] TargetActors;
}

/// <summary>
/// Only Default is defined here. PUN's LobbyType also has SqlLobby and AsyncRandomLobby.
/// </summary>
public enum LobbyType : byte
{
    Default = 0,
}

public class TypedLobby
{
    public static readonly TypedLobby Default = new TypedLobby();

    public string Name = string.Empty;
    public LobbyType Type = LobbyType.Default;
}

public class TypedLobbyInfo : TypedLobby
{
    public int PlayerCount;
    public int RoomCount;
}

public enum DisconnectCause
{
    TimeoutDisconnect = StatusCode.TimeoutDisconnect,
}

public enum PhotonLogLevel
{
    ErrorsOnly,
    Informational,
    Full,
}

public struct PhotonMessageInfo
{
    public PhotonPlayer sender;
}
