/*
 * Serves as the base Unity component for network backends. In Awake it finds the
 * NetworkMatchmaking on the same GameObject and exposes it. It also provides trace helpers that
 * print the matchmaking player, an action label and the message. The message helpers log only when
 * the message's type has network logging enabled.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public abstract class NetworkService : MonoBehaviour
    {
        NetworkMatchmaking _matchmaking;

        protected NetworkService()
        {
        }

        #region Service Provider Methods
        public NetworkMatchmaking Matchmaking
        {
            get { return _matchmaking; }
        }
        #endregion

        #region Logging
        /// <summary>
        /// Subclasses that override Awake must call this base method, or Matchmaking stays null and
        /// the message trace helpers fail.
        /// </summary>
        protected virtual void Awake()
        {
            _matchmaking = GetComponent<NetworkMatchmaking>();
        }

        protected void Trace(string format, params object[] args)
        {
            // Prefixes the concrete subclass name, for example "SomeService: " plus the format
            // string.
            Log.Trace(LogTag.Network, GetType().Name + ": " + format, args);
        }

        protected void TraceShort(string format, params object[] args)
        {
            Log.Trace(LogTag.Network, format, args);
        }

        protected void TraceMessageFrom(string action, NetworkPlayer fromPlayer, NetworkMessageData ev)
        {
            // The alignment specifiers pad the local player to 20 characters and the action to 12,
            // both left-aligned, so the trace lines form columns.
            if (ev.MessageData.MessageType.IsNetworkLogging)
                Log.Trace(LogTag.Network, "{0,-20} <{1,-12}> from: {2}, {3}", Matchmaking.Player, action, fromPlayer, ev);
        }

        protected void TraceMessageTo(string action, NetworkPlayer toPlayer, NetworkMessageData ev)
        {
            if (ev.MessageData.MessageType.IsNetworkLogging)
                Log.Trace(LogTag.Network, "{0,-20} <{1,-12}> to: {2}, {3}", Matchmaking.Player, action, toPlayer, ev);
        }

        protected void TraceMessage(string action, NetworkMessageData ev)
        {
            if (ev.MessageData.MessageType.IsNetworkLogging)
                Log.Trace(LogTag.Network, "{0,-20} <{1,-12}> {2}", Matchmaking.Player, action, ev);
        }

        protected void TraceMessageFromTo(string action, NetworkPlayer fromPlayer, NetworkPlayer toPlayer, NetworkMessageData ev)
        {
            if (ev.MessageData.MessageType.IsNetworkLogging)
                Log.Trace(LogTag.Network, "{0,-20} <{1,-12}> from: {2}, to {3}, msg: {4}", Matchmaking.Player, action, fromPlayer, toPlayer, ev);
        }
        #endregion
    }
}
