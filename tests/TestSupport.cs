using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// The engine stand-in is one process-wide player: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test on a clean engine player with its own persistent data folder.</summary>
public abstract class EngineTest : IDisposable
{
    protected readonly string DataPath;

    protected EngineTest()
    {
        // The path is set first: objects that the reset's OnDestroy handlers bring back (the log) take it.
        DataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(DataPath);
        EngineHost.Player.PersistentDataPath = DataPath;
        // A match left by the previous test is cleared as the game clears it (a new process has none).
        if (RaldeRa.ArmelloEngine.Game.HasInstance)
        {
            try { RaldeRa.ArmelloEngine.Game.Instance.ClearAndReset(); }
            catch (Exception) { typeof(RaldeRa.ArmelloEngine.Game).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null); }
        }
        EngineHost.Player.Reset();
        FreshStatics.Restore();
        // The game's own clock is process-wide, as a new process would have it.
        global::Time.paused = false;
        global::Time.debugTimeScale = 1f;
        global::Time.timeScale = 1f;
    }

    // Menu > new single-player game > the first hero by id chosen with its signet and amulet (the AI players choose
    // theirs) > ready: through "Game Loading" to the match scene "Main", until the first turn taker is active.
    protected static void StartSingleplayerMatch()
    {
        Scenes.Register();
        EngineHost.Player.LoadScene(Scenes.Frontend);
        EngineHost.Player.Run(60);
        MetaGame.Instance.StartSingleplayerGame();
        EngineHost.Player.Run(10);
        HeroAsset hero = GameDatabaseManager.Instance.GetAssets<HeroAsset>().OrderBy(h => h.AssetIdString).First();
        Game.Instance.LocalPlayer.PreGameConfig.ChosenHeroAssetId = hero.AssetId;
        // The hero select's signet and amulet choices: the clan's first unlocked ones.
        Game.Instance.LocalPlayer.PreGameConfig.ChosenSignetId = GameDatabaseManager.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, hero.HeroConfig.ClanAssetId, false).First().AssetId;
        Game.Instance.LocalPlayer.PreGameConfig.ChosenAmuletId = GameDatabaseManager.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, hero.HeroConfig.ClanAssetId, false).First().AssetId;
        MetaGame.Instance.PlayerSelection.MakeAISelections();
        MetaGame.Instance.PlayerSetup.SendPlayerReady();
        EngineHost.Player.Run(1200, () => Application.loadedLevelName == Scenes.Match && Game.Instance.TurnManager.Current != null);
    }

    // Escape in a match: the overlay's pause menu opens (or closes), as the key reaches the game.
    protected static void PressEscape()
    {
        EngineHost.ScriptedInput.PressKey(KeyCode.Escape);
        EngineHost.Player.Run(1);
        EngineHost.ScriptedInput.ReleaseKey(KeyCode.Escape);
        EngineHost.Player.Run(10);
    }

    // The local player's answers to what the match asks of it, as its clicks reach the game: the King's declaration
    // card when the local hero leads, the first rumour, a card shown focused clicked back into the hand, the Item
    // deck until the hand is full, a quest's dialogue.
    bool _rumourPicked;
    protected void AnswerPrompts()
    {
        GameController controller = MonoBehaviourSingleton<GameController>.Instance;
        LocalPlayer local = Game.Instance.LocalPlayer;
        if (controller.IsGameState<KingsDeclarationGameState>())
            MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.HandleClickButton1();
        bool rumours = controller.IsGameState<ChooseRumourGameState>();
        if (rumours && !_rumourPicked) { _rumourPicked = true; MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.Rumour1Selected(); }
        if (!rumours) _rumourPicked = false;
        foreach (UICardController card in Find.SceneObject<UILocalPlayerHandController>().GetComponentsInChildren<UICardController>())
            if (card.StateMachine.IsCurrentState<CardFocusState>() || card.StateMachine.IsCurrentState<CardDrawFocusState>())
                card.gameObject.SendMessage("OnClick");
        if (controller.IsGameState<CardDrawGameState>() && local.Cards.Count < local.CardCapacity)
            NGUIHost.UIClick.Click(DrawDeck);
        // A quest's dialogue (the hero's quest, or an encounter on its way): its first card that takes the pointer, then its close button.
        UIQuestDialoguePanel quest = MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance;
        if (quest.AllActionCards.FirstOrDefault(c => c != null && c.GetComponent<Collider>().enabled) is QuestActionCard action) action.gameObject.SendMessage("OnClick");
        if (quest.CloseButtonParent.activeInHierarchy && quest.CloseButtonParent.GetComponentInChildren<Collider>().enabled) NGUIHost.UIClick.Click("CloseButton");
    }

    // The local player's turn, waiting for its next action on the map.
    protected static bool LocalPlayerReady()
    {
        GameController controller = MonoBehaviourSingleton<GameController>.Instance;
        return Game.Instance.TurnManager.Current == Game.Instance.LocalPlayer && MonoBehaviourSingleton<PlayerInput>.Instance.ReadyToTakeAction
            && controller.IsGameState<PlayGameState>() && controller.PlayGameState.PushedState == null && !Game.Instance.LocalPlayer.Hero.Busy;
    }

    // The local side's combat dice, thrown by a click on each roller ready to roll.
    protected static void RollCombatDice()
    {
        foreach (DiceFlickListener roller in MonoBehaviourSingleton<DiceController>.Instance.GetComponentsInChildren<DiceFlickListener>())
            if (roller.ReadyToRoll) roller.gameObject.SendMessage("OnClick");
    }

    // The local player's drag of the first card of its hand that fits onto the target object (a name or path), as the mouse carries
    // it: pressed, held over the target (a drop there that asks for confirmation fills its ring in a second), released. The card.
    protected static Card DragCard(Func<Card, bool> which, string target)
    {
        UICardController card = Find.SceneObject<UILocalPlayerHandController>().GetComponentsInChildren<UICardController>().First(c => which(c.Card));
        string name = card.name;
        NGUIHost.UIClick.Drag(name, null);
        for (int f = 0; f < 45; f++) { EngineHost.Player.Step(); NGUIHost.UIClick.Drag(name, target); }
        NGUIHost.UIClick.Drop();
        EngineHost.Player.Run(30);
        return card.Card;
    }

    // The name of the tile's object on the map.
    protected static string TileName(Tile tile)
    {
        return MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos).name;
    }

    // The local hero walks to a living King's Guard and steps onto its tile (a move into the palace confirmed by the panel's
    // button), as the player's clicks reach the game, over as many turns as it takes while the AI players play theirs: on its
    // turn a click on the next step of its way, or the end of its turn when it has none. The creature whose tile it stepped onto,
    // or null when none.
    protected Creature AttackAKingsGuard(Hero hero)
    {
        for (int f = 0; f < 80000; f++)
        {
            EngineHost.Player.Step();
            if (f % 10 != 5) continue;
            AnswerPrompts();
            if (Game.Instance.Combat.InCombat || Game.Instance.ActivePerilChallenge != null) RollCombatDice();
            if (!LocalPlayerReady()) continue;
            Tile step = StepToAFoe(hero, out Creature foe);
            if (step == null) MonoBehaviourSingleton<PlayerInput>.Instance.CompleteTurn();
            else if (foe == null) MonoBehaviourSingleton<PlayerInput>.Instance.SelectTile(step);
            else return Attack(foe);
        }
        return null;
    }

    // The next step of the local hero's way to one of the foes, by default a living King's Guard (another hero once the AI heroes
    // have killed every guard): the next tile of a shortest way over free open land (nobody on it, none of its quests); null when it
    // has no step or too few action points. The foe is the creature on that tile when it is the last step, else null.
    protected static Tile StepToAFoe(Hero hero, out Creature foe, List<Creature> foes = null)
    {
        TileManager tiles = Game.Instance.TileManager;
        foes = foes ?? Game.Instance.KingsGuards.Where(g => !g.CreatureStats.IsDead).Cast<Creature>().ToList();
        if (foes.Count == 0) foes = Game.Instance.Players.Select(p => (Creature)p.Hero).Where(h => h != hero && !h.CreatureStats.IsDead).ToList();
        Tile step = NextStep(hero, foes.Select(g => tiles.GetTile(g.MapPos)),
            n => n.Type >= TileType.Plains && n.Type <= TileType.Mountains && Game.Instance.QuestManager.CheckTileForQuest(n, hero) == null, out int left);
        foe = step != null && left == 0 ? foes.First(g => g.MapPos == step.MapPos) : null;
        return step == null || step.GetMovementCost(hero.CreatureStats) > hero.CreatureStats.ActionPoints ? null : step;
    }

    // The local hero steps onto the foe's tile (a move into the palace confirmed by the panel's button once it shows, what the
    // match asks meanwhile answered). The foe.
    protected Creature Attack(Creature foe)
    {
        Tile tile = Game.Instance.TileManager.GetTile(foe.MapPos);
        MonoBehaviourSingleton<PlayerInput>.Instance.SelectTile(tile);
        if (tile.Category == TileCategory.Palace)
        {
            for (int f = 0; f < 600 && Find.SceneObject<UIConfirmPanel>().PanelState != PanelState.Open; f++)
            {
                EngineHost.Player.Step();
                if (f % 10 == 5) AnswerPrompts();
            }
            NGUIHost.UIClick.Click("ConfirmButton");
        }
        return foe;
    }

    // The hero select of README's scripts: the first wolf hero, its three loadout choices, ready, into the match.
    protected const string HeroSelectScript = @"
