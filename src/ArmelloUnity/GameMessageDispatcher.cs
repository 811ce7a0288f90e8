/*
 * Routes engine messages: in single-player they go straight to local dispatch, otherwise they go
 * out through the network manager's messaging. Master-client status is read from matchmaking.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;


namespace RaldeRa.ArmelloUnity
{
    public class GameMessageDispatcher : IMessageDispatcher
    {
        public override bool IsMasterClient
        {
            get { return MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsMasterClient; }
        }

        public override void SendMessage(MessageTarget targets, MessageData msg)
        {
            // create the network message
            NetworkMessageData networkMessage = new NetworkMessageData(targets, msg);

            if (MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
            {
                // In single-player a message aimed only at Others has no recipient, so it is
                // dropped; every other target is dispatched locally.
                if (targets != MessageTarget.Others)
                {
                    networkMessage.Dispatch();
                }
            }
            else
            {
                MonoBehaviourSingleton<NetworkManager>.Instance.Messaging.SendMessage(networkMessage);
            }
        }
    }
}
