/*
 * Wraps a MessageData with the routing fields the network layer adds: sender, target set, a
 * per-sender sequence Id and, for master broadcasts, a MasterId. IsValid, Dispatch and
 * AppendParams all forward to the wrapped MessageData, so MessageData must be set before any of
 * them is used.
 */
using System.Text;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [System.Serializable]
    public class NetworkMessageData
    {
        public MessageData MessageData;
        public NetworkPlayerId FromId;
        public MessageTarget Targets;
        public int Id;
        /// <summary>
        /// Stays 0 unless the master stamps a broadcast, and ToString prints it only when it is
        /// above 0.
        /// </summary>
        public int MasterId;

        public NetworkMessageData()
        {
        }
        public NetworkMessageData(MessageTarget targets, int typeId, object[] parameters)
        {
            MessageData = new MessageData(typeId, parameters);
            Targets = targets;
        }
        public NetworkMessageData(MessageTarget targets, MessageData msg)
        {
            MessageData = msg;
            Targets = targets;
        }

        public bool IsValid
        {
            get { return MessageData.IsValid; }
        }

        public void Dispatch()
        {
            MessageData.Dispatch();
        }

        public static void AppendParams(StringBuilder sb, object[] paramObjects)
        {
            MessageData.AppendParams(sb, paramObjects);
        }

        public override string ToString()
        {
            if (MasterId > 0)
            {
                return string.Format("@{0}: {1} => {2}, #{3}, {4}", MasterId, FromId, Targets, Id, MessageData.MessageType.TypeName);
            }

            // Index 0 is left out of the format string, so MasterId is passed but not printed on
            // this path.
            return string.Format("{1} => {2}, #{3}, {4}", MasterId, FromId, Targets, Id, MessageData.MessageType.TypeName);
        }
    }
}
