using System;
using System.Collections.Generic;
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
        "CameraFade", "UINavigationPanel", "PromptPanel", "OverlayUI", "ContinuePanel",
    };

    static readonly string[] frontendStates =
    {
        "MainMenuState", "FrontendNoneState", "ChooseHeroState", "PrologueSelectState", "GameplayOptionsState", "HouseRulesState",
        "MultiplayerQueueState", "MultiplayerDisconnectedState", "MultiplayerInvalidVersionState", "CardGalleryState", "CreditsState",
        "AVOptionsState", "GameGuideState", "PCControlsOptionsState", "UnlockNotificationState",
    };

    public static void Register()
    {
        EngineHost.Player.RegisterScene(Splash, BuildSplash);
        EngineHost.Player.RegisterScene(Gate, BuildGate);
        EngineHost.Player.RegisterScene(Frontend, BuildFrontend);
        EngineHost.Player.RegisterScene(GameLoading, BuildGameLoading);
        EngineHost.Player.RegisterScene(Match, BuildMatch);
        EngineHost.Player.RegisterScene(Quit, () => { });
    }

    // Each scene holds a Bootstrap with the singleton list; it wakes first so the singletons exist for the rest.
    // Then the camera that sees the scene: it carries the audio listener and NGUI's event camera.
    static void Bootstrap()
    {
        Root("Main Camera", go =>
        {
            go.AddComponent<Camera>();
            go.AddComponent<FMOD_Listener>();
            foreach (string effect in new[] { "SSAOPro", "FastBloom", "Blur" }) AddLibrary(go, effect);
        });
        Root("Bootstrap", go =>
        {
            Component b = Add(go, "RaldeRa.UnityCommon.Bootstrap");
            if (b == null) return;
            Type baseType = T("RaldeRa.UnityCommon.MonoBehaviourSingletonBase");
            System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(baseType));
            foreach (string name in singletons)
            {
                UnityEngine.Object prefab = SingletonPrefab(name);
                if (prefab != null) list.Add(prefab);
            }
            Set(b, "_singletons", list);
        });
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
            Fill(Add(go, "RaldeRa.ArmelloUnity.SplashScreen"));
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
        Bootstrap();
        foreach (string name in frontendObjects)
            if (T(name) != null) Root(name, go => Fill(Add(go, name)));
        Root("FrontendManager", go =>
        {
            Component machine = Add(go, "RaldeRa.UnityCommon.StateMachine");
            Component manager = Add(go, "RaldeRa.ArmelloUnity.FrontendManager");
            Fill(manager);
            Complete(go);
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
                Fill(state);
                Complete(s);
                states.Add(state);
            }
            if (machine == null || stateType == null) return;
            Array list = Array.CreateInstance(stateType, states.Count);
            for (int i = 0; i < states.Count; i++) list.SetValue(states[i], i);
            Set(machine, "StateList", list);
            Set(machine, "StartState", states.Count > 0 && states[0].GetType().Name == "MainMenuState" ? states[0] : null);
        }, UI());
    }

    // Objects of the frontend's 3D stage that the menus find in the scene.
    static readonly string[] frontendObjects = { "HeroSelectCameraController", "FrontendDiceCameraController" };

    static void BuildGameLoading()
    {
        Bootstrap();
        Root("GameLoading", go =>
        {
            Component loading = Add(go, "RaldeRa.ArmelloUnity.GameLoading");
            Fill(loading);
            Set(loading, "levelName", Match);
        }, UI());
    }

    static readonly string[] matchObjects =
    {
        "UILocalPlayerHandController", "HeroShelfController", "UIChat", "StatusFeed", "PauseManager", "PlayerInput",
        "CreatureControllerManager", "MapController", "CameraManager", "PrologueMenuController",
    };

    static void BuildMatch()
    {
        Bootstrap();
        foreach (string name in matchObjects)
        {
            if (T(name) == null) continue;
            Root(name, go => Fill(Add(go, name)));
        }
        Root("GameController", go => Fill(Add(go, "RaldeRa.ArmelloUnity.GameController")));
    }
}
