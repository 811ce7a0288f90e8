/*
 * Gives each message type a set of static send helpers, with one generic base for each parameter
 * count from zero to five. The self-referencing constraint makes TMessage the concrete subclass,
 * so Instance.TypeId is read through that subclass's own closed generic type and each message
 * sends its own id. Every helper passes the type id and its typed arguments to
 * NetworkManager.Instance.Messaging, which boxes them into an object array, builds a
 * NetworkMessageData and routes it. The helpers differ only in target: one player, a MessageTarget
 * picked by the caller, or the fixed IfMaster, ToMaster, All and Others targets.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
// ReSharper disable RedundantTypeArgumentsOfMethod
// ReSharper disable CompareOfFloatsByEqualityOperator
// ReSharper disable RedundantNameQualifier

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Zero-parameter form: a subclass names itself as TMessage, as in class Ping :
    /// NetworkMessage&lt;Ping&gt;, and the message then carries only its type id.
    /// </summary>
    public abstract class NetworkMessage<TMessage> : IMessage<TMessage>
        where TMessage : NetworkMessage<TMessage>
    {
        /// <summary>
        /// Protected, so only concrete message subclasses can create an instance.
        /// </summary>
        protected NetworkMessage()
        {
        }

        /// <summary>
        /// Goes through SendMessageIdTo, which wraps the message with target Others and hands it to
        /// the transport for targetId alone. The bool result of the messaging call is dropped, so
        /// the caller cannot tell whether it was refused.
        /// </summary>
        public static void SendTo(NetworkPlayerId targetId)
        {
            NetworkManager.Instance.Messaging.SendMessageIdTo(targetId, Instance.TypeId);
        }
        /// <summary>
        /// The caller picks the target set; SendMessageId returns false for IfMaster on a client
        /// that is not master.
        /// </summary>
        public static void SendTo(MessageTarget targets)
        {
            NetworkManager.Instance.Messaging.SendMessageId(targets, Instance.TypeId);
        }
        /// <summary>
        /// Sends only when the local client is master; on any other client SendMessageId returns
        /// before a message is built.
        /// </summary>
        public static void SendIfMaster()
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.IfMaster, Instance.TypeId);
        }
        public static void SendToMaster()
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.ToMaster, Instance.TypeId);
        }
        /// <summary>
        /// With NetworkMessagingSimple and auto relay on, a client that is not master sends a
        /// broadcast target, as judged by MessageTargetExtensions.IsBroadcastTarget, to the master
        /// as a RelayMessage instead of putting it on the wire.
        /// </summary>
        public static void SendToAll()
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.All, Instance.TypeId);
        }
        /// <summary>
        /// NetworkMessagingBroadcast widens Others to All when the packet is sent, and
        /// NetworkMessagingSimple's ReceiveMessage drops an Others message whose sender is the
        /// local player.
        /// </summary>
        public static void SendToOthers()
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.Others, Instance.TypeId);
        }
        private static void Send(LogTag logTag = LogTag.None)
        {
        }
    }
    /// <summary>
    /// One-parameter form; param0 becomes the single element of the params array, so the receiver
    /// gets one parameter at index 0.
    /// </summary>
    public abstract class NetworkMessage<TMessage, TParam0> : IMessage<TMessage, TParam0>
        where TMessage : NetworkMessage<TMessage, TParam0>
    {
        protected NetworkMessage()
        {
        }

        /// <summary>
        /// Direct send. The message still records Others as its target, because SendMessageIdTo
        /// sets it that way.
        /// </summary>
        public static void SendTo(NetworkPlayerId targetId, TParam0 param0)
        {
            NetworkManager.Instance.Messaging.SendMessageIdTo(targetId, Instance.TypeId, param0);
        }
        /// <summary>
        /// Same routing rules as the zero-parameter SendTo, with param0 carried along.
        /// </summary>
        public static void SendTo(MessageTarget targets, TParam0 param0)
        {
            NetworkManager.Instance.Messaging.SendMessageId(targets, Instance.TypeId, param0);
        }
        public static void SendIfMaster(TParam0 param0)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.IfMaster, Instance.TypeId, param0);
        }
        public static void SendToMaster(TParam0 param0)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.ToMaster, Instance.TypeId, param0);
        }
        public static void SendToAll(TParam0 param0)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.All, Instance.TypeId, param0);
        }
        public static void SendToOthers(TParam0 param0)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.Others, Instance.TypeId, param0);
        }
        private static void Send(TParam0 param0, LogTag logTag = LogTag.None)
        {
        }
    }
    /// <summary>
    /// Two-parameter form; RelayMessage in NetworkMessagingSimple uses it, with the sender id as
    /// param0 and the wrapped NetworkMessageData as param1.
    /// </summary>
    public abstract class NetworkMessage<TMessage, TParam0, TParam1> : IMessage<TMessage, TParam0, TParam1>
        where TMessage : NetworkMessage<TMessage, TParam0, TParam1>
    {
        protected NetworkMessage()
        {
        }

        /// <summary>
        /// Parameters keep their declared order in the array: param0 at index 0, param1 at index 1.
        /// </summary>
        public static void SendTo(NetworkPlayerId targetId, TParam0 param0, TParam1 param1)
        {
            NetworkManager.Instance.Messaging.SendMessageIdTo(targetId, Instance.TypeId, param0, param1);
        }
        public static void SendTo(MessageTarget targets, TParam0 param0, TParam1 param1)
        {
            NetworkManager.Instance.Messaging.SendMessageId(targets, Instance.TypeId, param0, param1);
        }
        /// <summary>
        /// Returns silently without sending on a client that is not master.
        /// </summary>
        public static void SendIfMaster(TParam0 param0, TParam1 param1)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.IfMaster, Instance.TypeId, param0, param1);
        }
        public static void SendToMaster(TParam0 param0, TParam1 param1)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.ToMaster, Instance.TypeId, param0, param1);
        }
        /// <summary>
        /// The master stamps a MasterId on this broadcast, while any other client may relay it
        /// through the master first.
        /// </summary>
        public static void SendToAll(TParam0 param0, TParam1 param1)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.All, Instance.TypeId, param0, param1);
        }
        public static void SendToOthers(TParam0 param0, TParam1 param1)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.Others, Instance.TypeId, param0, param1);
        }
        private static void Send(TParam0 param0, TParam1 param1, LogTag logTag = LogTag.None)
        {
        }
    }
    /// <summary>
    /// Three-parameter form, with the same six helpers and the same routing; the arguments arrive
    /// as a three-element array in declared order.
    /// </summary>
    public abstract class NetworkMessage<TMessage, TParam0, TParam1, TParam2> : IMessage<TMessage, TParam0, TParam1, TParam2>
        where TMessage : NetworkMessage<TMessage, TParam0, TParam1, TParam2>
    {
        protected NetworkMessage()
        {
        }

        public static void SendTo(NetworkPlayerId targetId, TParam0 param0, TParam1 param1, TParam2 param2)
        {
            NetworkManager.Instance.Messaging.SendMessageIdTo(targetId, Instance.TypeId, param0, param1, param2);
        }
        public static void SendTo(MessageTarget targets, TParam0 param0, TParam1 param1, TParam2 param2)
        {
            NetworkManager.Instance.Messaging.SendMessageId(targets, Instance.TypeId, param0, param1, param2);
        }
        /// <summary>
        /// As in the other forms, IfMaster is filtered in SendMessageId before any
        /// NetworkMessageData is created.
        /// </summary>
        public static void SendIfMaster(TParam0 param0, TParam1 param1, TParam2 param2)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.IfMaster, Instance.TypeId, param0, param1, param2);
        }
        public static void SendToMaster(TParam0 param0, TParam1 param1, TParam2 param2)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.ToMaster, Instance.TypeId, param0, param1, param2);
        }
        public static void SendToAll(TParam0 param0, TParam1 param1, TParam2 param2)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.All, Instance.TypeId, param0, param1, param2);
        }
        public static void SendToOthers(TParam0 param0, TParam1 param1, TParam2 param2)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.Others, Instance.TypeId, param0, param1, param2);
        }
        private static void Send(TParam0 param0, TParam1 param1, TParam2 param2, LogTag logTag = LogTag.None)
        {
        }
    }
    /// <summary>
    /// Four-parameter form, with the same six helpers; param0 to param3 fill indexes 0 to 3 of the
    /// params array.
    /// </summary>
    public abstract class NetworkMessage<TMessage, TParam0, TParam1, TParam2, TParam3> : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>
        where TMessage : NetworkMessage<TMessage, TParam0, TParam1, TParam2, TParam3>
    {
        protected NetworkMessage()
        {
        }

        public static void SendTo(NetworkPlayerId targetId, TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
        {
            NetworkManager.Instance.Messaging.SendMessageIdTo(targetId, Instance.TypeId, param0, param1, param2, param3);
        }
        public static void SendTo(MessageTarget targets, TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
        {
            NetworkManager.Instance.Messaging.SendMessageId(targets, Instance.TypeId, param0, param1, param2, param3);
        }
        public static void SendIfMaster(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.IfMaster, Instance.TypeId, param0, param1, param2, param3);
        }
        public static void SendToMaster(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.ToMaster, Instance.TypeId, param0, param1, param2, param3);
        }
        public static void SendToAll(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.All, Instance.TypeId, param0, param1, param2, param3);
        }
        public static void SendToOthers(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.Others, Instance.TypeId, param0, param1, param2, param3);
        }
        private static void Send(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, LogTag logTag = LogTag.None)
        {
        }
    }
    /// <summary>
    /// Five-parameter form, the largest one offered; a message needing more parameters has no
    /// generic base here.
    /// </summary>
    public abstract class NetworkMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4> : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>
        where TMessage : NetworkMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>
    {
        protected NetworkMessage()
        {
        }

        /// <summary>
        /// Direct send of all five arguments; as in every SendTo(NetworkPlayerId) above, the result
        /// is not passed back.
        /// </summary>
        public static void SendTo(NetworkPlayerId targetId, TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
        {
            NetworkManager.Instance.Messaging.SendMessageIdTo(targetId, Instance.TypeId, param0, param1, param2, param3, param4);
        }
        public static void SendTo(MessageTarget targets, TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
        {
            NetworkManager.Instance.Messaging.SendMessageId(targets, Instance.TypeId, param0, param1, param2, param3, param4);
        }
        public static void SendIfMaster(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.IfMaster, Instance.TypeId, param0, param1, param2, param3, param4);
        }
        public static void SendToMaster(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.ToMaster, Instance.TypeId, param0, param1, param2, param3, param4);
        }
        public static void SendToAll(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.All, Instance.TypeId, param0, param1, param2, param3, param4);
        }
        public static void SendToOthers(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
        {
            NetworkManager.Instance.Messaging.SendMessageId(MessageTarget.Others, Instance.TypeId, param0, param1, param2, param3, param4);
        }
        private static void Send(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4, LogTag logTag = LogTag.None)
        {
        }
    }
}
