// Stand-in for the engine player's frame loop: the host API (EngineHost.Player) that the start program and tests drive.
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace EngineHost
{
    public static class Player
    {
        internal static GameObject pendingOwner;
        internal static int buildingDepth;
        internal static bool inStep;

        static readonly List<GameObject> sceneObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<KeyValuePair<UnityEngine.Object, float>> pendingDestroys = new List<KeyValuePair<UnityEngine.Object, float>>();
        static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
        static int pendingLevel = -1;
        static AsyncOperation pendingLevelOperation;
        static bool pendingQuit;

        /// <summary>
        /// The default step is 1/30 s, unlike Unity's default fixed timestep of 0.02 s.
        /// </summary>
        static float fixedDeltaTime = 1f / 30f;
        static string resourcesRoot;
        static string persistentDataPath;
        static string streamingAssetsPath;

        // --- time (read by UnityEngine.Time) ---
        internal static float time, unscaledTime, deltaTime, unscaledDeltaTime, timeScale = 1f, levelLoadTime;
        static double exactTime, exactUnscaledTime;

        internal static int loadedLevel = -1;
        internal static string loadedLevelName = "";

        public static float FixedDeltaTime
        {
            get { return fixedDeltaTime; }
            set { fixedDeltaTime = value; }
        }

        public static int FrameCount { get; private set; }

        public static bool QuitRequested { get; private set; }

        public static string ResourcesRoot
        {
            get
            {
                if (resourcesRoot == null) resourcesRoot = FindResourcesRoot();
                return resourcesRoot;
            }
            set { resourcesRoot = value; Assets.Clear(); }
        }

        public static string PersistentDataPath
        {
            get
            {
                if (persistentDataPath == null)
                    persistentDataPath = Path.Combine(Path.GetTempPath(), "EnginePlayer", "PersistentData");
                Directory.CreateDirectory(persistentDataPath);
                return persistentDataPath;
            }
            set { persistentDataPath = value; }
        }

        public static string StreamingAssetsPath
        {
            get
            {
                if (streamingAssetsPath == null)
                    streamingAssetsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StreamingAssets");
                return streamingAssetsPath;
            }
            set { streamingAssetsPath = value; }
        }

        static string FindResourcesRoot()
        {
            string baseDir = Path.GetDirectoryName(typeof(Player).Assembly.Location);
            if (string.IsNullOrEmpty(baseDir)) baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string beside = Path.Combine(baseDir, "Resources");
            if (Directory.Exists(beside)) return beside;
            for (DirectoryInfo d = new DirectoryInfo(baseDir); d != null; d = d.Parent)
            {
                string candidate = Path.Combine(d.FullName, "src", "Resources");
                if (Directory.Exists(candidate)) return candidate;
            }
            return beside;
        }

        // --- scenes ---

        public static void RegisterScene(string name, Action build)
        {
            for (int i = 0; i < scenes.Count; i++)
                if (scenes[i].Key == name) { scenes[i] = new KeyValuePair<string, Action>(name, build); return; }
            scenes.Add(new KeyValuePair<string, Action>(name, build));
        }

        public static void LoadScene(string name)
        {
            int index = SceneIndex(name);
            if (index < 0) throw new ArgumentException("Scene '" + name + "' is not registered.");
            LoadLevelNow(index);
        }

        internal static int SceneIndex(string name)
        {
            for (int i = 0; i < scenes.Count; i++)
                if (scenes[i].Key == name) return i;
            return -1;
        }

        internal static void RequestLoad(int index, AsyncOperation operation)
        {
            if (index < 0 || index >= scenes.Count)
            {
                Debug.LogError("Level " + index + " couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            if (inStep || operation != null)
            {
                pendingLevel = index;
                if (pendingLevelOperation != null) pendingLevelOperation.done = true;
                pendingLevelOperation = operation;
            }
            else LoadLevelNow(index);
        }

        static void LoadLevelNow(int index)
        {
            foreach (GameObject go in sceneObjects.ToArray())
                if (!go.destroyed && (object)go.transform.parentTransform == null && !go.keepOnLoad)
                    DestroyNow(go);
            loadedLevel = index;
            loadedLevelName = scenes[index].Key;
            levelLoadTime = time;
            scenes[index].Value?.Invoke();
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (!b.destroyed && b.owner.activeInHierarchy)
                    Reflect.CallMessage(b, "OnLevelWasLoaded", index);
        }

        internal static void RequestQuit()
        {
            QuitRequested = true;
            if (inStep) pendingQuit = true;
            else SendQuit();
        }

        static void SendQuit()
        {
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (!b.destroyed && b.owner.activeInHierarchy) Call(b, "OnApplicationQuit");
        }

        // --- frame loop ---

        public static void Step()
        {
            inStep = true;
            try
            {
                FrameCount++;
                // Every step advances time by exactly the fixed step, scaled by timeScale for
                // deltaTime and time, whatever wall-clock time passed, while Unity measures the
                // real frame duration.
                unscaledDeltaTime = fixedDeltaTime;
                deltaTime = fixedDeltaTime * timeScale;
                exactUnscaledTime += (double)fixedDeltaTime;
                exactTime += (double)fixedDeltaTime * timeScale;
                unscaledTime = (float)exactUnscaledTime;
                time = (float)exactTime;

                RunStarts();
                Rigidbody.StepAll();
                foreach (MonoBehaviour b in behaviours.ToArray())
                    if (Running(b)) Call(b, "Update");
                Animator.StepAll();
                Scheduler.RunInvokes();
                Scheduler.RunCoroutines(false);
                foreach (MonoBehaviour b in behaviours.ToArray())
                    if (Running(b)) Call(b, "LateUpdate");
                Scheduler.RunCoroutines(true);
                RunDestroys();
                if (pendingLevel >= 0)
                {
                    int level = pendingLevel;
                    AsyncOperation op = pendingLevelOperation;
                    pendingLevel = -1;
                    pendingLevelOperation = null;
                    LoadLevelNow(level);
                    if (op != null) op.done = true;
                }
                if (pendingQuit) { pendingQuit = false; SendQuit(); }
                Compact();
            }
            finally
            {
                inStep = false;
            }
        }

        public static int Run(int maxFrames, Func<bool> until = null)
        {
            int frames = 0;
            while (frames < maxFrames && !QuitRequested && (until == null || !until()))
            {
                Step();
                frames++;
            }
            return frames;
        }

        public static void Reset()
        {
            // OnDestroy handlers may bring objects back (a singleton asked for while going): those are
            // destroyed in turn, a few passes at most; what the last pass brings back stays alive.
            for (int pass = 0; pass < 4; pass++)
            {
                GameObject[] roots = sceneObjects.Where(go => !go.destroyed && (object)go.transform.parentTransform == null).ToArray();
                if (roots.Length == 0) break;
                foreach (GameObject go in roots)
                    if (!go.destroyed) DestroyNow(go);
            }
            sceneObjects.RemoveAll(g => g.destroyed);
            behaviours.RemoveAll(b => b.destroyed);
            pendingDestroys.Clear();
            Scheduler.Clear();
            Assets.Clear();
            ScriptedInput.Reset();
            pendingLevel = -1;
            pendingLevelOperation = null;
            pendingQuit = false;
            QuitRequested = false;
            FrameCount = 0;
            time = unscaledTime = deltaTime = unscaledDeltaTime = levelLoadTime = 0f;
            exactTime = exactUnscaledTime = 0.0;
            timeScale = 1f;
            fixedDeltaTime = 1f / 30f;
            loadedLevel = -1;
            loadedLevelName = "";
        }

        static bool Running(MonoBehaviour b) { return !b.destroyed && b.started && b.enableSent; }

        static void RunStarts()
        {
            for (int pass = 0; pass < 100; pass++)
            {
                bool any = false;
                foreach (MonoBehaviour b in behaviours.ToArray())
                {
                    if (b.destroyed || b.started || !b.enableSent) continue;
                    b.started = true;
                    any = true;
                    Call(b, "Start");
                }
                if (!any) break;
            }
        }

        static void Compact()
        {
            sceneObjects.RemoveAll(g => g.destroyed);
            behaviours.RemoveAll(b => b.destroyed);
            Scheduler.Compact();
        }

        // --- registry ---

        internal static void Register(GameObject go) { sceneObjects.Add(go); }

        internal static IEnumerable<GameObject> SceneObjects()
        {
            foreach (GameObject go in sceneObjects.ToArray())
                if (!go.destroyed) yield return go;
        }

        internal static IEnumerable<UnityEngine.Object> FindLive(Type type)
        {
            foreach (GameObject go in SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (Component c in go.components.ToArray())
                    if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
            }
        }

        // Makes a hierarchy built as an asset (clone under construction) live, then wakes it.
        internal static void GoLive(GameObject root)
        {
            List<GameObject> all = new List<GameObject>();
            Collect(root, all);
            foreach (GameObject go in all)
            {
                go.isAsset = false;
                sceneObjects.Add(go);
                foreach (Component c in go.components)
                    if (c is MonoBehaviour mb) behaviours.Add(mb);
            }
            foreach (GameObject go in all)
                if (go.activeInHierarchy)
                    foreach (Component c in go.components.ToArray()) Activate(c);
        }

        static void Collect(GameObject go, List<GameObject> all)
        {
            all.Add(go);
            foreach (Transform child in go.transform.children) Collect(child.owner, all);
        }

        // --- life cycle ---

        internal static void ComponentAdded(Component c)
        {
            if (c.owner.isAsset) return;
            if (c is MonoBehaviour mb) behaviours.Add(mb);
            if (c.owner.activeInHierarchy) Activate(c);
        }

        static void Activate(Component c)
        {
            if (c.destroyed) return;
            if (!c.awoken)
            {
                c.awoken = true;
                if (c is MonoBehaviour) Call(c, "Awake");
                if (c.destroyed || !c.owner.activeInHierarchy) return;
            }
            Behaviour b = c as Behaviour;
            if (b != null && b.enabled && !c.enableSent)
            {
                c.enableSent = true;
                if (c is MonoBehaviour) Call(c, "OnEnable");
            }
        }

        static void Deactivate(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour mb) Scheduler.StopAll(mb);
            if (c.enableSent)
            {
                c.enableSent = false;
                if (c is MonoBehaviour) Call(c, "OnDisable");
            }
        }

        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            if (go.isAsset || go.destroyed) return;
            bool now = go.activeInHierarchy;
            if (now == wasActive) return;
            List<GameObject> all = new List<GameObject>();
            Collect(go, all);
            foreach (GameObject g in all)
            {
                if (now && !g.activeInHierarchy) continue;
                foreach (Component c in g.components.ToArray())
                    if (now) Activate(c); else Deactivate(c);
            }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if ((object)b.owner == null || b.owner.isAsset || b.destroyed || !b.awoken || !b.owner.activeInHierarchy) return;
            if (b.enabled && !b.enableSent)
            {
                b.enableSent = true;
                if (b is MonoBehaviour) Call(b, "OnEnable");
            }
            else if (!b.enabled && b.enableSent)
            {
                b.enableSent = false;
                if (b is MonoBehaviour) Call(b, "OnDisable");
            }
        }

        // --- destruction ---

        internal static void ScheduleDestroy(UnityEngine.Object obj, float delay)
        {
            pendingDestroys.Add(new KeyValuePair<UnityEngine.Object, float>(obj, time + delay));
        }

        static void RunDestroys()
        {
            if (pendingDestroys.Count == 0) return;
            List<KeyValuePair<UnityEngine.Object, float>> due = new List<KeyValuePair<UnityEngine.Object, float>>();
            pendingDestroys.RemoveAll(p =>
            {
                if (p.Value > time) return false;
                due.Add(p);
                return true;
            });
            foreach (KeyValuePair<UnityEngine.Object, float> p in due)
                if (!p.Key.destroyed) DestroyNow(p.Key);
        }

        internal static void DestroyNow(UnityEngine.Object obj)
        {
            GameObject go = obj as GameObject;
            if ((object)go != null)
            {
                List<GameObject> all = new List<GameObject>();
                Collect(go, all);
                foreach (GameObject g in all)
                    foreach (Component c in g.components.ToArray()) Deactivate(c);
                foreach (GameObject g in all)
                    foreach (Component c in g.components.ToArray())
                    {
                        if (c.awoken && c is MonoBehaviour) Call(c, "OnDestroy");
                        c.destroyed = true;
                        if (c is MonoBehaviour mb) Scheduler.Forget(mb);
                    }
                foreach (GameObject g in all) g.destroyed = true;
                Transform parent = go.transform.parentTransform;
                if ((object)parent != null) parent.children.Remove(go.transform);
                return;
            }
            Component comp = obj as Component;
            if ((object)comp != null)
            {
                if (comp is Transform)
                {
                    Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.", obj);
                    return;
                }
                Deactivate(comp);
                if (comp.awoken && comp is MonoBehaviour) Call(comp, "OnDestroy");
                comp.destroyed = true;
                if (comp is MonoBehaviour mb) Scheduler.Forget(mb);
                if ((object)comp.owner != null) comp.owner.components.Remove(comp);
                return;
            }
            if (obj is ScriptableObject)
            {
                Call(obj, "OnDisable");
                Call(obj, "OnDestroy");
            }
            obj.destroyed = true;
        }

        // --- messages ---

        // Calls a parameterless message method (any visibility) if the type has one; exceptions are logged.
        internal static bool Call(object target, string method)
        {
            return Reflect.CallParameterless(target, method);
        }

        // SendMessage to every script of an active object; true when some script had the method.
        internal static bool Deliver(GameObject go, string method, object value)
        {
            if (!go.activeInHierarchy) return false;
            bool received = false;
            foreach (Component c in go.components.ToArray())
                if (!c.destroyed && c is MonoBehaviour && Reflect.CallMessage(c, method, value)) received = true;
            return received;
        }
    }
}