click Hero Icon (WOLF01_NAME)
click-text UI_SELECT
wait 60
click-text UI_SELECT
wait 60
click-text UI_SELECT
wait 60
click-text UI_READY
until-scene Main
";

    // The card draw of README's scripts: a card from the item deck, then a click beside it puts it in the hand, until the
    // hand is full (3).
    protected const string CardDrawScript = @"
click Item Deck
click UIDismissToMapButton
click Item Deck
click UIDismissToMapButton
click Item Deck
click UIDismissToMapButton
";

    // The first turn's draw of README's drag example: a card from the Item, Spell and Trickery decks.
    protected const string EachDeckDrawScript = @"
click Item Deck
click UIDismissToMapButton
click Spell Deck
click UIDismissToMapButton
click Trickery Deck
click UIDismissToMapButton
";

    // README's start of a single-player match from the main menu: the single-player menu's new game, then the hero select.
    protected const string NewSingleplayerMatchScript = @"
until-object SingleplayerButton
wait 30
click SingleplayerButton
click NewSingleplayerGameButton
wait 60
" + HeroSelectScript;

    // Runs a script from the main menu, behind the licence gate, through the start program's own run (its internal
    // entry with the first scene, which Main always gives as the splash): --data, the given options, --script.
    protected int RunPlayerScript(string script, params string[] options)
    {
        string file = Path.Combine(DataPath, "script.txt");
        File.WriteAllText(file, script);
        string[] args = new[] { "--data", DataPath }.Concat(options).Concat(new[] { "--script", file }).ToArray();
        return Program.Run(args, Scenes.Frontend);
    }

    // The same, with what the start program prints (the `text` command's lines among it) caught as the output.
    protected int RunPlayerScript(string script, out string output, params string[] options)
    {
        var caught = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(caught);
        try { return RunPlayerScript(script, options); }
        finally { Console.SetOut(console); output = caught.ToString(); }
    }

    // The next tile of a shortest way from the hero to one of the goals, counted outwards from them over the free tiles that it
    // may cross; across perils (which the hero then faces) only when there is no way around them. Null when there is none;
    // left is the number of steps from that tile to a goal.
    protected static Tile NextStep(Hero hero, IEnumerable<Tile> goals, Func<Tile, bool> crossable, out int left)
    {
        TileManager tiles = Game.Instance.TileManager;
        for (int pass = 0; pass < 2; pass++)
        {
            var steps = goals.ToDictionary(t => t, t => 0);
            var reached = new Queue<Tile>(steps.Keys);
            while (reached.Count > 0)
            {
                Tile t = reached.Dequeue();
                foreach (Tile n in tiles.GetAdjacentTiles(t.MapPos).Where(n => !steps.ContainsKey(n) && !n.IsOccupied() && (pass == 1 || !n.HasPeril()) && crossable(n)))
                {
                    steps[n] = steps[t] + 1;
                    reached.Enqueue(n);
                }
            }
            Tile step = tiles.GetAdjacentTiles(hero.MapPos).Where(steps.ContainsKey).OrderBy(t => steps[t]).FirstOrDefault();
            if (step != null) { left = steps[step]; return step; }
        }
        left = -1;
        return null;
    }

    // The deck whose clicks fill the local player's hand in AnswerPrompts.
    protected string DrawDeck = "Item Deck";

    public virtual void Dispose()
    {
        EngineHost.Player.Reset();
        try { Directory.Delete(DataPath, true); } catch (IOException) { }
    }
}

