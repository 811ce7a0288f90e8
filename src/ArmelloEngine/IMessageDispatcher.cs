/*
 * Declares the abstract send operation and master-client flag that dispatchers implement.
 */
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    public abstract class IMessageDispatcher
    {
        public abstract bool IsMasterClient { get; }
        public abstract void SendMessage(MessageTarget targets, MessageData msg);
    }
}
