// Stand-in for the engine's UnityEngine.Debug: logging to the console and to Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Always false here, while Unity gives true in the Editor and in development builds.
        /// </summary>
        public static bool isDebugBuild { get { return false; } }

        public static void Log(object message) { Write(LogType.Log, message, null); }
        public static void Log(object message, Object context) { Write(LogType.Log, message, context); }
        public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, context); }
        public static void LogError(object message) { Write(LogType.Error, message, null); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message, context); }

        public static void LogException(Exception exception, Object context)
        {
            string condition = exception.GetType().Name + ": " + exception.Message;
            Console.Error.WriteLine(exception.ToString());
            Application.Notify(condition, exception.StackTrace ?? "", LogType.Exception);
        }

        /// <summary>
        /// The context object is ignored here, while Unity uses it to link the console entry to
        /// that object.
        /// </summary>
        static void Write(LogType type, object message, Object context)
        {
            string text = message == null ? "Null" : message.ToString();
            if (type == LogType.Log) Console.Out.WriteLine(text);
            else Console.Error.WriteLine((type == LogType.Warning ? "Warning: " : "Error: ") + text);
            Application.Notify(text, "", type);
        }
    }

    public static class Time
    {
        static int captureRate;
        static float maxDelta = 1f / 3f;

        public static float time { get { return EngineHost.Player.time; } }
        public static float deltaTime { get { return EngineHost.Player.deltaTime; } }
        public static float unscaledTime { get { return EngineHost.Player.unscaledTime; } }
        public static float unscaledDeltaTime { get { return EngineHost.Player.unscaledDeltaTime; } }
        /// <summary>
        /// There is no smoothing here, unlike Unity, and realtimeSinceStartup below is the sum of
        /// fixed steps, not wall-clock time.
        /// </summary>
        public static float smoothDeltaTime { get { return EngineHost.Player.deltaTime; } }
        public static float realtimeSinceStartup { get { return EngineHost.Player.unscaledTime; } }
        public static float timeSinceLevelLoad { get { return EngineHost.Player.time - EngineHost.Player.levelLoadTime; } }
        public static float fixedDeltaTime { get { return EngineHost.Player.FixedDeltaTime; } }
        public static float fixedTime { get { return EngineHost.Player.time; } }
        public static int frameCount { get { return EngineHost.Player.FrameCount; } }

        public static float timeScale
        {
            get { return EngineHost.Player.timeScale; }
            set { EngineHost.Player.timeScale = Math.Max(0f, value); }
        }

        public static int captureFramerate
        {
            get { return captureRate; }
            set { captureRate = value; }
        }

        public static float maximumDeltaTime
        {
            get { return maxDelta; }
            set { maxDelta = value; }
        }
    }
}
