// Stand-in for the engine's UnityEngine.MonoBehaviour: scripts with messages, coroutines and Invoke.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineHost.Scheduler.Start(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            IEnumerator routine = EngineHost.Reflect.CallForEnumerator(this, methodName, value);
            if (routine == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!", this);
                return null;
            }
            return EngineHost.Scheduler.Start(this, routine, methodName);
        }

        public void StopCoroutine(Coroutine routine) { EngineHost.Scheduler.Stop(this, routine); }

        public void StopCoroutine(IEnumerator routine) { EngineHost.Scheduler.Stop(this, routine); }

        public void StopCoroutine(string methodName) { EngineHost.Scheduler.Stop(this, methodName); }

        public void StopAllCoroutines() { EngineHost.Scheduler.StopAll(this); }

        public void Invoke(string methodName, float time) { EngineHost.Scheduler.AddInvoke(this, methodName, time, -1f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineHost.Scheduler.AddInvoke(this, methodName, time, repeatRate); }

        public void CancelInvoke() { EngineHost.Scheduler.CancelInvoke(this, null); }

        public void CancelInvoke(string methodName) { EngineHost.Scheduler.CancelInvoke(this, methodName); }

        public bool IsInvoking(string methodName) { return EngineHost.Scheduler.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class ScriptableObject : Object
    {
        public ScriptableObject()
        {
        }

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            T instance = (T)EngineHost.Reflect.Construct(typeof(T));
            EngineHost.Player.Call(instance, "Awake");
            EngineHost.Player.Call(instance, "OnEnable");
            return instance;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal EngineHost.Routine routine;
        internal Coroutine() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
        public WaitForEndOfFrame() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        public bool isDone { get { return done; } }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object loaded;
        public Object asset { get { return loaded; } }
    }

    public class TextAsset : Object
    {
        internal string content = "";
        public string text { get { return content; } }
    }
}
