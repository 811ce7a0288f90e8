/*
 * Routes chat messages to the local ChatMessageReceived message that listeners subscribe to. In
 * single player the sender posts that message directly. In multiplayer the chat is broadcast as a
 * network message, and the handler registered in Awake reposts each one it receives as the same
 * local message. MatchmakingChatItem is a plain holder for a sender name and message text.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class MatchmakingChatItem
    {
        public string Sender { get; set; }
        public string Message { get; set; }
    }

    public class PlayerChat : NetworkBehaviour
    {
        /// <summary>
        /// Registration happens after base.Awake, once for each component instance.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            // Send to UI
            NetworkMessages.PlayerChatMessage.Add(OnPlayerChatMessage);
        }

        public void DestroyGame()
        {
        }

        /// <summary>
        /// The sender is always the local player; targetId is passed through unchanged and defaults
        /// to Invalid.
        /// </summary>
        public void SendMessageToAll(ChatMessage message, PlayerId targetId = PlayerId.Invalid)
        {
            PlayerId senderId = Game.Instance.LocalPlayer.Info.Id;

            // Handle single player first
            if (MetaGame.Instance.IsSinglePlayer)
            {
                Message.ChatMessageReceived.Send(senderId, message, targetId, LogTag.NetworkGame);
            }
            else
            {
                NetworkMessages.PlayerChatMessage.SendToAll(senderId, message, targetId);
            }
        }

        /// <summary>
        /// Posts the same local message as the single-player path, so listeners handle both cases
        /// the same way.
        /// </summary>
        void OnPlayerChatMessage(PlayerId senderId, ChatMessage m, PlayerId targetId)
        {
            Message.ChatMessageReceived.Send(senderId, m, targetId, LogTag.NetworkGame);
        }

        #region Classes
        public class Message
        {
            /// <summary>
            /// The type parameters are sender id, chat message and target id, in the order the Send
            /// calls pass them.
            /// </summary>
            public class ChatMessageReceived : IMessage<ChatMessageReceived, PlayerId, ChatMessage, PlayerId> { }
        }

        protected class NetworkMessages
        {
            public class PlayerChatMessage : NetworkMessage<PlayerChatMessage, PlayerId, ChatMessage, PlayerId> { }
        }
        #endregion
    }
}
