using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static SceneKit;

// The scenes of the build, in build order (index = registration order), each made as its scene file would
// hold it: the game's own components on named objects, the serialized fields set, art left blank.
static class Scenes
{
    public const string Splash = "Splash Screen";
    public const string Gate = "Steam Auth";
    public const string Frontend = "Frontend";
    public const string GameLoading = "Game Loading";
    public const string Match = "Main";
    public const string Quit = "QuitScene";

    // The Bootstrap list of singletons, in the order they start.
    static readonly string[] singletons =
    {
        "Log", "RaldeRa.UnityCommon.App", "SteamManager", "RaldeRa.UnityCommon.SaveGame", "RaldeRa.UnityCommon.GameDatabaseManager",
        "RaldeRa.UnityCommon.StringTable", "RaldeRa.UnityCommon.InputController", "OptionsController", "NetworkManager", "PlayerSaveData",
        "CameraFade", "UINavigationPanel", "PromptPanel", "ContinuePanel",
        "AnalyticsController",
    };

    static readonly string[] frontendStates =
    {
        "MainMenuState", "FrontendNoneState", "ChooseHeroState", "PrologueSelectState", "GameplayOptionsState", "HouseRulesState",
        "MultiplayerQueueState", "MultiplayerDisconnectedState", "MultiplayerInvalidVersionState", "CardGalleryState", "CreditsState",
        "AVOptionsState", "GameGuideState", "PCControlsOptionsState", "UnlockNotificationState",
        "GameIntroTextState",
    };

    public static void Register()
    {
        EngineHost.Player.RegisterScene(Splash, () => Scene(BuildSplash));
        EngineHost.Player.RegisterScene(Gate, () => Scene(BuildGate));
        EngineHost.Player.RegisterScene(Frontend, () => Scene(BuildFrontend));
        EngineHost.Player.RegisterScene(GameLoading, () => Scene(BuildGameLoading));
        // The pause menu's controls page is on the overlay, which the match's Bootstrap makes as the scene starts.
        EngineHost.Player.RegisterScene(Match, () =>
        {
            Scene(BuildMatch);
            if (UnityEngine.Object.FindObjectOfType(T("PCControlsOptionsState")) is Component page) KeyBindingRows(page);
        });
        EngineHost.Player.RegisterScene(Quit, () => { });
    }

    // Every scene holds the camera that sees it (with the audio listener and the image effects that the options
    // look up) and a Bootstrap with the singleton list. The Bootstrap wakes once the scene's other objects are
    // there (Scene), so the singletons it starts find them, as they find each other in a loaded scene.
    static GameObject bootstrap;

    static void Scene(Action build)
    {
        build();
        if (bootstrap != null) bootstrap.SetActive(true);
        bootstrap = null;
    }

