/*
 * Sends each message as one serialized packet and dispatches received ones directly. An outgoing
 * message gets the local player as sender and the next local Id if these are unset, and the master
 * also stamps broadcasts with a MasterId. With IsAutoRelayBroadcasts on, a client that is not
 * master wraps broadcasts in a RelayMessage to the master. The master's OnRelayMessage passes them
 * back through SendMessage, which stamps the MasterId and puts them on the wire.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class NetworkMessagingSimple : NetworkMessaging
    {
        public static bool EnableSendReceiveTrace = true;
        public static bool EnableRelayTrace = true;

        /// <summary>
        /// Private message type used only for relaying; its handler is registered in Awake.
        /// </summary>
        private class NetworkMessages
        {
            public class RelayMessage : NetworkMessage<RelayMessage, NetworkPlayerId, RaldeRa.ArmelloEngine.NetworkMessageData> { }
        }

        public override bool ReadyToProcess
        {
            get { return true; }
        }

        public bool IsAutoRelayBroadcasts { get; set; }

        /// <summary>
        /// Local sequence, pre-incremented, so the first Id is 1 and 0 means unassigned.
        /// </summary>
        protected int MessageId { get; set; }
        /// <summary>
        /// Only the master increments this, once for each broadcast it sends.
        /// </summary>
        protected int MasterBroadcastMessageId { get; set; }

        protected override void Awake()
        {
            base.Awake();

            // Every packet the transport receives enters through ReceivePacket.
            Matchmaking.Transmit.ReceivePacketHandler = ReceivePacket;

            // Keeps relay wrappers out of dispatch logging; the inner message is still traced in
            // OnRelayMessage.
            IMessageCommon<NetworkMessages.RelayMessage>.IsDispatchLoggingEnabled = false;
            IMessage<NetworkMessages.RelayMessage, NetworkPlayerId, RaldeRa.ArmelloEngine.NetworkMessageData>.Add(OnRelayMessage);
        }

        public override bool SendMessageTo(NetworkPlayerId targetId, RaldeRa.ArmelloEngine.NetworkMessageData ev)
        {
            if (ev == null)
            {
                Trace("SendMessageTo: Invalid message");
                return false;
            }

            // Fields already set are kept, so sending the same object again reuses its sender and
            // Id.
            if (ev.FromId == 0)
            {
                ev.FromId = Matchmaking.Player.Id;
            }

            if (ev.Id == 0)
            {
                ev.Id = ++MessageId;
            }

            if (EnableSendReceiveTrace)
            {
                var targetPlayer = Matchmaking.FindPlayerById(targetId);
                TraceMessageTo("SendTo", targetPlayer, ev);
            }

            byte[] data = NetworkTypes.SerializeCustomObject(ev);
            if (Matchmaking.Transmit.SendPacket(targetId, data) == false)
            {
                Log.Error("Failed to send message to: {0}, msg: {1}", targetId, ev);
                return false;
            }

            return true;
        }

        public override bool SendMessage(RaldeRa.ArmelloEngine.NetworkMessageData ev)
        {
            if (ev == null)
            {
                Trace("SendMessage: Invalid message");
                return false;
            }

            // don't process IfMaster messages if not master client
            if (ev.Targets == MessageTarget.IfMaster && Matchmaking.IsMasterClient == false)
            {
                return false;
            }

            // A relayed message arrives with its original sender's FromId, which is kept.
            if (ev.FromId == 0)
            {
                ev.FromId = Matchmaking.Player.Id;
            }

            // Stamped before the relay check, which never applies on the master; for example, the
            // master's third broadcast gets MasterId 3 unless the counter has been reset.
            if (Matchmaking.IsMasterClient && MessageTargetExtensions.IsBroadcastTarget(ev.Targets))
            {
                ev.MasterId = ++MasterBroadcastMessageId;
            }

            if (ev.Id == 0)
            {
                ev.Id = ++MessageId;
            }
            return SendMessagePacket(ev.Targets, ev);
        }

        protected virtual bool SendMessagePacket(MessageTarget targets, RaldeRa.ArmelloEngine.NetworkMessageData ev)
        {
            // On a client that is not master, a broadcast does not go to the wire directly: it
            // travels to the master as param1 of a RelayMessage, with the local player id as
            // param0, and true is returned without waiting.
            if (IsAutoRelayBroadcasts && Matchmaking.IsMasterClient == false && MessageTargetExtensions.IsBroadcastTarget(targets))
            {
                if (EnableSendReceiveTrace)
                {
                    TraceMessage("SendRelay", ev);
                }

                NetworkMessages.RelayMessage.SendToMaster(Matchmaking.Player.Id, ev);
                return true;
            }

            if (EnableSendReceiveTrace)
            {
                TraceMessage("Send", ev);
            }

            byte[] data = NetworkTypes.SerializeCustomObject(ev);
            // The sender id goes to the transport together with the targets.
            if (Matchmaking.Transmit.SendPacket(targets, ev.FromId, data) == false)
            {
                Log.Error("Failed to send message to targets: {0}, msg: {1}", targets, ev);
                return false;
            }

            return true;
        }

        protected void ReceivePacket(NetworkPlayerId fromId, byte[] data, int count)
        {
            object deserializedObject = NetworkTypes.DeserializeCustomObject(data, count);

            var message = deserializedObject as RaldeRa.ArmelloEngine.NetworkMessageData;
            if (message != null)
            {
                NetworkPlayer fromPlayer = Matchmaking.FindPlayerById(fromId);
                // Packets from players not found in the room are logged and dropped.
                if (fromPlayer == null)
                {
                    Log.Error("ReceivePacket: received a packet from unknown user: {0}", fromId);
                    return;
                }

                ReceiveMessage(fromPlayer, message);
            }
            else
            {
                Log.Error("Received message that was not of type NetworkMessageEvent from player {0}", fromId);
            }
        }

        protected virtual void ReceiveMessage(NetworkPlayer fromPlayer, RaldeRa.ArmelloEngine.NetworkMessageData ev)
        {
            // Ignore our own broadcast messages which go back to us, this is just a precaution
            if (ev.Targets == MessageTarget.Others && ev.FromId == Matchmaking.Player.Id)
            {
                return;
            }

            if (EnableSendReceiveTrace)
            {
                TraceMessageFrom("Receive", fromPlayer, ev);
            }

            ev.Dispatch();
        }

        private void OnRelayMessage(NetworkPlayerId fromId, RaldeRa.ArmelloEngine.NetworkMessageData ev)
        {
            NetworkPlayer fromPlayer = Matchmaking.FindPlayerById(fromId);
            if (fromPlayer == null)
            {
                return;
            }

            // Records the relayed message's Id as the sender's last one before it is re-sent.
            fromPlayer.LastMessageId = ev.Id;

            if (EnableSendReceiveTrace)
            {
                TraceMessageFrom("Receive Relay", fromPlayer, ev);
            }

            // On the master this stamps a MasterId and sends to the original targets, and the
            // preset FromId keeps the original sender.
            SendMessage(ev);
        }
    }
}
