using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using Steamworks.StandIn;
using UnityEngine;
using Xunit;

// The multiplayer lobby with no Steam client, the lock-step game events in single player, and chat.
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

    // The lobby from the main menu: Multiplayer > Skirmish opens the queue, the connect attempt fails with no Steam
    // client, and the menu is back at the main menu showing the matchmaking error in its message panel.
    [Fact]
    public void MenuMultiplayerShowsMatchmakingErrorWithoutSteam()
    {
        System.Reflection.Assembly.Load("Player").GetType("Scenes").GetMethod("Register").Invoke(null, null);
        EngineHost.Player.LoadScene("Frontend");
        EngineHost.Player.Run(30);

        Assert.True(NGUIHost.UIClick.Click("MultiplayerSkirmishButton"));
        EngineHost.Player.Run(150, () => FrontendManager.Instance.MessagePanel.TextLabel.text == StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR);

        Assert.Equal(StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR, FrontendManager.Instance.MessagePanel.TextLabel.text);
        Assert.True(FrontendManager.Instance.StateMachine.IsCurrentState<MainMenuState>());
        Assert.True(Controller.StateMachine.IsCurrentState<DisconnectedState>());
        Assert.False(Controller.IsInRoom);
    }

    // A player who quit a match may not enter public matchmaking until the penalty time has passed.
    [Fact]
    public void QuitPenaltyRefusesPublicMatchmakingUntilItEnds()
    {
        var errors = new List<string>();
        MultiplayerController controller = Controller;
        EngineHost.Player.Run(2);
        _register.Add<MultiplayerController.Message.DisconnectingWithError, string>(errors.Add);

        controller.SetJerkTimer();
        controller.EnterPublic();
        Assert.Equal(new[] { StringTable.Strings.MP_MSG_JERK }, errors);
        Assert.True(controller.StateMachine.IsCurrentState<DisconnectedState>());

        EngineHost.Player.Run((int)((MultiplayerController.TimePenaltyForQuittingGame + 1) / EngineHost.Player.FixedDeltaTime));
        errors.Clear();
        controller.EnterPublic();
        Assert.DoesNotContain(StringTable.Strings.MP_MSG_JERK, errors);
        Assert.True(controller.IsPublic);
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

    // A lock-step event as a peer reads it through the network's deserializer: its parameters come back as sent, and
    // a payload holding a type that no message carries is refused.
    [Fact]
    public void NetworkDeserializerReadsOnlyMessageTypes()
    {
        Assert.NotNull(Controller); // the network manager's matchmaking registers the network types
        object[] sent = { PlayerId.Player2, new Pos(2, 3), new PrecalculatedEffectResult(new List<PlayerId> { PlayerId.Player3 }) };
        var message = new NetworkMessageData(MessageTarget.Others, IMessage<NetworkMessage.GameEventAsAuthority, PlayerId, int, int, object[]>.CreateMessageData(PlayerId.Player1, 1, 1, sent));
        var read = (object[])((NetworkMessageData)NetworkTypes.DeserializeCustomObject(NetworkTypes.SerializeCustomObject(message))).MessageData.Params[3];
        Assert.Equal(new object[] { PlayerId.Player2, new Pos(2, 3) }, read.Take(2));
        Assert.Equal(PlayerId.Player3, Assert.Single(((PrecalculatedEffectResult)read[2]).PlayerIds));

        sent[1] = new Version(1, 0);
        Assert.Throws<SerializationException>(() => NetworkTypes.DeserializeCustomObject(NetworkTypes.SerializeCustomObject(message)));
    }

    // A quick message as a user picks it in the chat menu: the menu opened, the base menu's message under the pointer
    // (it hands its message to the player names), then a player's name clicked.
    static void PickChat(ChatMessage message, PlayerId target)
    {
        UIChat.Instance.Open();
        UICamera.hoveredObject = UIChat.Instance.BaseMenu.GetComponentsInChildren<UIChatItem>().First(i => i.ChatMessage == message).gameObject;
        UICamera.Notify(UIChat.Instance.PlayerMenu.GetComponentsInChildren<UIChatItem>().First(i => i.PlayerID == target).gameObject, "OnClick", null);
        UICamera.hoveredObject = null;
    }

    // Chat in a match: a quick message picked in the chat menu skips the network in single player and reaches the
    // status feed as a line naming the sender, the message's text key and the target; the menu then cools down before
    // the next message.
    [Fact]
    public void ChatMessageReachesTheStatusFeed()
    {
        StartSingleplayerMatch();
        var received = new List<string>();
        _register.Add<PlayerChat.Message.ChatMessageReceived, PlayerId, ChatMessage, PlayerId>((from, m, to) => received.Add(from + " " + m + " " + to));
        List<StatusFeedSavedLine> lines = StatusFeed.Instance.SaveGameData.Lines;
        int before = lines.Count;

        PickChat(ChatMessage.GoFor, PlayerId.Player3);
        Assert.Equal(new[] { "Player1 GoFor Player3" }, received);
        Assert.Equal(before + 1, lines.Count);
        Assert.Equal(new[] { StringTable.ReplacementKey.chat_sender, StringTable.ReplacementKey.chat_message, StringTable.ReplacementKey.hero }, lines.Last().ReplacementKeys);
        Assert.Equal("CHATMESSAGE_GOFOR_" + Game.Instance.LocalPlayer.Hero.AssetIdString, lines.Last().ReplacementValues[1]);
        Assert.Contains(Game.Instance.GetPlayer(PlayerId.Player3).Hero.AssetIdString, lines.Last().ReplacementValues[2]);

        // Within the cool-down a second message is refused; after it, accepted.
        PickChat(ChatMessage.LookOutFor, PlayerId.Player2);
        Assert.Single(received);
        EngineHost.Player.Run((int)((UIChat.Instance.ChatCooldownSeconds + 1) / EngineHost.Player.FixedDeltaTime));
        PickChat(ChatMessage.LookOutFor, PlayerId.Player2);
        Assert.Equal(new[] { "Player1 GoFor Player3", "Player1 LookOutFor Player2" }, received);
    }
}
