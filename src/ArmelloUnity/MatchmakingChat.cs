/*
 * Keeps the lobby chat: a local backlog of sender and message pairs, an event raised for each
 * added entry, and a network message that carries chat. Outgoing chat is broadcast with the local
 * player's name. Incoming chat is turned into localized text, added to the backlog, and
 * re-announced as a local MatchmakingMessageSent message. Joining a room adds an entered-the-room
 * line with an empty sender.
 */
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class MatchmakingChat : NetworkBehaviour
    {
        public delegate void MatchmakingChatUpdated(string sender, string message);

        public event MatchmakingChatUpdated OnMatchmakingChatUpdated;

        public List<MatchmakingChatItem> MatchmakingChatBacklog { get; set; }

        protected override void Awake()
        {
            base.Awake();

            MatchmakingChatBacklog = new List<MatchmakingChatItem>();
            Matchmaking.JoinedRoom += this.OnJoinedRoom;
            
            // The backlog is created first, so it exists before either the joined-room handler or
            // this chat handler can run.
            IMessage<NetworkMessages.MatchmakingChatMessage, string, ChatMessage>.Add(OnMatchmakingChatMessage);
        }

        /// <summary>
        /// Clears all cached messages.
        /// </summary>
        public void Clear()
        {
            // This only empties the backlog; no update event is raised.
            MatchmakingChatBacklog.Clear();
        }

        private void OnJoinedRoom()
        {
            AddLocalMessage(string.Empty, StringTable.Strings.MP_MSG_LOBBY_ENTERED_THE_ROOM);
        }

        public void AddLocalMessage(string sender, string message)
        {
            MatchmakingChatBacklog.Add(new MatchmakingChatItem {Sender = sender, Message = message});
            
            if (OnMatchmakingChatUpdated != null)
            {
                OnMatchmakingChatUpdated(sender, message);
            }
        }

        public void RPCMatchmakingChatMessage(ChatMessage message)
        {
            NetworkMessages.MatchmakingChatMessage.SendToAll(Matchmaking.Player.Name, message);
        }

        private void OnMatchmakingChatMessage(string sender, ChatMessage message)
        {
            var messageKeyString = ChatMessageCenter.GetStringKeyForMessage(message);
            
            // The text variant for the message key is used as a format string, with the sender
            // passed as argument {0}.
            string localizedMessage = string.Format(MonoBehaviourSingleton<StringTable>.Instance.GetRandomTextVariant(messageKeyString), sender);

            AddLocalMessage(sender, localizedMessage);
            
            // Send a message.
            IMessage<Message.MatchmakingMessageSent, string, ChatMessage>.Send(sender, message, LogTag.Matchmaking);
        }

        public class Message
        {
            /// <summary>
            /// These message types are empty: the nested class itself is the type argument that
            /// identifies the message.
            /// </summary>
            public class MatchmakingMessageSent :
                IMessage<MatchmakingMessageSent, string, ChatMessage>
            {
            }
        }

        protected class NetworkMessages
        {
            public class MatchmakingChatMessage :
                NetworkMessage<NetworkMessages.MatchmakingChatMessage, string, ChatMessage>
            {
            }
        }
    }
}
