/*
 * Builds a real single-player Game from the shipped config and hero assets, with no scene.
 * NewMatch creates and sets up a match. Start answers every view message so that turns can flow.
 * Run steps frames and then runs the actions the handlers queued. Dispose clears the handlers and
 * the game instance so that tests share no state.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;
using UnityEngine;

// A single-player match made from the shipped data the way MetaSavegame.CreateGame, MetaGame.InitSingleplayer
// and GameLoading do it, with no presentation: events run here, messages for other peers are dropped.
public abstract class RulesTest : EngineTest
{
    /// <summary>
    /// Claims to be master client so authority paths run. Any target other than Others is
    /// dispatched at once, in process.
    /// </summary>
    class LocalDispatcher : IMessageDispatcher
    {
        public override bool IsMasterClient { get { return true; } }
        public override void SendMessage(MessageTarget targets, MessageData msg)
        {
            if (targets != MessageTarget.Others) new NetworkMessageData(targets, msg).Dispatch();
        }
    }

    /// <summary>
    /// Holds the handlers of both the tests and Start. Dispose clears it.
    /// </summary>
    protected readonly MessageRegister Register = new MessageRegister();
    /// <summary>The prestige leader's pick among the King's declarations (the panel or the AI controller).</summary>
    protected System.Func<KingsDeclaration, KingsDeclarationInfo> ChooseDeclaration = kd => kd.PotentialDeclarations[0];

    protected static Game NewMatch(int seed = 12345)
    {
        // The MetaGame prefab's config supplies the game rules.
        GameConfig config = Resources.Load<GameObject>("Singletons/MetaGame").GetComponent<MetaGameConfig>().SetupGameConfig();
        Game game = Game.Create(GameMode.SingleplayerMatch, config, null);
        game.NetworkGameSequenceManager.SetDispatch(new LocalDispatcher());
        game.PlayerManager.InitLocalPlayer(new PlayerConfig { Name = "Local", PlayerId = PlayerId.Player1 });
        game.SeedInstanceIdGeneratorOnLocalPlayerId();
        // Players 2 to 4 are AI, which makes a four-player match.
        for (PlayerId id = PlayerId.Player2; id <= PlayerId.Player4; ++id) game.PlayerManager.InitAIPlayer(id, new AIConfig());
        HeroAsset[] heroes = GameDatabaseManager.Instance.GetAssets<HeroAsset>().OrderBy(h => h.AssetIdString).ToArray();
        // Heroes are sorted by asset id, and player i gets index i*2 mod count. With 4 players and
        // 8 heroes, for example, that gives indices 0, 2, 4 and 6.
        for (int i = 0; i < game.Players.Count; ++i) game.Players[i].PreGameConfig.ChosenHeroAssetId = heroes[i * 2 % heroes.Length].AssetId;
        // A throwaway setup object yields the single-player modifier set. It is cleared before and
        // after, so only that set reaches the game.
        var modifiers = new GameObject("GameplayModifierSetup").AddComponent<GameplayModifierSetup>();
        modifiers.ClearGameplayModifiers();
        modifiers.SetupForSingleplayer(false);
        game.SetupGameplayModifiers(modifiers.GetActiveGameplayModifiers(), modifiers.GetActiveGameplayModifierOptions());
        modifiers.ClearGameplayModifiers();
        game.SetMasterClientPlayerId(game.LocalPlayer.Info.Id, true);
        game.NetworkGameSequenceManager.BeginProcessing();
        // Setup completes over frames. Up to 300 frames are stepped until SetupComplete, and the
        // match is returned either way.
        game.Setup(seed);
        for (int f = 0; f < 300 && game.State != RaldeRa.ArmelloEngine.GameState.SetupComplete; ++f) EngineHost.Player.Step();
        game.InitGameplayMessageRegisters(); // as the match scene's GameController does
        return game;
    }

    /// <summary>
    /// Actions that the handlers defer. Run executes them after each frame step, never inside the
    /// message that queued them.
    /// </summary>
    readonly System.Collections.Generic.List<System.Action> _later = new System.Collections.Generic.List<System.Action>();

    // The presentation's part, at its plainest (as the match harness does it): NPC views let each action go at once,
    // the declaration chooser takes ChooseDeclaration's pick, the local player ends each turn with no action.
    protected void Start(Game game)
    {
        // Spawns finish at once. NPC action callbacks are queued for Run instead of being called
        // inside the message.
        Register.Add<NPC.Message.Spawn, NPC, bool, SimpleTransaction>((npc, under, tx) => tx.AcceptAndComplete());
        Register.Add<NPC.Message.PrepareToTakeAction, NPC, int, System.Action>((npc, i, done) => _later.Add(done));
        Register.Add<KingsDeclaration.Message.Begin, KingsDeclaration, SimpleTransaction>((kd, tx) =>
        {
            // A pick is made only when KingsDecChooser is set and ChooseDeclaration returns a
            // choice. It is then sent as authority after the next step, with its precalculated
            // result.
            KingsDeclarationInfo choice = kd.KingsDecChooser != null ? ChooseDeclaration(kd) : null;
            if (choice != null) _later.Add(() => NetworkGameEvent<NetworkGameEvents.ChooseKingsDeclaration, GameDatabaseAssetId, PrecalculatedEffectResult>
                .SendAsAuthority(choice.AssetId, Game.Instance.KingsDecManager.PrecalculateKingsDecResult(choice)));
        });
        Register.Add<LocalPlayer.Message.ForceChooseRumour, SimpleTransaction>(tx =>
        {
            // Accepted first, then the first rumour is chosen if there is one. The transaction
            // completes even when there is no rumour.
            tx.Accept();
            var rumours = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer).CurrentRumours;
            if (rumours != null && rumours.Count > 0) Game.Instance.QuestManager.HandleRumourSelected(Game.Instance.LocalPlayer, rumours[0]);
            tx.Complete();
        });
        Register.Add<LocalPlayer.Message.DrawCardsFromDecks, SimpleTransaction>(tx => tx.AcceptAndComplete());
        // The end of turn is queued, so the TakeAction message returns before the turn ends.
        Register.Add<LocalPlayer.Message.TakeAction>(() => _later.Add(() =>
            NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority(Game.Instance.LocalPlayer.Id)));
        // Combat and peril views: each step goes on at once, with no dice thrown and no damage shown.
        Register.Add<Combat.Message.StartBattlePrep, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.CompleteBattlePrep, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.StartCombatVisualization, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.CompleteCombatVisualization, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.StartBattleCardBurning, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.CompleteBattleCardBurning, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.StartBattleDiceRolling, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.CompleteBattleDiceRolling, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.StartBattleResolution, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.CompleteBattleResolution, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<Combat.Message.Result, CombatResult, SimpleTransaction>((r, tx) => tx.AcceptAndComplete());
        Register.Add<PerilChallenge.Message.BuildDiceRollConfig, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<PerilChallenge.Message.BurnCards, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<PerilChallenge.Message.RollDice, SimpleTransaction>(tx => tx.AcceptAndComplete());
        Register.Add<PerilChallenge.Message.VisualizeResolution, SimpleTransaction>(tx => tx.AcceptAndComplete());
        // All handlers are registered before game.Start, so none of the match's messages goes
        // unanswered.
        game.Start();
    }

    /// <summary>Runs frames until the condition holds (true) or maxFrames have passed (false).</summary>
    protected bool Run(System.Func<bool> until, int maxFrames = 1500)
    {
        // until is checked before each step. Queued actions are copied and the list is cleared
        // first, so any action queued while they run waits for the next frame.
        for (int f = 0; f < maxFrames; ++f)
        {
            if (until()) return true;
            EngineHost.Player.Step();
            var now = _later.ToArray(); _later.Clear();
            foreach (var act in now) act();
        }
        // One last check after the final frame's actions.
        return until();
    }

    public override void Dispose()
    {
        // Drops this test's handlers and resets the shared Game instance so the next test starts
        // fresh.
        Register.Clear();
        if (Game.HasInstance) Game.Instance.ClearAndReset();
        base.Dispose();
    }
}