/// <summary>
/// Puts the game's process-wide state back the way a new process has it, after the engine reset has
/// destroyed every object: plain static values (flags, counters, names) of the game and its outside
/// libraries' stand-ins and the start program go back to their first-seen values (the scene kit's
/// budget of parts counts from zero again, as in a new process), the singletons forget their instance and
/// prefab, no game is left in place, and the messages hold no callbacks of destroyed objects.
/// </summary>
static class FreshStatics
{
    static List<KeyValuePair<FieldInfo, object>> first;
    static List<Type> singletons;

    // The game, the stand-ins of its outside libraries and the start program (its scene kit's budgets);
    // not the engine stand-in (its own Reset does that), the test tools or the framework.
    static IEnumerable<Assembly> Assemblies()
    {
        Assembly engine = typeof(UnityEngine.Object).Assembly;
        Assembly game = typeof(RaldeRa.ArmelloEngine.Game).Assembly;
        Assembly tests = typeof(EngineTest).Assembly;
        var seen = new HashSet<Assembly> { engine, tests };
        foreach (AssemblyName name in game.GetReferencedAssemblies().Concat(tests.GetReferencedAssemblies()).Concat(new[] { game.GetName(), new AssemblyName("Player") }))
        {
            Assembly a;
            try { a = Assembly.Load(name); } catch (Exception) { continue; }
            string n = a.GetName().Name;
            if (!seen.Add(a) || a.GlobalAssemblyCache || n == "mscorlib" || n.StartsWith("System") || n.StartsWith("xunit")
                || n == "Newtonsoft.Json" || n == "ICSharpCode.SharpZipLib" || n == "JetBrains.Annotations" || n == "netstandard")
                continue;
            yield return a;
        }
    }

