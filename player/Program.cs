using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

// The start: does the engine player's part and nothing of the game's. It registers the scenes, loads the
// first one, runs the frame loop at a fixed step, feeds scripted input and prints the game's log.
//
//   mono player/bin/Debug/Player.exe [--data DIR] [--frames N] [--script FILE] [--do "cmd; cmd"]
//                                    [--resources DIR] [--step SECONDS]
//
// It starts at "Splash Screen", as the game's player does, so every run passes the licence gate (the scene "Steam Auth")
// or stops there; the tests alone begin behind the gate, through Run with the scene of their own call. It steps frames of
// --step seconds (default 1/30) and stops when the game quits, the script ends, or after --frames frames in all
// (default 3000); without a script it just runs. --data is the persistent data folder (saves, options, logs/);
// --resources defaults to src/Resources when the program sits in the source tree. It prints each scene change
// and the tagged lines of the game's log file; the exit code is 1 when a script command fails.
//
// Script commands, one a line ('#' starts a comment), or ';'-separated in --do:
//   wait N              run N frames
//   click NAME          click the active UI object with this name or path (waits up to 600 frames for it, and up to
//                       6000 more for it to take the pointer: its collider on, its widget or panel not faded out; the
//                       script fails when it never does, as a user could not click it);
//                       "NAME #N" clicks the N-th object that "list" shows with that path (rows made from one prefab)
//   click-if NAME       click as click does when the object takes the pointer within the wait; else go on (a prompt that
//                       shows only in some matches, as the King's declaration for the prestige leader)
//   click-text TEXT     click the active button that shows TEXT (waits up to 600 frames for it, then as click)
//   hover NAME          move the pointer onto the object (waits as click)
//   type NAME TEXT      type TEXT into the object's input field and submit it (waits as click)
//   key KEY             press and release a key (UnityEngine.KeyCode name) over one frame
//   keydown KEY / keyup KEY   hold / release a key
//   mouse-click         press and release the left mouse button
//   click-lit [TYPE] [N]  click a tile the map lights up: a move target next to the local hero on its turn, or a held
//                       card's target (waits up to N frames for one, default 600); TYPE picks one kind of light
//                       (Movement, Combat, Card); a tile with a peril or a dungeon only when no other is lit
//   drag NAME TARGET    drag the object (a card of the hand) onto the target as a mouse drags it, hold it there until the target
//                       takes it (at most 300 frames) and release it (a card that the target refuses goes back to the hand);
//                       "NAME*" is the first card of the hand whose name starts with NAME, TARGET "lit [TYPE]" a tile the map
//                       lights for the card
//   until-scene NAME [N]      run until the scene NAME is loaded (at most N frames, default 6000)
//   until-object NAME [N]     run until an active object with this name exists
//   slide NAME VALUE    drag the slider (or progress bar) with this name to VALUE (0 to 1) and let go (waits as click)
//   text NAME           print the text of the object's label, or the value of its slider
//   list [TEXT]         print the paths of the active clickable objects (containing TEXT)
//   echo TEXT           print TEXT
//   quit                quit the application (Application.Quit)
static class Program
{
    static int maxFrames = 3000;
    static int framesRun;
    static LogTail logTail;

    static int Main(string[] args)
    {
        return Run(args, Scenes.Splash);
    }

