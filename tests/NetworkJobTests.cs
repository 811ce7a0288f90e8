using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using Steamworks.StandIn;
using Xunit;

// Job 20: the multiplayer lobby with no Steam client, the lock-step game events in single player, and chat.
public class NetworkJobTests : EngineTest
{
    readonly MessageRegister _register = new MessageRegister();

    public NetworkJobTests() { SteamStandIn.Reset(); }

    public override void Dispose()
    {
        _register.Clear();
        if (MetaGame.HasInstance) MetaGame.Instance.DestroyGame();
        base.Dispose();
    }

    static MultiplayerController Controller { get { return MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController; } }

    // The lobby at start-up: with no Steam client the matchmaker cannot initialise, the lobby ends disconnected with
    // the "Steam not initialised" message (which the menu does not show at start-up), and nothing is in a room.
    [Fact]
    public void LobbyWithoutSteamFailsCleanly()
    {
        var errors = new List<string>();
        _register.Add<MultiplayerController.Message.DisconnectingWithError, string>(errors.Add);
        NetworkManager network = MonoBehaviourSingleton<NetworkManager>.Instance;
        EngineHost.Player.Run(5);
        Assert.True(network.MultiplayerController.StateMachine.IsCurrentState<DisconnectedState>());
        Assert.False(network.Matchmaking.IsInitialized);
        Assert.False(network.Matchmaking.IsConnected);
        Assert.False(network.MultiplayerController.IsInRoom);
        Assert.NotEmpty(errors);
        Assert.All(errors, e => Assert.Equal(StringTable.Strings.MP_MSG_STEAM_NOT_INITIALIZED, e));
        // Offline the player is named after the machine's user.
        Assert.Equal(System.Environment.UserName, network.MultiplayerController.GetPlayerName());
    }

    class Step : NetworkGameEvent<Step, int> { }
    class Urgent : NetworkGameEvent<Urgent, int> { }

    // Lock-step events in single player: sent events are processed one after another in the order sent.
    [Fact]
    public void GameEventsAreProcessedInOrderSent()
    {
        MetaGame.Instance.StartSingleplayerGame();
        var seen = new List<int>();
        Step.RegisterCallback((e, t, n) => { t.Accept(); seen.Add(n); t.Complete(); });
        Step.SendAsAuthority(1);
        Step.SendToAuthority(2);
        Step.SendAsAuthority(3);
        Assert.Equal(new[] { 1, 2, 3 }, seen);
    }

    // An event still in progress holds back every later one until its transaction completes.
    [Fact]
    public void UnfinishedEventHoldsBackLaterEvents()
    {
        MetaGame.Instance.StartSingleplayerGame();
        var seen = new List<int>();
        SimpleTransaction held = null;
        Step.RegisterCallback((e, t, n) => { t.Accept(); seen.Add(n); if (n == 1) held = t; else t.Complete(); });
        Step.SendAsAuthority(1);
        Step.SendAsAuthority(2);
        Assert.Equal(new[] { 1 }, seen);
        held.Complete();
        Assert.Equal(new[] { 1, 2 }, seen);
    }

    // The authority's own events jump the queue: sent while an earlier request waits, they run first.
    [Fact]
    public void AuthorityEventsRunBeforeQueuedRequests()
    {
        MetaGame.Instance.StartSingleplayerGame();
        var seen = new List<string>();
        SimpleTransaction held = null;
        Step.RegisterCallback((e, t, n) => { t.Accept(); seen.Add("step" + n); if (n == 0) held = t; else t.Complete(); });
        Urgent.RegisterCallback((e, t, n) => { t.Accept(); seen.Add("urgent" + n); t.Complete(); });
        Step.SendAsAuthority(0);
        Step.SendToAuthority(1);
        Urgent.SendAsAuthority(2);
        held.Complete();
        Assert.Equal(new[] { "step0", "urgent2", "step1" }, seen);
    }

    // Chat in single player skips the network and reaches the local chat listeners with its sender and target.
    [Fact]
    public void ChatMessageReachesLocalListeners()
    {
        MetaGame.Instance.StartSingleplayerGame();
        var received = new List<string>();
        _register.Add<PlayerChat.Message.ChatMessageReceived, PlayerId, ChatMessage, PlayerId>((from, m, to) => received.Add(from + " " + m + " " + to));
        MetaGame.Instance.PlayerChat.SendMessageToAll(ChatMessage.Laugh);
        MetaGame.Instance.PlayerChat.SendMessageToAll(ChatMessage.GoFor, PlayerId.Player3);
        Assert.Equal(new[] { "Player1 Laugh Invalid", "Player1 GoFor Player3" }, received);
    }
}
