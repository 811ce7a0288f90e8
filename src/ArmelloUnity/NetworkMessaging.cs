/*
 * Base for the messaging services: subclasses supply the transport through SendMessageTo and
 * SendMessage and report readiness. The two public helpers check a type id, wrap it with its
 * parameters into a NetworkMessageData and pass it on.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public abstract class NetworkMessaging : NetworkService
    {
        public abstract bool ReadyToProcess { get; }
        public abstract bool SendMessageTo(NetworkPlayerId target, RaldeRa.ArmelloEngine.NetworkMessageData messageEvent);
        public abstract bool SendMessage(RaldeRa.ArmelloEngine.NetworkMessageData messageEvent);

        protected NetworkMessaging()
        {
        }

        public bool SendMessageIdTo(NetworkPlayerId target, int typeId, params object[] parameters)
        {
            // A typeId of 0 is treated as invalid and refused with a trace and false.
            if (typeId == 0)
            {
                Trace("SendMessageId: Invalid typeId");
                return false;
            }

            // Targets is set to Others for direct sends; the recipient is chosen by the player id
            // alone.
            var msg = new RaldeRa.ArmelloEngine.NetworkMessageData(MessageTarget.Others, typeId, parameters);
            return SendMessageTo(target, msg);
        }

        public bool SendMessageId(MessageTarget targets, int typeId, params object[] parameters)
        {
            if (typeId == 0)
            {
                Trace("SendMessageId: Invalid typeId");
                return false;
            }

            // IfMaster on a client that is not master returns false silently, before any message
            // is built.
            if (targets == MessageTarget.IfMaster && Matchmaking.IsMasterClient == false)
            {
                return false;
            }

            var msg = new RaldeRa.ArmelloEngine.NetworkMessageData(targets, typeId, parameters);
            return SendMessage(msg);
        }
    }
}