    // The run from the given first scene: Main's is always the splash; the tests alone name another (behind the gate).
    internal static int Run(string[] args, string scene)
    {
        List<string> commands = new List<string>();
        bool scripted = false;
        bool resourcesGiven = false;
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i];
            string next = i + 1 < args.Length ? args[i + 1] : null;
            switch (a)
            {
                case "--data": EngineHost.Player.PersistentDataPath = Path.GetFullPath(next); i++; break;
                case "--resources": EngineHost.Player.ResourcesRoot = Path.GetFullPath(next); resourcesGiven = true; i++; break;
                case "--frames": maxFrames = int.Parse(next); i++; break;
                case "--step": EngineHost.Player.FixedDeltaTime = float.Parse(next, System.Globalization.CultureInfo.InvariantCulture); i++; break;
                case "--script": commands.AddRange(File.ReadAllLines(next)); scripted = true; i++; break;
                case "--do": commands.AddRange(next.Split(';')); scripted = true; i++; break;
                case "-h":
                case "--help":
                    Console.WriteLine("usage: Player.exe [--data DIR] [--frames N] [--script FILE] [--do \"cmd; cmd\"] [--resources DIR] [--step SECONDS]");
                    return 0;
                default:
                    Console.Error.WriteLine("[player] unknown argument: " + a);
                    return 2;
            }
        }

        if (!resourcesGiven)
        {
            // The game's data where it lives in the source tree (src/Resources), when the program runs from inside it.
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "src", "Resources")) && File.Exists(Path.Combine(d.FullName, "src", "Assembly-CSharp.csproj")))
                {
                    EngineHost.Player.ResourcesRoot = Path.Combine(d.FullName, "src", "Resources");
                    break;
                }
        }
        Console.WriteLine("[player] data: " + EngineHost.Player.PersistentDataPath);
        Console.WriteLine("[player] resources: " + EngineHost.Player.ResourcesRoot);
        logTail = new LogTail(Path.Combine(EngineHost.Player.PersistentDataPath, "logs"));
        Scenes.Register();
        Console.WriteLine("[player] loading scene '" + scene + "'");
        EngineHost.Player.LoadScene(scene);
        NoteScene();

        int status = 0;
        try
        {
            if (scripted)
            {
                foreach (string line in commands)
                {
                    if (EngineHost.Player.QuitRequested || framesRun >= maxFrames) break;
                    if (!RunCommand(line.Trim())) { status = 1; break; }
                }
            }
            else Frames(maxFrames);
        }
        finally
        {
            string reason = EngineHost.Player.QuitRequested ? "the game quit" : framesRun >= maxFrames ? "frame limit" : "script done";
            Console.WriteLine("[player] stopped in scene '" + Application.loadedLevelName + "' after " + framesRun + " frames (" + reason + ")");
            // Ending the run is the application quitting: the game's OnApplicationQuit handlers run (the log is flushed).
            if (!EngineHost.Player.QuitRequested) Application.Quit();
            logTail.Poll();
        }
        return status;
    }

    static void Frames(int n, Func<bool> until = null)
    {
        for (int i = 0; i < n && framesRun < maxFrames && !EngineHost.Player.QuitRequested; i++)
        {
            if (until != null && until()) return;
            EngineHost.Player.Step();
            framesRun++;
            logTail.Poll();
            NoteScene();
        }
    }

    static string sceneShown;

    static void NoteScene()
    {
        if (Application.loadedLevelName == sceneShown) return;
        sceneShown = Application.loadedLevelName;
        Console.WriteLine("[player] frame " + framesRun + ": scene '" + sceneShown + "'");
    }

    static bool RunCommand(string line)
    {
        if (line.Length == 0 || line.StartsWith("#")) return true;
        string[] parts = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
        string cmd = parts[0].ToLowerInvariant();
        string arg = parts.Length > 1 ? parts[1].Trim() : "";
        Console.WriteLine("[player] > " + line);
        switch (cmd)
        {
            case "wait":
                Frames(int.Parse(arg));
                return true;
            case "click":
            case "click-if":
            case "hover":
            {
                string target = Regex.Replace(arg, @" #\d+$", "");
                if (!WaitFor(target, 600) && cmd != "click-if") return Fail("no active object '" + arg + "' to " + cmd);
                // A button takes the pointer once its collider is on and it is shown (a menu still coming in, a deck not
                // yet dealt, a button of a turn to come); one that stays off (or goes away) cannot be reached.
                if (!WaitForPointer(arg)) return cmd == "click-if" ? true : Fail("'" + arg + "' never takes the pointer");
                if (cmd == "hover") NGUIHost.UIClick.Hover(arg, true); else ClickNth(arg);
                Frames(1);
                return true;
            }
            case "type":
            {
                string[] p = arg.Split(new[] { ' ' }, 2);
                if (!WaitFor(p[0], 600)) return Fail("no active object '" + p[0] + "' to type into");
                if (!WaitForPointer(p[0])) return Fail("'" + p[0] + "' never takes the pointer");
                if (!NGUIHost.UIClick.Type(p[0], p.Length > 1 ? p[1] : "", true)) return Fail("'" + p[0] + "' has no input field");
                Frames(1);
                return true;
            }
            case "key":
            {
                KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), arg, true);
                EngineHost.ScriptedInput.PressKey(key);
                Frames(1);
                EngineHost.ScriptedInput.ReleaseKey(key);
                Frames(1);
                return true;
            }
            case "keydown":
                EngineHost.ScriptedInput.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
                return true;
            case "keyup":
                EngineHost.ScriptedInput.ReleaseKey((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
                return true;
            case "mouse-click":
                EngineHost.ScriptedInput.MouseButton(0, true);
                Frames(1);
                EngineHost.ScriptedInput.MouseButton(0, false);
                Frames(1);
                return true;
            case "click-lit":
            {
                // The pointer on the lit tile: the map's own press handler takes it, as it takes a tile under the mouse.
                string[] p = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string type = p.Length > 0 && !int.TryParse(p[0], out int _) ? p[0] : "";
                string tile = null;
                Frames(p.Length > 0 && int.TryParse(p[p.Length - 1], out int limit) ? limit : 600, () => (tile = LitTile(type)) != null);
                if (tile == null) return Fail("no lit tile" + (type.Length > 0 ? " of type " + type : ""));
                NGUIHost.UIClick.Click(tile);
                Frames(1);
                return true;
            }
            case "drag":
            {
                // A mouse drag: the card (or other object) pressed and carried over the target, held there until the target takes
                // the drop (a drop that asks for confirmation waits for its ring), then released. "NAME*" takes the first card of the
                // hand whose name starts with NAME; "lit [TYPE]" is a tile that the map lights for the dragged card.
                System.Text.RegularExpressions.Match m = Regex.Match(arg, @"^(\S+)\s+(.+)$");
                if (!m.Success) return Fail("drag needs a NAME and a TARGET");
                string name = m.Groups[1].Value, target = m.Groups[2].Value;
                Frames(600, () => (name = Named(m.Groups[1].Value)) != null && TakesPointer(name));
                if (name == null) return Fail("no active object '" + m.Groups[1].Value + "' to drag");
                NGUIHost.UIClick.Drag(name, null);
                Frames(1);
                string[] lit = target.Split(' ');
                if (lit[0] == "lit") Frames(600, () => (target = LitTile(lit.Length > 1 ? lit[1] : "")) != null);
                else if (!WaitFor(target, 600)) target = null;
                if (target == null) { NGUIHost.UIClick.Drop(); Frames(1); return Fail("no target '" + m.Groups[2].Value + "' to drag onto"); }
                GameObject card = NGUIHost.UIClick.Find(name);
                for (int i = 0; i < 300 && !DropAllowed(card); i++)
                {
                    NGUIHost.UIClick.Drag(name, target);
                    Frames(1);
                }
                NGUIHost.UIClick.Drop();
                Frames(1);
                return true;
            }
            case "until-scene":
            {
                string[] p = SplitLimit(arg, out int limit);
                string name = string.Join(" ", p);
                Frames(limit, () => Application.loadedLevelName == name);
                return Application.loadedLevelName == name || EngineHost.Player.QuitRequested ? true : Fail("scene '" + name + "' not reached");
            }
            case "until-object":
            {
                string[] p = SplitLimit(arg, out int limit);
                return WaitFor(string.Join(" ", p), limit) ? true : Fail("object '" + arg + "' did not appear");
            }
            case "text":
            {
                if (!WaitFor(arg, 600)) return Fail("no active object '" + arg + "'");
                UILabel label = NGUIHost.UIClick.Find(arg).GetComponent<UILabel>();
                UIProgressBar slider = NGUIHost.UIClick.Find(arg).GetComponent<UIProgressBar>();
                if (label == null && slider != null) Console.WriteLine("[player] " + arg + ": " + slider.value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                else Console.WriteLine("[player] " + arg + ": \"" + (label != null ? label.text : "") + "\"");
                return true;
            }
            case "slide":
            {
                // The pointer drags the slider to the value and lets go: its change and drag-end handlers run.
                int cut = arg.LastIndexOf(' ');
                string target = cut > 0 ? arg.Substring(0, cut).Trim() : arg;
                if (cut <= 0 || !float.TryParse(arg.Substring(cut + 1), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float value))
                    return Fail("slide needs a name and a value from 0 to 1");
                if (!WaitFor(target, 600)) return Fail("no active object '" + target + "' to slide");
                if (!WaitForPointer(target)) return Fail("'" + target + "' never takes the pointer");
                if (!NGUIHost.UIClick.Slide(target, value)) return Fail("'" + target + "' has no slider");
                Frames(1);
                return true;
            }
            case "list":
            {
                // The active objects that take clicks, under the scene's objects and the singletons'.
                List<Transform> seen = new List<Transform>();
                foreach (Transform root in Roots()) List(root, arg, seen);
                return true;
            }
            case "click-text":
            {
                // The pointer on the button that shows this text (its own label or one below it).
                string path = null;
                Frames(600, () => (path = PathOfText(arg)) != null);
                if (path == null) return Fail("no active clickable object showing '" + arg + "'");
                if (path == "") return Fail("the object showing '" + arg + "' shares its path with another one that a click by path reaches first");
                if (!WaitForPointer(path)) return Fail("the object showing '" + arg + "' never takes the pointer");
                NGUIHost.UIClick.Click(path);
                Frames(1);
                return true;
            }
            case "echo":
                Console.WriteLine(arg);
                return true;
            case "quit":
                Application.Quit();
                return true;
            default:
                return Fail("unknown command '" + cmd + "'");
        }
    }

    // The tops of the scene's objects and of the singletons that exist (the game's MonoBehaviourSingleton<T>.HasInstance/Instance).
    static List<Transform> Roots()
    {
        List<Transform> roots = new List<Transform>();
        foreach (GameObject made in SceneKit.Made)
            if (made != null && !roots.Contains(made.transform.root)) roots.Add(made.transform.root);
        Type singleton = SceneKit.T("RaldeRa.UnityCommon.MonoBehaviourSingleton`1");
        foreach (Type t in singleton.Assembly.GetTypes())
        {
            if (t.IsAbstract || t.IsGenericType || t.BaseType == null || !t.BaseType.IsGenericType || t.BaseType.GetGenericTypeDefinition() != singleton) continue;
            Type closed = t.BaseType;
            if (!(bool)closed.GetProperty("HasInstance").GetValue(null, null)) continue;
            Component instance = closed.GetProperty("Instance").GetValue(null, null) as Component;
            if (instance != null && !roots.Contains(instance.transform.root)) roots.Add(instance.transform.root);
        }
        return roots;
    }

    // Name of the first tile that the map's tile highlighter lights as a valid target (of the given kind), or null. A tile
    // where an encounter waits for an answer (a peril's flag, a dungeon) is taken only when no other is lit.
    static string LitTile(string type)
    {
        string waiting = null;
        Type highlighter = SceneKit.T("RaldeRa.ArmelloUnity.TileHighlighter");
        Type map = SceneKit.T("RaldeRa.ArmelloUnity.MapController");
        object lit = Instance(highlighter), tiles = Instance(map);
        if (!(SceneKit.Get(lit, "_highlights") is Array highlights) || tiles == null) return null;
        foreach (object h in highlights)
        {
            if (h == null || !(bool)h.GetType().GetProperty("IsActive").GetValue(h, null)) continue;
            if (!h.GetType().GetProperty("State").GetValue(h, null).ToString().StartsWith("Valid")) continue;
            if (type.Length > 0 && !string.Equals(h.GetType().GetProperty("Type").GetValue(h, null).ToString(), type, StringComparison.OrdinalIgnoreCase)) continue;
            object pos = h.GetType().GetProperty("Pos").GetValue(h, null);
            Component tile = map.GetMethod("GetTileController").Invoke(tiles, new[] { pos }) as Component;
            if (tile == null || !tile.gameObject.activeInHierarchy || NGUIHost.UIClick.Find(tile.name) != tile.gameObject) continue;
            object t = tile.GetType().GetProperty("Tile").GetValue(tile, null);
            if (t.GetType().GetProperty("Peril").GetValue(t, null) == null && SceneKit.Get(t, "Type").ToString() != "Dungeon") return tile.name;
            if (waiting == null) waiting = tile.name;
        }
        return waiting;
    }

    // The name itself, or for "NAME*" the name of the first card of the local player's hand (as "list" shows them) that starts
    // with NAME.
    static string Named(string pattern)
    {
        if (!pattern.EndsWith("*")) return NGUIHost.UIClick.Find(pattern) != null ? pattern : null;
        foreach (Transform root in Roots())
            foreach (Transform t in root.GetComponentsInChildren<Transform>())
                if (t.gameObject.activeInHierarchy && t.name.StartsWith(pattern.TrimEnd('*')) && t.parent != null && t.parent.name == "UILocalPlayerHandController") return t.name;
        return null;
    }

    // Whether the dragged card may be dropped where it is: its dragging state allows it (the target took it, its ring is full).
    static bool DropAllowed(GameObject card)
    {
        Component dragging = card != null ? SceneKit.Has(card, SceneKit.T("RaldeRa.ArmelloUnity.CardDraggingState")) : null;
        return dragging != null && (bool)SceneKit.Get(dragging, "_allowDrop");
    }

    // The live instance of one of the game's MonoBehaviourSingleton<T> types, or null.
    static object Instance(Type t)
    {
        Type singleton = SceneKit.T("RaldeRa.UnityCommon.MonoBehaviourSingleton`1");
        for (Type b = t; b != null; b = b.BaseType)
            if (b.IsGenericType && b.GetGenericTypeDefinition() == singleton)
                return (bool)b.GetProperty("HasInstance").GetValue(null, null) ? b.GetProperty("Instance").GetValue(null, null) : null;
        return null;
    }

    // Path of the active clickable object whose label shows the text; "" when several share that path.
    static string PathOfText(string text)
    {
        List<string> paths = new List<string>();
        foreach (Transform root in Roots())
            foreach (UILabel label in root.GetComponentsInChildren<UILabel>())
            {
                if (label.text != text || !label.gameObject.activeInHierarchy) continue;
                for (Transform t = label.transform; t != null; t = t.parent)
                    if (t.GetComponent<Collider>() != null) { paths.Add(PathOf(t)); break; }
            }
        if (paths.Count == 0) return null;
        // A click by path reaches the first active object with that path, so the one showing the text must be that one.
        string first = paths[0];
        Transform reached = null;
        foreach (Transform root in Roots()) if (reached == null) reached = FirstWithPath(root, first);
        UILabel shown = reached != null ? reached.GetComponentInChildren<UILabel>() : null;
        return shown != null && shown.text == text ? first : "";
    }

    static Transform FirstWithPath(Transform t, string path)
    {
        if (!t.gameObject.activeInHierarchy) return null;
        if (PathOf(t) == path) return t;
        for (int i = 0; i < t.childCount; i++)
        {
            Transform found = FirstWithPath(t.GetChild(i), path);
            if (found != null) return found;
        }
        return null;
    }

    static string PathOf(Transform t)
    {
        string path = t.name;
        for (Transform p = t.parent; p != null; p = p.parent) path = p.name + "/" + path;
        return path;
    }

    static void List(Transform t, string filter, List<Transform> seen)
    {
        if (seen.Contains(t) || !t.gameObject.activeInHierarchy) return;
        seen.Add(t);
        if (t.GetComponent<Collider>() != null)
        {
            string path = PathOf(t);
            UILabel label = t.GetComponentInChildren<UILabel>();
            if (filter.Length == 0 || path.Contains(filter))
                Console.WriteLine("[player]   " + path + (label != null && !string.IsNullOrEmpty(label.text) ? "  \"" + label.text + "\"" : ""));
        }
        for (int i = 0; i < t.childCount; i++) List(t.GetChild(i), filter, seen);
    }

    static string[] SplitLimit(string arg, out int limit)
    {
        List<string> p = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        limit = 6000;
        if (p.Count > 1 && int.TryParse(p[p.Count - 1], out int n)) { limit = n; p.RemoveAt(p.Count - 1); }
        return p.ToArray();
    }

    // Whether the pointer can hit the object: its collider is on and it is shown (as NGUI's raycast skips a widget faded
    // out, here the nearest widget or panel at or above it).
    static bool TakesPointer(string name)
    {
        GameObject go = Target(name);
        if (go == null) return false;
        Collider collider = go.GetComponent<Collider>();
        if (collider != null && !collider.enabled) return false;
        for (Transform t = go.transform; t != null; t = t.parent)
            if (t.GetComponent<UIRect>() is UIRect rect) return rect.finalAlpha >= 0.001f;
        return true;
    }

    // "NAME #N": the N-th (from 1) active object with this name or path, in the order "list" shows them (rows of a menu
    // made from one prefab share a path); a plain name is the object that a click by name reaches.
    static GameObject Target(string arg)
    {
        System.Text.RegularExpressions.Match m = Regex.Match(arg, @"^(.*\S) #(\d+)$");
        if (!m.Success) return NGUIHost.UIClick.Find(arg);
        List<Transform> found = new List<Transform>();
        foreach (Transform root in Roots()) Collect(root, m.Groups[1].Value.Trim('/').Split('/'), found, new List<Transform>());
        int n = int.Parse(m.Groups[2].Value);
        return n <= found.Count ? found[n - 1].gameObject : null;
    }

    static void ClickNth(string arg)
    {
        if (!Regex.IsMatch(arg, @" #\d+$")) { NGUIHost.UIClick.Click(arg); return; }
        GameObject go = Target(arg);
        // The click reaches the N-th object by a name of its own for that moment.
        string name = go.name;
        go.name = name + " #" + arg.Substring(arg.LastIndexOf('#') + 1);
        NGUIHost.UIClick.Click(go.name);
        go.name = name;
    }

    static void Collect(Transform t, string[] parts, List<Transform> found, List<Transform> seen)
    {
        if (seen.Contains(t) || !t.gameObject.activeInHierarchy) return;
        seen.Add(t);
        Transform p = t;
        for (int i = parts.Length - 1; i >= 0 && p != null; i--, p = p.parent)
            if (p.name != parts[i] && p.name != parts[i] + "(Clone)") break;
            else if (i == 0) found.Add(t);
        for (int i = 0; i < t.childCount; i++) Collect(t.GetChild(i), parts, found, seen);
    }

    // Waits up to 6000 frames for the object to take the pointer.
    static bool WaitForPointer(string name)
    {
        Frames(6000, () => TakesPointer(name));
        return TakesPointer(name);
    }

    static bool WaitFor(string name, int limit)
    {
        Frames(limit, () => NGUIHost.UIClick.Find(name) != null);
        return NGUIHost.UIClick.Find(name) != null;
    }

    static bool Fail(string message)
    {
        Console.Error.WriteLine("[player] script failed at frame " + framesRun + ": " + message);
        return false;
    }
}