    static void Bootstrap(params string[] sceneSingletons)
    {
        filled = 0;
        Root("Main Camera", go =>
        {
            go.tag = "MainCamera";
            go.AddComponent<Camera>();
            go.AddComponent<FMOD_Listener>();
            foreach (string effect in new[] { "SSAOPro", "FastBloom", "Blur" }) AddLibrary(go, effect);
        });
        bootstrap = Root("Bootstrap", go =>
        {
            Component b = Add(go, "RaldeRa.UnityCommon.Bootstrap");
            if (b == null) return;
            Type baseType = T("RaldeRa.UnityCommon.MonoBehaviourSingletonBase");
            System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(baseType));
            foreach (string name in singletons.Concat(sceneSingletons))
            {
                UnityEngine.Object prefab = SingletonPrefab(name);
                if (prefab != null) list.Add(prefab);
            }
            Set(b, "_singletons", list);
        }, null, false);
    }

    // The game's component on the object with what its code looks up there, its serialized fields filled.
    static Component Build(GameObject go, string typeName)
    {
        Component c = Add(go, typeName);
        Complete(go);
        Fill(c);
        return c;
    }

    // NGUI's root: "UI Root" > "Camera" (the UI camera that routes clicks); a scene's UI sits under the camera.
    static GameObject UI()
    {
        GameObject root = Obj("UI Root");
        root.AddComponent<UIRoot>();
        GameObject camera = Obj("Camera", root, false);
        camera.AddComponent<Camera>();
        camera.AddComponent<UICamera>();
        camera.SetActive(true);
        return camera;
    }

    static void BuildSplash()
    {
        Bootstrap();
        Root("SplashScreen", go =>
        {
            go.AddComponent<UITexture>();
            Build(go, "RaldeRa.ArmelloUnity.SplashScreen");
        }, UI());
    }

    // The licence gate: a label that SteamAuthButton fills with Steam's answer; a click on it quits.
    static void BuildGate()
    {
        Bootstrap();
        Root("SteamAuthButton", go =>
        {
            go.AddComponent<UILabel>();
            go.AddComponent<BoxCollider>();
            Add(go, "RaldeRa.ArmelloUnity.SteamAuthButton");
        }, UI());
    }

    static void BuildFrontend()
    {
        Bootstrap(frontendSingletons);
        foreach (string name in frontendObjects)
            if (T(name) != null) Root(name, go => Build(go, name));
        Root("FrontendManager", go =>
        {
            Component machine = Add(go, "RaldeRa.UnityCommon.StateMachine");
            Component manager = Add(go, "RaldeRa.ArmelloUnity.FrontendManager");
            Complete(go);
            Fill(manager);
            // The title bar shows and hides its widgets when the menus tell it to.
            if (Get(manager, "TopPanel") is Transform top) Add(top.gameObject, "RaldeRa.ArmelloUnity.UIShowHideEnabled");
            Type stateType = T("RaldeRa.UnityCommon.BaseState");
            List<Component> states = new List<Component>();
            foreach (string name in frontendStates)
            {
                GameObject s = Obj(name, go);
                Type t = T(name);
                if (t == null) continue;
                Component state = Add(s, t);
                Complete(s);
                Fill(state);
                // The card gallery's page of card slots.
                if (name == "CardGalleryState")
                {
                    Component[] slots = Parts(s, "UICardGallerySlot", 8);
                    for (int i = 0; i < slots.Length; i++) Set(slots[i], "SortOrder", i);
                    Set(state, "SelectedSlot", slots.Length > 0 ? slots[0] : null);
                    foreach (string section in new[] { "Item", "Spell", "Trickery", "Follower", "Treasure", "KingsTreasure" })
                    {
                        Component header = Get(state, section + "CardsHeaderItem") as Component;
                        Set(header, "Type", Enum.Parse(T("RaldeRa.ArmelloEngine.CardType"), section == "KingsTreasure" ? "KingTreasure" : section));
                        // The new-cards marker is a sprite of its own under the header, which stays shown with its count.
                        if (header != null) Set(header, "NewCardsSprite", Obj("NewCardsSprite", header.gameObject).AddComponent<UISprite>());
                    }
                }
                if (name == "PCControlsOptionsState") KeyBindingRows(state);
                // The news feed panel under the main menu, its loading animation shown until the feed is there.
                if (name == "MainMenuState")
                {
                    GameObject feed = Obj("NewsFeed", s);
                    Set(Add(feed, "RaldeRa.ArmelloUnity.NewsFeed"), "LoadingAnimation", Obj("LoadingAnimation", feed).AddComponent<UISpriteAnimation>());
                }
                // The queue page's first button starts selected.
                if (name == "MultiplayerQueueState" && Get(state, "FindGameButton") is Component find)
                    Set(Add(find.gameObject, "RaldeRa.ArmelloUnity.UIControllerSelectionItem"), "StartsActive", true);
                if (name == "CreditsState") Set(state, "CreditsTextAsset", Resources.Load<TextAsset>("Text/Credits"));
                if (name == "GameIntroTextState" || name == "PrologueSelectState") Prologue(state);
                if (name == "GameGuideState" && Get(state, "FirstBodySprite") is UISprite sprite && sprite.atlas == null) sprite.atlas = sprite.gameObject.AddComponent<UIAtlas>();
                states.Add(state);
            }
            if (machine == null || stateType == null) return;
            Array list = Array.CreateInstance(stateType, states.Count);
            for (int i = 0; i < states.Count; i++) list.SetValue(states[i], i);
            Set(machine, "StateList", list);
            Set(machine, "StartState", states.Count > 0 && states[0].GetType().Name == "MainMenuState" ? states[0] : null);
        }, UI());
    }

    // The controls page (the main menu's, and the pause menu's on the match's overlay): a row per keyboard action, its
    // toggle and collider over a label with the action's binding. A page that has its rows gets none again.
    static void KeyBindingRows(Component page)
    {
        if (!(Get(page, "MouseAndKeyboardPanel") is GameObject keys) || keys.transform.Find(keyboardActions[0] + "Row") != null) return;
        foreach (string action in keyboardActions)
        {
            GameObject row = Obj(action + "Row", keys);
            row.AddComponent<UIToggle>();
            row.AddComponent<BoxCollider>();
            GameObject binding = Obj(action + "Binding", row);
            binding.AddComponent<UILabel>();
            Set(Add(binding, "RaldeRa.ArmelloUnity.UIInputButtonBinding"), "ActionName", action);
        }
    }

    // The actions that the keyboard's action set binds to keys, in its order: the rows of the controls page.
    static readonly string[] keyboardActions =
    {
        "FocusLocalPlayer", "FocusNextCreature", "FocusPreviousCreature", "HeroShelf", "Inventory", "Journal", "ScrollMapLeft", "ScrollMapRight",
        "ScrollMapUp", "ScrollMapDown", "FocusCurrentTurnTaker", "ToggleOffTurnTimeScaleSpeedup", "AutoRollDice", "ShowSummaryPanel",
        "FocusTurnTaker1", "FocusTurnTaker2", "FocusTurnTaker3", "FocusTurnTaker4", "FocusPalace", "FocusClosestBane", "FocusClosestKingsGuard",
        "FocusActiveQuest", "ScrollCreditsUp", "ScrollCreditsDown",
    };

    // The prologue's screens: the intro text (it fades in with its text, and its continue button leads on to the
    // acts) and the act screen's four act buttons, each with its hero and its lock.
    static void Prologue(Component state)
    {
        if (state.GetType().Name == "GameIntroTextState")
        {
            // It fades in where it stands, not flown in from below.
            Set(state, "StartOffscreenInFrontend", false);
            UnityEngine.Object.DestroyImmediate(((Component)Get(state, "ShowHideTween")).gameObject);
            GameObject text = Obj("IntroText", state.gameObject);
            text.AddComponent<UILabel>().text = "GAME_INTRO_TEXT";
            MatchSceneParts.ShowHide(text);
            Set(state, "ShowHideTween", Has(text, T("RaldeRa.UnityCommon.UIShowHideTween")));
            GameObject button = ((Component)Get(state, "PCButtonCollider")).gameObject;
            button.AddComponent<UILabel>().text = "UI_CONTINUE";
            button.AddComponent<UIButton>().onClick.Add(new EventDelegate((MonoBehaviour)state, "OnContinueSelected"));
            return;
        }
        Component[] acts = MatchSceneParts.SetParts(state, "PrologueActButtons", "UIPrologueButton", 4);
        for (int i = 0; i < acts.Length; i++)
        {
            Set(acts[i], "Act", System.Enum.ToObject(T("RaldeRa.ArmelloEngine.PrologueAct"), i));
            foreach (string sprite in new[] { "HeroSprite", "LockSprite" })
                Set(acts[i], sprite, Obj(sprite, acts[i].gameObject).AddComponent<UISprite>());
        }
    }

    static readonly string[] frontendSingletons = { "FrontendBackgroundCameraPostEffects", "NewsFeedManager" };

    // Objects of the frontend's 3D stage that the menus find in the scene.
    static readonly string[] frontendObjects = { "HeroSelectCameraController", "FrontendDiceCameraController" };

    static void BuildGameLoading()
    {
        Bootstrap();
        Root("GameLoading", go =>
        {
            Component loading = Build(go, "RaldeRa.ArmelloUnity.GameLoading");
            Set(loading, "levelName", Match);
        }, UI());
    }

    // The match's UI (under the UI camera) and its world objects, and the singletons its Bootstrap starts
    // (the ones that listen for the game's messages without anyone asking for them).
    static readonly string[] matchUI =
    {
        "UILocalPlayerHandController", "HeroShelfController", "UIChat", "StatusFeed", "PauseManager", "UIKingsDecPrestigeLeaderPanel",
        "UILocalPlayerCreatureStats", "UIQuestDialoguePanel", "UIQuestRumoursPanel", "UIRumoursButton", "UIDismissToMapButton", "UIFocusPanel", "UIHighlightLayout",
        "CardDrawMenu", "DisconnectPanel", "PrestigeLeaderSpiritStonesNotification", "VictoryMenuController",
        "UIConfirmPanel", "PerilsMenuController", "CombatMenu", "UINextTurnButton",
    };
    static readonly string[] matchWorld = { "PlayerInput", "CreatureControllerManager", "MapController", "CameraManager", "PrologueMenuController", "QuestController", "DiceController",
        "TileHighlightController", "GameAudioController", "PlayerAchievements" };
    static readonly string[] matchSingletons =
    {
        "MapController", "NPCController", "CombatManager", "PerilsManager", "TimerManager", "TileHighlighter", "SequenceManager",
        "InteractTimer", "MapCameraController",
        // The match's overlay (pause menu, prompts, letterboxing): the frontend shows its prompts itself, and the game asks
        // for the overlay only outside it (MetaGame.IsInFrontendScene), so it has no place in the other scenes.
        "OverlayUI",
    };

    // The repeated parts of the match UI: a tab per player and the king's tab, a chat line per player.
    static void Layout(Component c)
    {
        if (c == null) return;
        if (c.GetType().Name == "HeroShelfController")
        {
            // The tabs sit in the tab panel, whose controller selection they join.
            Type tabType = T("ITurnTakerTab");
            GameObject panel = Get(c, "HeroTabPanel") as GameObject ?? c.gameObject;
            Add(panel, "UIControllerSelection");
            List<Component> tabs = Parts(panel, "HeroTab", 4, c).Concat(Parts(panel, "KingTab", 1, c)).ToList();
            Array array = Array.CreateInstance(tabType, tabs.Count);
            for (int i = 0; i < tabs.Count; i++) array.SetValue(tabs[i], i);
            Set(c, "TurnTakerTabs", array);
        }
        if (c.GetType().Name == "UIChat") Parts(Get(c, "PlayerMenu") as GameObject, "UIChatItem", 4, c);
        // The base menu's messages (GoFor and LookOutFor lead to the player names, Proclaim and Watch to their
        // topics) and the topics of the Proclaim and Watch menus.
        if (c.GetType().Name == "UIChat")
            foreach (string[] menu in new[] { new[] { "BaseMenu", "GoFor", "LookOutFor", "Proclaim", "Watch" },
                new[] { "ProclaimMenu", "ProclaimCombat", "ProclaimRot", "ProclaimPrestige", "ProclaimSpiritStones" },
                new[] { "WatchMenu", "WatchCombat", "WatchRot", "WatchPrestige", "WatchSpiritStones" } })
            {
                Component[] items = Parts(Get(c, menu[0]) as GameObject, "UIChatItem", menu.Length - 1, c);
                for (int i = 0; i < items.Length; i++) Set(items[i], "ChatMessage", Enum.Parse(T("ChatMessage"), menu[i + 1]));
            }
    }

    static void BuildMatch()
    {
        Bootstrap(matchSingletons);
        GameObject ui = UI();
        // The focus panel wakes last: it finds the UI camera through the camera manager.
        foreach (string name in matchUI.Where(n => n != "UIFocusPanel").Concat(matchWorld).Concat(new[] { "UIFocusPanel" }))
        {
            // A singleton that ships as a prefab under Resources/Singletons is made from it when first asked for.
            if (T(name) == null || IsSingleton(T(name)) && Resources.LoadAll("Singletons/", T(name)).Length > 0) continue;
            // The dice sit under a holder object that the controller shows and hides.
            Root(name, go => { Layout(Build(go, name)); MatchSceneParts.Prepare(go); }, matchUI.Contains(name) ? ui : name == "DiceController" ? Obj("Dice") : null);
        }
        Root("GameController", go => Build(go, "RaldeRa.ArmelloUnity.GameController"));
        MatchSceneParts.Build(ui);
    }
}
