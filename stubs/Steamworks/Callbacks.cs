// Stand-in for Steamworks.NET: Callback<T> and CallResult<T>, delivered by SteamAPI.RunCallbacks from the stand-in's queue.
using System;
using System.Collections.Generic;

namespace Steamworks
{
    /// <summary>
    /// Unlike Steamworks.NET, this Callback has no Unregister or Dispose. Once created, it stays
    /// registered until CallbackQueue.Clear empties the listeners.
    /// </summary>
    public sealed class Callback<T> : ICallbackListener
    {
        public delegate void DispatchDelegate(T param);

        private DispatchDelegate _func;

        public static Callback<T> Create(DispatchDelegate func)
        {
            var callback = new Callback<T>();
            callback._func = func;
            CallbackQueue.Register(typeof(T), callback);
            return callback;
        }

        void ICallbackListener.Invoke(object param)
        {
            if (_func != null)
                _func((T)param);
        }
    }

    public sealed class CallResult<T>
    {
        public delegate void APIDispatchDelegate(T param, bool bIOFailure);

        private APIDispatchDelegate _func;
        private SteamAPICall_t _call = SteamAPICall_t.Invalid;

        public static CallResult<T> Create(APIDispatchDelegate func = null)
        {
            var result = new CallResult<T>();
            result._func = func;
            return result;
        }

        /// <summary>
        /// Steamworks.NET throws when no function was given either here or in Create. This stub
        /// accepts that call, and the result is then dropped when it arrives.
        /// </summary>
        public void Set(SteamAPICall_t hAPICall, APIDispatchDelegate func = null)
        {
            if (func != null)
                _func = func;
            Cancel();
            _call = hAPICall;
            if (hAPICall != SteamAPICall_t.Invalid)
                CallbackQueue.Await(hAPICall, (param, ioFailure) =>
                {
                    _call = SteamAPICall_t.Invalid;
                    if (_func != null)
                        _func((T)param, ioFailure);
                });
        }

        private void Cancel()
        {
            if (_call != SteamAPICall_t.Invalid)
                CallbackQueue.Forget(_call);
            _call = SteamAPICall_t.Invalid;
        }
    }

    internal interface ICallbackListener
    {
        void Invoke(object param);
    }

    /// <summary>
    /// What the Steam client would post back: broadcast callbacks and finished API calls, held until
    /// the next SteamAPI.RunCallbacks.
    /// </summary>
    internal static class CallbackQueue
    {
        private static readonly Dictionary<Type, List<object>> _listeners = new Dictionary<Type, List<object>>();
        private static readonly List<KeyValuePair<Type, object>> _posted = new List<KeyValuePair<Type, object>>();
        private static readonly List<KeyValuePair<SteamAPICall_t, object>> _finishedCalls = new List<KeyValuePair<SteamAPICall_t, object>>();
        private static readonly Dictionary<SteamAPICall_t, Action<object, bool>> _awaiting = new Dictionary<SteamAPICall_t, Action<object, bool>>();
        private static ulong _nextCall = 1;

        public static void Register(Type type, object callback)
        {
            List<object> list;
            if (!_listeners.TryGetValue(type, out list))
                _listeners[type] = list = new List<object>();
            list.Add(callback);
        }

        /// <summary>Queues a broadcast callback for every Callback&lt;T&gt; of that type.</summary>
        public static void Post<T>(T param)
        {
            _posted.Add(new KeyValuePair<Type, object>(typeof(T), param));
        }

        /// <summary>Starts an asynchronous call whose result is ready at the next RunCallbacks.</summary>
        public static SteamAPICall_t Complete<T>(T result)
        {
            var call = new SteamAPICall_t(_nextCall++);
            _finishedCalls.Add(new KeyValuePair<SteamAPICall_t, object>(call, result));
            return call;
        }

        public static void Await(SteamAPICall_t call, Action<object, bool> onDone)
        {
            _awaiting[call] = onDone;
        }

        public static void Forget(SteamAPICall_t call)
        {
            _awaiting.Remove(call);
        }

        public static void Run()
        {
            var calls = _finishedCalls.ToArray();
            _finishedCalls.Clear();
            foreach (var call in calls)
            {
                Action<object, bool> onDone;
                if (_awaiting.TryGetValue(call.Key, out onDone))
                {
                    _awaiting.Remove(call.Key);
                    // The I/O failure flag is always false here, while real Steam can report an
                    // I/O failure for a call. A finished call that no CallResult awaits is
                    // dropped.
                    onDone(call.Value, false);
                }
            }

            var posted = _posted.ToArray();
            _posted.Clear();
            foreach (var post in posted)
            {
                List<object> list;
                if (!_listeners.TryGetValue(post.Key, out list))
                    continue;
                foreach (object listener in list.ToArray())
                    ((ICallbackListener)listener).Invoke(post.Value);
            }
        }

        public static void Clear()
        {
            _listeners.Clear();
            _posted.Clear();
            _finishedCalls.Clear();
            _awaiting.Clear();
        }
    }
}