// Prints the game's log file (persistentDataPath/logs/) as it grows: the tagged lines, since untagged ones
// already reach the console through the engine's Debug output.
sealed class LogTail
{
    readonly string folder;
    readonly Dictionary<string, long> read = new Dictionary<string, long>();
    Regex tagged;

    public LogTail(string folder) { this.folder = folder; }

    public void Poll()
    {
        if (!Directory.Exists(folder)) return;
        foreach (string file in Directory.GetFiles(folder, "*.txt").OrderBy(f => f))
        {
            long length = new FileInfo(file).Length;
            long done;
            read.TryGetValue(file, out done);
            if (length <= done) continue;
            using (FileStream s = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                s.Position = done;
                string text = new StreamReader(s).ReadToEnd();
                int end = text.LastIndexOf('\n');
                if (end < 0) continue;
                read[file] = done + System.Text.Encoding.UTF8.GetByteCount(text.Substring(0, end + 1));
                foreach (string line in text.Substring(0, end).Split('\n'))
                    if (Tagged.IsMatch(line)) Console.WriteLine("[log] " + line.TrimEnd('\r'));
            }
        }
    }

    Regex Tagged
    {
        get
        {
            if (tagged == null)
            {
                Type tags = SceneKit.T("LogTag");
                // "Unity" lines are the engine's own Debug output, already on the console.
                string names = tags != null ? string.Join("|", Enum.GetNames(tags).Where(n => n != "Unity")) : "\\w+";
                tagged = new Regex(@"^\d+:\d\d:\d\d (Warning: )?(" + names + "): ");
            }
            return tagged;
        }
    }
}