    static Type[] Types(Assembly a)
    {
        try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
    }

    static bool Plain(Type t)
    {
        return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal);
    }

    static void Snapshot()
    {
        first = new List<KeyValuePair<FieldInfo, object>>();
        singletons = new List<Type>();
        Type singleton = typeof(RaldeRa.UnityCommon.MonoBehaviourSingleton<>);
        foreach (Assembly a in Assemblies())
            foreach (Type t in Types(a))
            {
                for (Type b = t.BaseType; b != null; b = b.BaseType)
                    if (b.IsGenericType && !b.ContainsGenericParameters && b.GetGenericTypeDefinition() == singleton && !singletons.Contains(b))
                        singletons.Add(b);
                if (t.ContainsGenericParameters) continue;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsLiteral || f.IsInitOnly || !Plain(f.FieldType)) continue;
                    if (f.IsDefined(typeof(ThreadStaticAttribute), false)) continue;
                    object value;
                    try { value = f.GetValue(null); } catch (Exception) { continue; }
                    first.Add(new KeyValuePair<FieldInfo, object>(f, value));
                }
            }
    }

    public static void Restore()
    {
        if (first == null) { Snapshot(); }
        else foreach (KeyValuePair<FieldInfo, object> field in first) field.Key.SetValue(null, field.Value);

        // A singleton whose instance the reset destroyed (or whose creation failed half-way) starts again
        // from nothing; one still alive (brought back by an OnDestroy handler) is kept.
        foreach (Type t in singletons)
        {
            FieldInfo instance = t.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic);
            bool alive = (instance.GetValue(null) as UnityEngine.Object) != null;
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral && !f.IsInitOnly && (!alive || f.Name == "_instantiateRefCount"))
                    f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
        }

        FieldInfo registered = typeof(RaldeRa.Common.Message).GetField("_registeredMessages", BindingFlags.Static | BindingFlags.NonPublic);
        foreach (RaldeRa.Common.Message message in ((Dictionary<int, RaldeRa.Common.Message>)registered.GetValue(null)).Values)
            message._delegates.RemoveAll(OfDestroyedObject);
    }

    // A callback of an object the reset destroyed (directly, or through a lambda that captured it).
    static bool OfDestroyedObject(Delegate callback)
    {
        object target = callback?.Target;
        if (target == null) return false;
        if (target is UnityEngine.Object) return (UnityEngine.Object)target == null;
        FieldInfo owner = target.GetType().GetField("<>4__this", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (owner == null) return false;
        object value = owner.GetValue(target);
        return value is UnityEngine.Object && (UnityEngine.Object)value == null;
    }
}
