// Stand-in for the engine's UnityEngine.Events (UnityEvent, UnityAction), UnityEngine.Assertions (Assert), and the UnityEngine.UI / UnityEngine.EventSystems namespaces the code imports.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> m_Listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { m_Listeners.Add(call); }
        public void RemoveListener(UnityAction call) { m_Listeners.Remove(call); }
        public void RemoveAllListeners() { m_Listeners.Clear(); }

        public void Invoke()
        {
            foreach (UnityAction call in m_Listeners.ToArray()) call();
        }
    }
}

namespace UnityEngine.Assertions
{
    public class AssertionException : Exception
    {
        public AssertionException(string message, string userMessage)
            : base(userMessage == null ? message : message + "\n" + userMessage) { }
    }

    public static class Assert
    {
        public static void IsTrue(bool condition) { IsTrue(condition, null); }

        /// <summary>
        /// Always checks and throws, whereas Unity marks its Assert methods conditional on
        /// UNITY_ASSERTIONS, so builds without that symbol drop the calls.
        /// </summary>
        public static void IsTrue(bool condition, string message)
        {
            if (!condition) throw new AssertionException("Value was False", message);
        }

        public static void IsFalse(bool condition) { IsFalse(condition, null); }

        public static void IsFalse(bool condition, string message)
        {
            if (condition) throw new AssertionException("Value was True", message);
        }

        public static void IsNotNull(object value) { IsNotNull(value, null); }

        public static void IsNotNull(object value, string message)
        {
            if (value == null || (value is Object o && !o)) throw new AssertionException("Value was Null", message);
        }
    }
}

namespace UnityEngine.UI
{
    // Marks a component that takes part in automatic layout.
    public interface ILayoutElement
    {
    }
}

namespace UnityEngine.EventSystems
{
    // Base of the event system's handler interfaces.
    public interface IEventSystemHandler
    {
    }
}
