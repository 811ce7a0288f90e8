/*
 * Drives multiplayer matchmaking. Initialize subscribes to events from the primary, secondary and
 * invite matchmakers and to network messages, adds the chat, player-list and state-machine
 * components, registers the states, and moves from DisconnectedState to InitializeState. The
 * public entry points clear local room state, then enter a target state. Matchmaker callbacks
 * update MatchmakingPlayers and are re-sent as local Message types. The master client decides when
 * a countdown starts and when room visibility changes, and sends network messages that clients
 * apply on receipt.
 */
using System;
using System.Collections;
using UnityEngine;

using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
  public class MultiplayerController : NetworkBehaviour
  {
    #region Nested Classes
    /// <summary>
    /// Local messages for other components to subscribe to. Each one mirrors a matchmaker callback
    /// or a controller change and is sent from the handlers below.
    /// </summary>
    public class Message
    {
      public class CreatedRoom : IMessage<CreatedRoom> {}
      public class JoinedRoom : IMessage<JoinedRoom> {}
      public class LeftRoom : IMessage<LeftRoom> {}

      public class PlayerJoined : IMessage<PlayerJoined, NetworkPlayer> {}
      public class PlayerLeft : IMessage<PlayerLeft, NetworkPlayer> {}

      public class MasterClientSwitched : IMessage<MasterClientSwitched, NetworkPlayer> {}

      public class FriendRequestJoinRoom : IMessage<FriendRequestJoinRoom, string> {}

      public class PlayerChanged : IMessage<PlayerChanged, NetworkPlayer> {}
      public class RoomChanged : IMessage<RoomChanged> {}

      public class RoomPublicChanged : IMessage<RoomPublicChanged, bool> {}

      public class TimeoutChanged : IMessage<TimeoutChanged, bool> {}

      public class MatchmakingMatchBegun : IMessage<MatchmakingMatchBegun> {}

      public class MatchmakingStateChange : IMessage<MatchmakingStateChange> {}

      public class CountdownStart : IMessage<CountdownStart>{}
      public class CountdownTick : IMessage<CountdownTick, int>{}  // time remaining
      public class CountdownStop : IMessage<CountdownStop>{}
      public class CountdownKicked : IMessage<CountdownKicked>{}

      public class DisconnectingWithError : IMessage<DisconnectingWithError, string> {}
    }

    /// <summary>
    /// Messages exchanged between room members over the network. Their handlers are registered in
    /// Initialize.
    /// </summary>
    protected class NetworkMessages
    {
      public class MatchmakingCountdown : NetworkMessage<MatchmakingCountdown, int> {} // Counts down in seconds
      public class ChangePublic : NetworkMessage<ChangePublic, bool> {}

      /// <summary>
      /// Ping carries the sender's id and its realtimeSinceStartup at send time. PingResponse
      /// echoes that same time back, so the sender can measure the round trip on its own clock.
      /// </summary>
      public class Ping : NetworkMessage<Ping, NetworkPlayerId, float> {}
      public class PingResponse : NetworkMessage<PingResponse, NetworkPlayerId, float> {}
    }
    #endregion

    #region Constants
    /// <summary>
    /// Used by CheckForCountdown: a full public room counts down 30 seconds, and a full private
    /// room counts down 5 seconds once every player is ready.
    /// </summary>
    public const int TimeInPublicQueueBeforeKickingPlayer = 30; // seconds.
    public const int TimeInPrivateCountdown = 5; // seconds

    /// <summary>
    /// IsRoomFull compares the pre-game queue size against this count.
    /// </summary>
    public const int RequiredPlayersToStart = 4;

    public const int TimeInPublicQueueBeforeShowingMessage = 20; // seconds.
    #endregion

    #region Public Properties
    /// <summary>
    /// Debug builds allow a match with one human instead of two.
    /// </summary>
    public static int RequiredMinimumHumanPlayers
    {
      get { return (Debug.isDebugBuild) ? 1 : 2; }
    }

    /// <summary>
    /// Seconds added to the current real time by SetJerkTimer: 5 in debug builds and 60 otherwise.
    /// </summary>
    public static int TimePenaltyForQuittingGame
    {
      get 
      {
        return (Debug.isDebugBuild) ? 5 : 60; 
      }
    }

    public MatchmakingChat Chat { get; private set; }
    public MatchmakingPlayers Players { get; private set; }
    public StateMachine StateMachine { get; private set; }

    /// <summary>
    /// True when a state is current and that state reports IsActiveMatchmaking. The current state
    /// is cast to MatchmakingState, so any state made current must derive from it or the cast
    /// throws.
    /// </summary>
    public bool IsMatchmaking
    {
      // checking for null fixes a weird startup bug
      get { return StateMachine.CurrentState != null && ((MatchmakingState)StateMachine.CurrentState).IsActiveMatchmaking; }
    }

    /// <summary>
    /// Recomputed in OnTimedOutChanged from all matchmaker players, and reset to false by Clear.
    /// </summary>
    public bool IsTimedOut { get; private set; } // at least one player is timed out
    public bool IsRoomState
    {
      get { return StateMachine.CurrentState as AbstractInRoomState != null; }
    }

    public bool IsInPlayerSelectionState
    {
      get { return StateMachine.IsCurrentState<InPlayerSelectionState>(); }
    }

    public bool IsInGameState
    {
      get { return StateMachine.IsCurrentState<InGameState>(); }
    }

    public bool IsDebugRoom { get; private set; }

    private bool _isPublic = false;
    /// <summary>
    /// The setter sends RoomPublicChanged only on an actual change, so assigning the same value
    /// twice raises nothing.
    /// </summary>
    public bool IsPublic
    {
      get { return _isPublic; }
      private set
      {
        if (_isPublic != value)
        {
          _isPublic = value;
          Message.RoomPublicChanged.Send(_isPublic, LogTag.Matchmaking);
        }
      }
    }

    public bool IsInRoom
    {
      get { return Matchmaking.Room != null; }
    }

    public int NumPlayers
    {
      get { return (Matchmaking.Room != null) ? Matchmaking.Room.NumPlayers : 0; }
    }

    /// <summary>
    /// Counts players in PreGameQueue rather than Matchmaking.Room.NumPlayers. With
    /// RequiredPlayersToStart at 4, four queued players in a joined room make it full.
    /// </summary>
    public bool IsRoomFull
    {
      get { return IsInRoom && (PreGameQueue.Instance.Players.Count >= RequiredPlayersToStart); }
    }

    public bool IsCountdownState
    {
      get { return StateMachine.IsCurrentState<CountdownState>(); }
    }

    /// <summary>
    /// Reads the registered CountdownState even when it is not the current state.
    /// </summary>
    public int CountdownRemaining
    {
      get
      {
        var countdown = StateMachine.GetState<CountdownState>();
        return countdown.CountdownRemaining;
      }
    }

    public bool IsJerkPenalty
    {
      get { return JerkPenaltyTimeRemaining > 0; }
    }

    /// <summary>
    /// _jerkPenaltyTime is an absolute realtimeSinceStartup deadline. For example, if it is set at
    /// 100s with a 60s penalty it becomes 160, so at 130 this returns 30, and after 160 it clamps
    /// to 0.
    /// </summary>
    public float JerkPenaltyTimeRemaining
    {
      get { return Mathf.Max(0, _jerkPenaltyTime - Time.realtimeSinceStartup); }
    }

    private float _jerkPenaltyTime = 0;
    #endregion

    #region Event Handlers
    protected override void OnDestroy()
    {
      base.OnDestroy();
    }
    #endregion

    #region Public Methods
    public enum JoinAs
    {
      Friend,
      Unknown
    }

    /// <summary>
    /// Chat, Players and StateMachine are created here, so they are null until this method runs.
    /// The properties and entry points that use them depend on it being called first.
    /// </summary>
    public void Initialize()
    {
      // listen to events
      Matchmaking.DisconnectingWithError += OnDisconnectingWithError;
      Matchmaking.Disconnected += OnDisconnected;

      Matchmaking.RemotePlayerConnected += OnRemotePlayerConnected;
      Matchmaking.RemotePlayerDisconnected += OnRemotePlayerDisconnected;

      Matchmaking.MasterPlayerSwitched += OnMasterPlayerSwitched;

      Matchmaking.CreatedRoom += OnCreatedRoom;
      Matchmaking.JoinedRoom += OnJoinedRoom;
      Matchmaking.LeftRoom += OnLeftRoom;

      Matchmaking.RoomPropertiesChanged += OnRoomPropertiesChanged;

      Matchmaking.PlayerPropertiesChanged += OnPlayerPropertiesChanged;

      // The secondary and invite matchmakers can be null, so their handlers are attached only when
      // they exist.
      if (MatchmakingSecondary != null)
      {
        MatchmakingSecondary.DisconnectingWithError += OnDisconnectingWithError;
        MatchmakingSecondary.Disconnected += OnDisconnectedSecondary;

        MatchmakingSecondary.RemotePlayerDisconnected += OnRemotePlayerDisconnectedSecondary;
      }

      if (MatchmakingInvite != null)
      {
        MatchmakingInvite.FriendRequestJoinRoom += OnFriendRequestJoinRoom;
      }

      // listen to network messages
      NetworkMessages.MatchmakingCountdown.Add(OnMatchmakingCountdown);
      NetworkMessages.ChangePublic.Add(OnChangePublic);

      NetworkMessages.Ping.Add(OnPing);
      NetworkMessages.PingResponse.Add(OnPingResponse);

      NetworkPlayer.Message.TimedOutChanged.Add(OnTimedOutChanged);

      Chat = gameObject.AddComponent<MatchmakingChat>();
      Players = gameObject.AddComponent<MatchmakingPlayers>();
      StateMachine = gameObject.AddComponent<StateMachine>();
      
      // HandleStateChange turns state changes reported through StateChangeAction into
      // MatchmakingStateChange messages.
      StateMachine.StateChangeAction = HandleStateChange;
      StateMachine.AddState(gameObject.AddComponent<InitializeState>());
      StateMachine.AddState(gameObject.AddComponent<ConnectState>());
      StateMachine.AddState(gameObject.AddComponent<CreateRoomState>());
      StateMachine.AddState(gameObject.AddComponent<CreatePrivateRoomState>());
      StateMachine.AddState(gameObject.AddComponent<JoinOrCreateRoomState>());
      StateMachine.AddState(gameObject.AddComponent<JoinRoomState>());
      StateMachine.AddState(gameObject.AddComponent<JoinRoomInviteState>());
      StateMachine.AddState(gameObject.AddComponent<JoinRandomRoomState>());
      StateMachine.AddState(gameObject.AddComponent<InRoomState>());
      StateMachine.AddState(gameObject.AddComponent<InviteFriendsState>());
      StateMachine.AddState(gameObject.AddComponent<CountdownState>());
      StateMachine.AddState(gameObject.AddComponent<InPlayerSelectionState>());
      StateMachine.AddState(gameObject.AddComponent<InGameState>());
      StateMachine.AddState(gameObject.AddComponent<DisconnectedState>());

      // Switches to DisconnectedState before checking StartState. If StartState is anything else,
      // an error is logged, which the log text ties to matchmaking being entered before
      // initialization.
      StateMachine.ChangeState<DisconnectedState>();

      if (StateMachine.StartState != StateMachine.GetState<DisconnectedState>())
      {
        Log.Error("Initialize: Matchmaking was entered into before Initialization.  Make sure its bootstrapped");
      }

      StateMachine.ChangeState<InitializeState>();
    }

    /// <summary>
    /// Only waits for initialization and connection. ConnectAndCreateRoom also creates a private
    /// room afterwards.
    /// </summary>
    public Coroutine Connect()
    {
      IsPublic = false;

      return StartCoroutine(ConnectCoroutine(false));
    }

    public Coroutine ConnectAndCreateRoom()
    {
      IsPublic = false;
      
      return StartCoroutine(ConnectCoroutine());
    }

    /// <summary>
    /// Waits for WaitForConnectCoroutine to finish. It then creates a room only when asked to and
    /// only if the primary matchmaker reports connected; the debug room is used when
    /// NetworkMatchmaking.IsDebug is set. If the connection failed, the coroutine ends without a
    /// room.
    /// </summary>
    private IEnumerator ConnectCoroutine(bool createRoom = true)
    {
      yield return StartCoroutine(WaitForConnectCoroutine());

      if (createRoom && Matchmaking.IsConnected)
      {
        if (NetworkMatchmaking.IsDebug)
        {
          CreatePrivateDebugRoom();
        }
        else
        {
          CreatePrivateRoom();
        }
      }
    }

    /// <summary>
    /// Clears local room data and this component's coroutines before switching to
    /// DisconnectedState. Both the primary and the secondary disconnect callbacks come here.
    /// </summary>
    public void Disconnect()
    {
      Clear();

      StateMachine.ChangeState<DisconnectedState>();
    }

    private void OnDisconnectingWithError(string error)
    {
      // Matchmaking multiplex network messages should be expressed in controller as messages...
      Message.DisconnectingWithError.Send(error, LogTag.Matchmaking);
    }

    private void OnDisconnected()
    {
      Trace("OnDisconnected");

      Disconnect();
    }

    /// <summary>
    /// A drop of the secondary matchmaker leads to the same full disconnect as a drop of the
    /// primary.
    /// </summary>
    private void OnDisconnectedSecondary()
    {
      Trace("OnDisconnectedSecondary");

      // when this occurs we know that we are no longer matchmaking.

      Disconnect();
    }
    
    /// <summary>
    /// Players is updated first, then the master client may start a countdown, and listeners are
    /// told last.
    /// </summary>
    private void OnRemotePlayerConnected(NetworkPlayer player)
    {
      Players.OnRemotePlayerConnected(player);

      if (IsMatchmaking)
      {
        CheckForCountdown();
      }

      Message.PlayerJoined.Send(player, LogTag.Matchmaking);
    }

    private void OnRemotePlayerDisconnected(NetworkPlayer player)
    {
      Players.OnRemotePlayerDisconnected(player);

      Trace("OnRemotePlayerDisconnected: player was disconnected from primary matchmaker. {0}", player);

      // This is important to make sure that the player marbles and other things are removed.
      Message.PlayerLeft.Send(player, LogTag.Matchmaking);
    }

    private void OnMasterPlayerSwitched(NetworkPlayer oldMaster, NetworkPlayer newMaster)
    {
      Players.OnMasterPlayerSwitched(newMaster);

      Message.MasterClientSwitched.Send(newMaster, LogTag.Matchmaking);
    }

    /// <summary>
    /// Property changes can alter readiness, which decides whether a full private room starts
    /// counting down, so the countdown check runs here too.
    /// </summary>
    private void OnPlayerPropertiesChanged(NetworkPlayer networkPlayer)
    {
      Players.OnPlayerPropertiesChanged(networkPlayer);

      if (IsMatchmaking)
      {
        CheckForCountdown();
      }

      Message.PlayerChanged.Send(networkPlayer, LogTag.Matchmaking);
    }

    private void OnRoomPropertiesChanged()
    {
      Players.OnRoomPropertiesChanged();

      Message.RoomChanged.Send(LogTag.Matchmaking);
    }

    /// <summary>
    /// A remote player leaving the secondary matchmaker is only traced; nothing else reacts to it.
    /// </summary>
    private void OnRemotePlayerDisconnectedSecondary(NetworkPlayer followPlayer)
    {
      Trace("OnRemotePlayerDisconnectedFollow: player was disconnected from secondary matchmaker. {0}", followPlayer);
    }

    /// <summary>
    /// Ignored while the room is public.
    /// </summary>
    public void InviteFriends()
    {
      if (!IsPublic)
      {
        StateMachine.ChangeState<InviteFriendsState>();
      }
    }
    #region Connecting to Rooms

    /// <summary>
    /// Resets local room state without touching the network connection. IsPublic is set through its
    /// setter, so a change from public to private still sends RoomPublicChanged. StopAllCoroutines
    /// also cancels a pending ConnectCoroutine or JoinRoomIdCoroutine.
    /// </summary>
    private void Clear()
    {
      IsPublic = false;
      IsTimedOut = false;

      Players.Clear();
      Chat.Clear();

      StopAllCoroutines();
    }

    public void CreatePrivateRoom()
    {
      Trace("CreatePrivateRoom: Creating room");

      Clear();

      StateMachine.ChangeState<CreatePrivateRoomState>();
    }

    /// <summary>
    /// IsPublic is set after Clear, because Clear resets it to false.
    /// </summary>
    public void CreatePublicRoom()
    {
      Trace("CreatePublicRoom: Creating room");

      Clear();
      IsPublic = true;
      
      StateMachine.GetState<CreateRoomState>().Enter(null);
    }

    public void CreatePrivateRoom(string roomName)
    {
      Trace("CreatePrivateRoom: Creating room {0}", roomName);

      Clear();

      StateMachine.GetState<CreateRoomState>().Enter(roomName);
    }

    public void JoinOrCreatePrivateRoom(string roomName)
    {
      Trace("JoinOrCreatePrivateRoom: Connecting to room {0}", roomName);

      Clear();

      StateMachine.GetState<JoinOrCreateRoomState>().Enter(roomName);
    }

    /// <summary>
    /// A fixed name, so debug clients join or create the same room.
    /// </summary>
    private const string DebugRoomName = "ARMELLODEBUG";

    public void CreatePrivateDebugRoom()
    {
      Trace("CreatePrivateDebugRoom: Connecting to room {0}", DebugRoomName);

      Clear();

      StateMachine.GetState<JoinOrCreateRoomState>().Enter(DebugRoomName);
    }

    public void JoinRoom(string roomName, JoinAs joinAs = JoinAs.Unknown)
    {
      Trace("JoinRoom: Connecting to room {0}", roomName);

      Clear();

      StateMachine.GetState<JoinRoomState>().Enter(roomName, joinAs);
    }

    /// <summary>
    /// Room codes are stored as room names carrying this prefix. For example, code 1234 becomes
    /// room Code_1234, and GetPrivateRoomCode removes the prefix again.
    /// </summary>
    public const string RoomCodePrefix = "Code_";
    public const int RoomCodeNumDigits = 4;

    public void JoinRoomCode(string roomCode, JoinAs joinAs = JoinAs.Unknown)
    {
      string roomName = RoomCodePrefix + roomCode;

      Trace("JoinRoom: Connecting to room {0}", roomName);


      if (Matchmaking.Room != null && Matchmaking.Room.Name != roomName)
      {
        Clear();

        StateMachine.GetState<JoinRoomState>().Enter(roomName, joinAs);
      }
    }

    public void JoinRoomId(string roomId, JoinAs joinAs = JoinAs.Unknown)
    {
      Trace("JoinRoomId: Joining room with id {0}", roomId);

      Clear();

      StartCoroutine(JoinRoomIdCoroutine(roomId, joinAs));
    }
    /// <summary>
    /// Uses the invite matchmaker's connection state, not the primary's, to decide whether to enter
    /// JoinRoomInviteState.
    /// </summary>
    private IEnumerator JoinRoomIdCoroutine(string roomId, JoinAs joinAs)
    {
      yield return StartCoroutine(WaitForConnectCoroutine());

      if (MatchmakingInvite.IsConnected)
      {
        StateMachine.GetState<JoinRoomInviteState>().Enter(roomId, joinAs);
      }
    }

    /// <summary>
    /// If InitializeState has not finished, it is entered unless it is already current, so a state
    /// that is already running is left as it is. The coroutine then polls IsDone once per frame,
    /// and does the same for ConnectState.
    /// </summary>
    private IEnumerator WaitForConnectCoroutine()
    {
      if (!StateMachine.GetState<InitializeState>().IsDone)
      {
        // Initialize was not called.  Call it for them.
        if (!StateMachine.IsCurrentState<InitializeState>())
        {
          StateMachine.ChangeState<InitializeState>();
        }

        while (!StateMachine.GetState<InitializeState>().IsDone)
        {
          yield return null;
        } 
      }

      if (!StateMachine.IsCurrentState<ConnectState>())
      {
        StateMachine.ChangeState<ConnectState>();
      }

      while (!StateMachine.GetState<ConnectState>().IsDone)
      {
        yield return null;
      }
    }

    /// <summary>
    /// IsPublic is set after Clear, because Clear resets it to false.
    /// </summary>
    public void JoinRandomRoom()
    {
      Trace("JoinRandomRoom: Connecting to room");

      Clear();

      IsPublic = true;

      StateMachine.GetState<JoinRandomRoomState>().Enter();
    }
    #endregion

    #region Rooms Visibility
    /// <summary>
    /// Refused with an error while the quit penalty runs. A master client whose room already has
    /// other players dismisses the AI and makes that room public. Any other client goes through
    /// JoinRandomRoom instead.
    /// </summary>
    public void EnterPublic()
    {
      if (IsJerkPenalty)
      {
        DisconnectWithError(StringTable.Strings.MP_MSG_JERK);

        return;
      }

      if (IsMasterClient && Matchmaking.Room != null && Matchmaking.Room.NumPlayers > 1)
      {
        Players.DismissAI();

        SendChangePublic(true);
      }
      else
      {
        JoinRandomRoom();
      }
    }

    /// <summary>
    /// A master client with friends in the room keeps the room and only hides it. Otherwise a new
    /// private room is created.
    /// </summary>
    public void LeavePublic()
    {
      if (IsMasterClient && Matchmaking.Room != null && Players.IsMatchWithFriends())
      {
        SendChangePublic(false);
      }
      else
      {
        CreatePrivateRoom();
      }
    }

    private void SendChangePublic(bool isServerPublic)
    {
      NetworkMessages.ChangePublic.SendIfMaster(isServerPublic);
      // This message will come back to all instances and call OnChangePublic()
    }

    /// <summary>
    /// Runs on each client that receives the message, and only the master changes the server-side
    /// visibility. A client that was public and sees the room go private calls JoinRandomRoom again
    /// if its player still has IsJoinedPublic set, and returns before updating IsPublic. Otherwise
    /// the local IsPublic follows the server value.
    /// </summary>
    private void OnChangePublic(bool isServerPublic)
    {
      if (IsMasterClient)
      {
        // server handles the visibility both locally and on the server
        Matchmaking.Room.IsVisible = isServerPublic;
      }

      if (IsPublic != isServerPublic)
      {
        if (IsPublic)
        {
          Trace("OnChangePublic: Public room became private {0}", Matchmaking.Room.Name);

          // If still wanting public, try again
          if (Matchmaking.Player.IsJoinedPublic)
          {
            Trace("OnChangePublic: Public room became private, while still wanting public game {0}", Matchmaking.Room.Name);

            JoinRandomRoom();
            return;
          }
        }
        else
        {
          Trace("OnChangePublic: Private room became public {0}", Matchmaking.Room.Name);
        }

        IsPublic = isServerPublic;
      }
    }

    /// <summary>
    /// Stores a deadline rather than a duration; see JerkPenaltyTimeRemaining.
    /// </summary>
    public void SetJerkTimer()
    {
      _jerkPenaltyTime = Time.realtimeSinceStartup + TimePenaltyForQuittingGame;
    }
    #endregion

    private void OnCreatedRoom()
    {
      Players.OnCreatedRoom();

      Message.CreatedRoom.Send(LogTag.Matchmaking);
    }

    /// <summary>
    /// Local IsPublic is taken from the joined room's visibility, which can send RoomPublicChanged
    /// before JoinedRoom is sent.
    /// </summary>
    private void OnJoinedRoom()
    {
      IsPublic = Matchmaking.Room.IsVisible;

      Players.OnJoinedRoom();

      Message.JoinedRoom.Send(LogTag.Matchmaking);
    }

    private void OnLeftRoom()
    {
      Players.OnLeftRoom();

      Message.LeftRoom.Send(LogTag.Matchmaking);
    }
    
    private void OnFriendRequestJoinRoom(string roomId)
    {
      Message.FriendRequestJoinRoom.Send(roomId, LogTag.Matchmaking);
    }
    #endregion

    #region Event Handlers
    protected void HandleStateChange(BaseState state)
    {
      Message.MatchmakingStateChange.Send(LogTag.Matchmaking);
    }

    public void BeginMatch()
    {
      Trace("BeginMatch: Matchmaking queue was converted into a game.");
    }

    /// <summary>
    /// Returns to InRoomState and reopens the room. It restores visibility from the local IsPublic
    /// and clears this player's ready flag, so the private all-ready condition in CheckForCountdown
    /// must be met again. The game is then destroyed.
    /// </summary>
    public void UndoMatch()
    {
      Trace("UndoMatch: Leaving match and returning to existing room in matchmaking.");

      StateMachine.ChangeState<InRoomState>();

      Matchmaking.Room.IsOpen = true;

      // don't show rooms of people for private games that were matched into public match
      Matchmaking.Room.IsVisible = IsPublic;

      Matchmaking.Player.IsReady = false;

      MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
    }
    #endregion

    #region Helper Methods
    /// <summary>
    /// Only the master client starts a countdown, and only while matchmaking, when no countdown is
    /// running and when the queue is full. A full public room gets 30 seconds whatever the
    /// readiness. A full private room gets 5 seconds once all players are ready, and otherwise
    /// nothing happens.
    /// </summary>
    private void CheckForCountdown()
    {
      if (!IsMatchmaking)
      {
        return;
      }

      if (!IsMasterClient)
      {
        return;
      }

      if (IsCountdownState)
      {
        return;
      }

      if(IsRoomFull)
      {
        if (IsPublic)
        {
          SendMatchmakingCountdown(TimeInPublicQueueBeforeKickingPlayer);
        }
        else
        {
          bool allReady = Players.IsAllPlayersReady();

          if (allReady)
          {
            SendMatchmakingCountdown(TimeInPrivateCountdown);
          } 
        }
      }
    }

    /// <summary>
    /// The master sends the seconds, and each receiver enters CountdownState in
    /// OnMatchmakingCountdown. The IsCountdownState guard applies on both the sending and the
    /// receiving side.
    /// </summary>
    public void SendMatchmakingCountdown(int time)
    {
      if (!IsCountdownState) // Due to lag we might receive multiple messages
      {
        NetworkMessages.MatchmakingCountdown.SendIfMaster(time);
      }
    }

    private void OnMatchmakingCountdown(int time)
    {
      Trace("HandleMatchmakingCountdown: Received in room {0}", Matchmaking.Room.Name);

      if (!IsCountdownState) // Due to lag we might receive multiple messages
      {
        StateMachine.GetState<CountdownState>().Enter(time);
      }
    }
    #endregion
    
    #region Helper Methods 
    /// <summary>
    /// Asks the primary matchmaker to disconnect with the message and switches straight to
    /// DisconnectedState. Unlike Disconnect, it does not call Clear.
    /// </summary>
    public void DisconnectWithError(string message, params object[] args)
    {
      Matchmaking.DisconnectWithError(message, args);

      StateMachine.ChangeState<DisconnectedState>();
    }
    
    /// <summary>
    /// Returns the code part of a private room name, so Code_1234 gives 1234. A public room, or a
    /// name without the prefix, gives null.
    /// </summary>
    public string GetPrivateRoomCode()
    {
      if (!IsPublic && Matchmaking.Room.Name.StartsWith(RoomCodePrefix))
      {
        return Matchmaking.Room.Name.Replace(RoomCodePrefix, string.Empty);
      }

      return null;
    }

    public void SetFriendsStatus(string msg)
    {
      if (MatchmakingInvite != null)
      {
        MatchmakingInvite.SetFriendsGameStatus(msg);
      }
    }

    /// <summary>
    /// Uses the invite matchmaker's name when that matchmaker exists, and falls back to the primary
    /// matchmaker otherwise.
    /// </summary>
    public string GetPlayerName()
    {
      if (MatchmakingInvite != null)
      {
        return MatchmakingInvite.GetPlayerName();
      }

      return Matchmaking.GetPlayerName();
    }
    #endregion

    #region Ping
    /// <summary>
    /// Sends the local send time with the ping. OnPingResponse subtracts it from the current time
    /// when the reply arrives, so the round trip is measured entirely on this client's clock. For
    /// example, sent at 10.00s and answered at 10.12s is logged as 120ms.
    /// </summary>
    public void BroadcastPing()
    {
      float startTime = Time.realtimeSinceStartup;

      NetworkMessages.Ping.SendTo(MessageTarget.All, Matchmaking.Player.Id, startTime);
    }

    /// <summary>
    /// Pings from unknown originators are ignored. A known originator gets its own time echoed back
    /// to it alone.
    /// </summary>
    private void OnPing(NetworkPlayerId originatorId, float originatorTime)
    {
      NetworkPlayer originator = Matchmaking.FindPlayerById(originatorId);

      if (originator == null)
      {
        return;
      }

      Log.Trace(LogTag.Matchmaking, "HandlePing {0} remote time {1}", originator, originatorTime);

      NetworkMessages.PingResponse.SendTo(originatorId, Matchmaking.Player.Id, originatorTime);
    }

    /// <summary>
    /// Responses from players no longer found are dropped.
    /// </summary>
    private void OnPingResponse(NetworkPlayerId responderId, float originatorTime)
    {
      NetworkPlayer player = Matchmaking.FindPlayerById(responderId);

      if (player == null)
      {
        return;
      }

      float ping = Time.realtimeSinceStartup - originatorTime;

      Log.Trace(LogTag.Matchmaking, "HandlePingResponse {0} ping {1}ms", player, ping * 1000);
    }
    #endregion

    #region Timeout
    /// <summary>
    /// Rescans all players instead of looking only at changedPlayer, so IsTimedOut stays true while
    /// any player is timed out. TimeoutChanged is sent only when that overall value flips.
    /// </summary>
    private void OnTimedOutChanged(NetworkPlayer changedPlayer)
    {
      bool isTimedOut = false;

      foreach (var player in Matchmaking.Players)
      {
        if (player.IsTimedOut)
        {
          isTimedOut = true;
          break;
        }
      }

      if (IsTimedOut != isTimedOut)
      {
        IsTimedOut = isTimedOut;

        Message.TimeoutChanged.Send(IsTimedOut);
      }
    }
    #endregion
  }
}
