// Stand-in for the engine's UnityEngine.Input, read from the scripted input that the host feeds (EngineHost.ScriptedInput).
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine
{
    public static class Input
    {
        public static bool GetKey(KeyCode key) { return EngineHost.ScriptedInput.IsHeld(key); }
        public static bool GetKeyDown(KeyCode key) { return EngineHost.ScriptedInput.IsDown(key); }
        public static bool GetMouseButton(int button) { return EngineHost.ScriptedInput.IsHeld(EngineHost.ScriptedInput.MouseKey(button)); }
        public static bool GetMouseButtonDown(int button) { return EngineHost.ScriptedInput.IsDown(EngineHost.ScriptedInput.MouseKey(button)); }
        public static bool anyKey { get { return EngineHost.ScriptedInput.AnyHeld(); } }
        public static bool anyKeyDown { get { return EngineHost.ScriptedInput.AnyDown(); } }
        public static Vector3 mousePosition { get { return EngineHost.ScriptedInput.mousePosition; } }
        /// <summary>
        /// This is always zero, and GetJoystickNames and touchSupported below are fixed too,
        /// whatever devices exist, unlike Unity.
        /// </summary>
        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
        /// <summary>
        /// Returns the value set with ScriptedInput.SetAxis, or 0, for any name, while Unity throws
        /// ArgumentException for an axis that is not set up in its input settings.
        /// </summary>
        public static float GetAxisRaw(string axisName) { return EngineHost.ScriptedInput.Axis(axisName); }
        public static string[] GetJoystickNames() { return new string[0]; }
        public static bool touchSupported { get { return false; } }
    }
}

namespace EngineHost
{
    public static class ScriptedInput
    {
        // key -> frame at which it went down; released keys -> frame of release
        static readonly Dictionary<KeyCode, int> held = new Dictionary<KeyCode, int>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static Vector3 mousePosition = Vector3.zero;

        // The key goes down in the next frame and stays held until ReleaseKey.
        public static void PressKey(KeyCode key)
        {
            if (!held.ContainsKey(key)) held[key] = Player.FrameCount + 1;
        }

        public static void ReleaseKey(KeyCode key) { held.Remove(key); }

        public static void SetMousePosition(Vector3 position) { mousePosition = position; }

        public static void MouseButton(int button, bool down)
        {
            if (down) PressKey(MouseKey(button));
            else ReleaseKey(MouseKey(button));
        }

        // Value of a named axis (e.g. "Mouse X"); 0 unless set.
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }

        internal static void Reset()
        {
            held.Clear();
            axes.Clear();
            mousePosition = Vector3.zero;
        }

        internal static KeyCode MouseKey(int button) { return KeyCode.Mouse0 + button; }

        internal static bool IsHeld(KeyCode key)
        {
            int frame;
            return held.TryGetValue(key, out frame) && frame <= Player.FrameCount;
        }

        internal static bool IsDown(KeyCode key)
        {
            int frame;
            return held.TryGetValue(key, out frame) && frame == Player.FrameCount;
        }

        internal static bool AnyHeld()
        {
            foreach (KeyCode k in held.Keys) if (IsHeld(k)) return true;
            return false;
        }

        internal static bool AnyDown()
        {
            foreach (KeyCode k in held.Keys) if (IsDown(k)) return true;
            return false;
        }

        internal static float Axis(string axisName)
        {
            float value;
            return axes.TryGetValue(axisName, out value) ? value : 0f;
        }
    }
}
