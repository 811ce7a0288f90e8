using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using static RaldeRa.UnityCommon.StringTable;
using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Handles forwarding of messages from the master, to and from any new client that is in process of joining the game.
    /// So as to not confuse this new client, we must pause the master processing while we forward the messages from the
    /// master client.
    /// (New clients start with no prior game state and must apply all messages since the last game data from the master).
    /// </summary>
    public class NetworkServiceMessageCacheMaster : NetworkService
    {
        #region Public Types ======================================================

        /// <summary>
        /// A new client has joined and requests for this caching master client
        /// to forward all preceding messages (since it last connected)
        /// </summary>
        private class NetworkMessages
        {
            /// <summary>
            /// The int is the requester's last applied master message id. Cached messages above it
            /// are forwarded.
            /// </summary>
            public class RequestForwardMasterMessages :
                NetworkMessage<RequestForwardMasterMessages, NetworkPlayerId, int> { }

            public class ForwardMasterMessages :
                NetworkMessage<ForwardMasterMessages, NetworkPlayerId, NetworkMessageData> { }

            /// <summary>
            /// The int is the sender's last master message id once forwarding ends. The requester
            /// compares it against its own cache.
            /// </summary>
            public class ForwardMasterMessagesComplete :
                NetworkMessage<ForwardMasterMessagesComplete, NetworkPlayerId, int> { }

            public class ResendMasterMessage :
                NetworkMessage<ResendMasterMessage, NetworkPlayerId, NetworkMessageData> { }

            /// <summary>
            /// The int is the master's cached message id, which becomes the recipient's
            /// LastMasterMessageId.
            /// </summary>
            public class ResendMasterMessagesComplete :
                NetworkMessage<ResendMasterMessagesComplete, NetworkPlayerId, int> { }


            public class ResumeMasterProcessing : NetworkMessage<ResumeMasterProcessing> { }
        }

        #endregion

        #region Public Data =======================================================

        // Enable message trace
        public static bool EnableMessageTrace = true;

        // Event to call once we have forwarded all messages
        public event System.Action RequestForwardMasterMessageComplete;

        // The last cached message
        public int CachedMasterMessageId
        {
            get
            {
                // The cache is kept in ascending master id order, so the last entry holds the
                // highest id. An empty cache reports 0, which is also the id that
                // CacheReceiveMessage treats as outside the ordering.
                return (_cacheMasterMessages.Count == 0) ?
                    0 : _cacheMasterMessages[_cacheMasterMessages.Count - 1].MasterId;
            }
        }

        // Return whether the local client has requested forwarding of master messages
        public bool IsPendingForward { get; set; }
        public bool IsPaused { get; set; }
        #endregion

        #region Private Data ======================================================

        // Last messages sent by the master client, used when new clients request for master messages be forwarded
        private List<NetworkMessageData> _cacheMasterMessages = new List<NetworkMessageData>();
        /// <summary>
        /// These are peers that have not yet answered a forward request. Entries are removed only
        /// in OnForwardMasterMessagesComplete.
        /// </summary>
        private List<NetworkPlayer> _forwardPendingPeers = new List<NetworkPlayer>();
        #endregion

        #region MonoBehaviour Implementation ======================================

        protected override void Awake()
        {
            // Always call base's Awake - sets static NetworkService.Instance
            base.Awake();

            // We are a player joining the game. We wait for all messages to be forwarded and applied
            IMessage<NetworkMessages.RequestForwardMasterMessages, NetworkPlayerId, int>
                .Add(OnRequestForwardMasterMessages);

            // We are a player joining the game. We want all master messages to be forwarded to us
            IMessage<NetworkMessages.ForwardMasterMessages, NetworkPlayerId, NetworkMessageData>
                .Add(OnForwardMasterMessage);

            // We are a player joining the game and we wait for all messages to be forwarded 
            IMessage<NetworkMessages.ForwardMasterMessagesComplete, NetworkPlayerId, int>
                .Add(OnForwardMasterMessagesComplete);

            // Listening for resend messages
            IMessage<NetworkMessages.ResendMasterMessage, NetworkPlayerId, NetworkMessageData>
                .Add(OnResendMasterMessage);

            // Message for when resending master messages has completed
            IMessage<NetworkMessages.ResendMasterMessagesComplete, NetworkPlayerId, int>
                .Add(OnResendMasterMessagesComplete);

            // A message to resume processing of messages from the master
            IMessage<NetworkMessages.ResumeMasterProcessing>
                .Add(OnResumeMasterProcessing);

            // storage data needs to be cleaned out every time we enter or leave a room to prevent memory retention     
            Matchmaking.JoinedRoom += OnJoinedRoom;
            Matchmaking.LeftRoom += OnLeftRoom;
            // Clears any stale last master id before the first room event.
            ResetCache();
        }

        // Empty the cache
        void OnJoinedRoom()
        {
            ResetCache();
        }
        void OnLeftRoom()
        {
            ResetCache();
        }

        // Called once per frame
        protected void Update()
        {
            // Check if there is a pending request to forward messages
            if (Matchmaking.IsMasterClient &&
               IsPendingForward &&
               IsRequestForwardMasterMessagesComplete())
            {
                IsPendingForward = false;
                // The flag is cleared before the event is raised, so the completion event fires
                // once per request.
                OnRequestForwardMasterMessageComplete();
            }
        }
        #endregion

        #region Forwarding Master Messages ========================================
        // Send a request to forward master messages to the other clients
        public void RequestForwardMasterMessages()
        {
            // We need to be connected to a master client
            if (Matchmaking.Room == null)
                return;

            // Tack the peers that we need to wait for

            TraceShort(string.Empty);
            // The flag is set before the request is sent. Update therefore only sees completion
            // after every peer listed here has replied.
            TraceShort(">>> RequestForwardMasterMessages >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");

            TraceShort("    For master messages after: @{0}", Matchmaking.Player.LastMasterMessageId);
            TraceShort(string.Empty);

            // Set a flag, because forwarding will happen in the next loop (don't want to detect it immediate)
            IsPendingForward = true;

            // Disable pathway from this client to the other clients. Until we receive confirmation that messages are forwarded
            // we do not want to sent messages to this client
            foreach (var peer in Matchmaking.Peers)
                _forwardPendingPeers.Add(peer);

            // Send request to the other clients
            NetworkMessages.RequestForwardMasterMessages.SendTo(MessageTarget.Others, Matchmaking.Player.Id,
                Matchmaking.Player.LastMasterMessageId);
        }

        // Forward a request to forward master messages from the master client
        void OnRequestForwardMasterMessages(NetworkPlayerId fromId, int afterMasterMessageId)
        {
            // Peers should all be known to us (added in attach scene process)
            var fromPlayer = Matchmaking.FindPlayerById(fromId);
            if (fromPlayer == null)
                return;

            TraceShort(string.Empty);
            TraceShort(">>> OnRequestForwardMasterMessages >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            TraceShort("    From: {0}", fromPlayer);
            TraceShort("    Forwarding master messages after: @{0}, to @{1}",
                afterMasterMessageId, CachedMasterMessageId);

            // This could be bad - if this client is really far ahead of the cached master messages
            // We shouldn't create new messages that are far ahead of the last things we rendered here.
            if (CachedMasterMessageId < afterMasterMessageId)
                TraceShort("    (Nothing will be sent as this client is behind the new masters cache)");
            TraceShort(string.Empty);

            // The assertion expects the local last master id to match the newest cached entry. The
            // complete message sends LastMasterMessageId, so the two ids must agree for the
            // requester's check to pass.
            Log.Assert(Matchmaking.Player.LastMasterMessageId == CachedMasterMessageId);
            // Only cached messages with an id above the requester's are forwarded, in cache order.
            // If the cache was purged past that point, the older messages are not sent.
            foreach (var ev in _cacheMasterMessages)
            {
                // Skip all master messages before afterMasterMessageId + 1
                if (ev.MasterId <= afterMasterMessageId)
                    continue;

                if (EnableMessageTrace)
                    TraceMessageTo("Forward", fromPlayer, ev);

                // Forward the message to the requesting player (no need to call ev.Dispatch)
                NetworkMessages.ForwardMasterMessages.SendTo(fromId, Matchmaking.Player.Id, ev);
            }

            TraceShort(string.Empty);
            TraceShort(">>> Complete: OnRequestForwardMasterMessages >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            TraceShort("    Last master message forwarded: @{0}", Matchmaking.Player.LastMasterMessageId);
            TraceShort(string.Empty);
            // Send a message to the player saying that messages have been forwarded.

            NetworkMessages.ForwardMasterMessagesComplete.SendTo(fromId, Matchmaking.Player.Id, 
                Matchmaking.Player.LastMasterMessageId);
        }

        void OnForwardMasterMessage(NetworkPlayerId fromId, NetworkMessageData ev)
        {
            // Peers should all be known to us (added in attach scene process)
            var fromPlayer = Matchmaking.FindPlayerById(fromId);
            if (fromPlayer == null)
                return;

            if (EnableMessageTrace)
                TraceMessageFrom("Forward Received", fromPlayer, ev);

            // Handle the incoming message as if it came from the master client
            // But do not forward to others since this is already going to the right place
            if (CacheReceiveMessage(fromPlayer, ev, true))
                ev.Dispatch();
        }

        void OnForwardMasterMessagesComplete(NetworkPlayerId fromId, int lastMasterMessageId)
        {
            // Peers should all be known to us (added in attach scene process)
            var fromPlayer = Matchmaking.FindPlayerById(fromId);
            if (fromPlayer == null)
                return;

            TraceShort(string.Empty);
            TraceShort(">>> OnForwardMasterMessagesComplete >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            TraceShort("    From: {0}", fromPlayer);
            TraceShort("    Last master msg Id locally: @{0}, received: @{1}", CachedMasterMessageId, lastMasterMessageId);
            if (lastMasterMessageId < CachedMasterMessageId)
                TraceShort("    (the remote client is behind the local cache)");
            TraceShort(string.Empty);

            // The requester adopts the replying peer's last id as both its known and its confirmed
            // position.
            fromPlayer.LastMasterMessageId = lastMasterMessageId;
            fromPlayer.LastConfirmedMasterMessageId = lastMasterMessageId;

            // Reset the group path
            _forwardPendingPeers.Remove(fromPlayer);

            // Did we miss messages? This should not happen
            if (lastMasterMessageId > CachedMasterMessageId)
            {
                // The peer reports a master id above anything cached here, which means messages
                // between the two ids never arrived. The whole connection is dropped rather than
                // continuing out of order.
                Log.Error("Missing forwarded messages. Sent by {0}, expected Id {1}, received {2}",
                    fromPlayer, CachedMasterMessageId, lastMasterMessageId);

                // Disconnect client when encountering an error
                Matchmaking.DisconnectWithError(Strings.MP_MSG_CONNECT_FAIL);
                return;
            }
        }
        // Find out if all peers have sent messages back confirming that messages are forwarded to them
        public bool IsRequestForwardMasterMessagesComplete()
        {
            // Returns false whenever no request is outstanding, so Update never raises the
            // completion event unprompted.
            if (IsPendingForward == false)
                return false;

            // We have got messages from all peers
            if (_forwardPendingPeers.Count == 0)
                return true;

            // Check the remaining players - they are still in the list
            foreach (var peer in Matchmaking.Peers)
            {
                // Pending peers that have since left the room are no longer in Peers. They are
                // ignored, so a departed peer does not block completion.
                if (_forwardPendingPeers.Contains(peer))
                    return false;
            }
            return true;
        }
        #endregion

        #region Resending Master Messages =========================================
        // Resend all master messages from the cache to any client that is behind the masters cache
        // This is still depreciated somewhat, since we should be catching clients up
        // to these last messages now that the master client has pulled to a stop (has no messages outstanding)
        public void ResendMasterMessages()
        {
            // Ensure all clients are unpaused
            SendResumeMasterProcessing();

            // Goes through the cache, and resend the messages to each out of sync client
            TraceShort(string.Empty);
            TraceShort(">>> ResendMasterMessages >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            TraceShort("    Bring all peers up to master msg Id: @{0}", CachedMasterMessageId);
            TraceShort(string.Empty);

            // Every player is iterated, the local one included. A message is resent only when its
            // id is above that player's last known master id.
            foreach (var player in Matchmaking.Players)
            {
                TraceShort(string.Empty);
                TraceShort("    >>> ResendMasterMessages For Player {0}", player);
                TraceShort("        Sending after master msg Id: @{0}, To: @{1}",
                    player.LastMasterMessageId, CachedMasterMessageId);
                TraceShort(string.Empty);

                foreach (var ev in _cacheMasterMessages)
                {
                    // Skip messages before playerLastMessageId + 1
                    if (ev.MasterId <= player.LastMasterMessageId)
                        continue;

                    // Drop messages from the master client to others and back again (no need to resend)
                    if (ev.Targets == MessageTarget.Others && ev.FromId == player.Id)
                    {
                        if (EnableMessageTrace)
                            TraceMessageTo("Skip Relay", player, ev);
                        continue;
                    }

                    if (EnableMessageTrace)
                        TraceMessageTo("Resend", player, ev);

                    NetworkMessages.ResendMasterMessage.SendTo(player.Id, Matchmaking.Player.Id, ev);
                }
                TraceShort(string.Empty);
                TraceShort("    >>> Complete: ResendMasterMessages For Player {0}", player);
                TraceShort(string.Empty);

                // Send a synchronization message between master client and this client
                // This tells the client to synchronize the master id, after all the resend messages
                NetworkMessages.ResendMasterMessagesComplete.SendTo(player.Id, Matchmaking.Player.Id, CachedMasterMessageId);
            }

            // Cache is clean for further requests (except for broadcast Relay messages)
            PurgeCache();

            TraceShort(string.Empty);
            TraceShort(">>> Complete: ResendMasterMessages >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            TraceShort(string.Empty);
        }

        // Received a missed master message (this is handled in the same way as the Forward messages above)
        void OnResendMasterMessage(NetworkPlayerId fromId, NetworkMessageData ev)
        {
            // Peers should all be known to us (added in attach scene process)
            var fromPlayer = Matchmaking.FindPlayerById(fromId);
            if (fromPlayer == null)
                return;

            if (EnableMessageTrace)
                TraceMessageFrom("Resend Receive", fromPlayer, ev);

            // Handle the incoming message as if it came from the master client
            if (CacheReceiveMessage(fromPlayer, ev, true))
                ev.Dispatch();
        }

        // All master messages were resent, adjust to new masters cache
        void OnResendMasterMessagesComplete(NetworkPlayerId fromId, int lastAuthorityMessageId)
        {
            // Peers should all be known to us (added in attach scene process)
            var fromPlayer = Matchmaking.FindPlayerById(fromId);
            if (fromPlayer == null)
                return;

            TraceShort(string.Empty);
            TraceShort(">>> OnResendMasterMessagesComplete >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            TraceShort("    From master: {0}", fromPlayer);
            TraceShort("    Last master msg Id was: @{0}, is now @{1}", 
                Matchmaking.Player.LastMasterMessageId, lastAuthorityMessageId);
            TraceShort("    Last cached master msg Id is: @{0}", 
                CachedMasterMessageId);
            TraceShort(string.Empty);

            // Store the id of the latest resent master message
            Matchmaking.Player.LastMasterMessageId = lastAuthorityMessageId;
        }
        #endregion

        #region General Cache Methods =============================================

        // Cache and set the latest MasterMessageId as it goes through (the MasterMessageId is set by the master client)
        public bool CacheReceiveMessage(
            NetworkPlayer fromPlayer, 
            NetworkMessageData ev, 
            bool ignorePause = false)
        {
            // Discard LateUpdates
            if (ignorePause == false && IsPaused && ev.Targets.IsBroadcastTarget())
                return false;

            // Special case this message: Although it comes from the master client, it does not have a
            // master message id, because it doesnt go through the master client to all the others.
            // So not part of the universal order, but can still be treated as a master message
            if (ev.MasterId == 0)
                return true;

            // Check if this is a message that should go through the master client
            if (ev.Targets.IsBroadcastTarget() == false)
                return true;

            // Skip message if already processed! Since we now can receive cached messages in any order (for momentum)
            if (ev.MasterId <= Matchmaking.Player.LastMasterMessageId)
            {
                // Duplicates and stale ids are dropped, so applying the same master message twice
                // is a no-op.
                TraceMessageFrom("Discard", fromPlayer, ev);
                return false;
            }

            // Are we recording this message - do not record ones from below (which include late master confirmations)
            // Late master confirmations are sent by NetworkMonoBehaviourExtrapolated.OnSyncData
            // The problem is this message comes from the master client, but has an older message id than this clients master cache
            // These late confirmations only serve to inform the remote client about what has been confirmed to their specific 
            // history order of messages
            if (fromPlayer.IsLocal == false)
            {
                // This is the actual caching of the message 
                if (EnableMessageTrace)
                    TraceMessageFrom("Cache", fromPlayer, ev);
                // Locally originated messages are not cached. Only messages received from other
                // players are added to the cache.
                _cacheMasterMessages.Add(ev);
            }

            // All masters messages pertain to various clients (MasterId is for all, the clients each have their own histories)
            Matchmaking.Player.LastMasterMessageId = ev.MasterId;

            // Assign the the last message id processed from this player
            // Calls to NetworkMessage<TMessage,..> when serializing the data will tie this message id to the Id field
            var fromClient = Matchmaking.FindPlayerById(ev.FromId);
            if (fromClient != null)
                fromClient.LastMessageId = ev.Id;

            // "Others" messages are created and dispatch in the sending client, don't dispatch them twice. Only forward the message.
            // In this case ignore doing a dispatch as this is the second time around
            if (ev.Targets == MessageTarget.Others && ev.FromId == Matchmaking.Player.Id)
                return false;
            
            return true;
        }
        // Clear the cache - when joining or leaving a room
        protected void ResetCache()
        {
            // Starting again from 0 lets the first master message after joining be accepted by the
            // duplicate check.
            Matchmaking.Player.LastMasterMessageId = 0;
            _cacheMasterMessages.Clear();
        }
        #endregion

        #region Processing Pausing And Resuming ===================================

        // Handle pausing (turned off as a safeguard)
        public void SendResumeMasterProcessing()
        {
            // Locally resume
            OnResumeMasterProcessing();

            // Tell the other clients to resume
            NetworkMessages.ResumeMasterProcessing.SendTo(MessageTarget.Others);
        }

        void OnResumeMasterProcessing()
        {
            TraceShort(string.Empty);
            TraceShort(">>> OnResumeProcessing >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            TraceShort(string.Empty);

            IsPaused = false;
        }
        #endregion

        #region Purging The Cache =================================================
        // Clear out messages in the cache that all clients have seen
        public void PurgeCache()
        {
            // Nothing to purge
            if (_cacheMasterMessages.Count <= 1)
                return;

            // First find the message id that we can clear up to
            // We want it high, as long as all clients have seen the higher message ids
            int cachedMasterMessageId = CachedMasterMessageId;

            // In more than a 2 player game, we only purge messages that everyone has seen
            // This is because if a 2nd remote player had a communication issue, purges would render the local client
            // unable to bring that other client, back up the same message id order
            if (Matchmaking.Room.NumPlayers > 2)
            {
                // With only two players, the confirmation check is skipped. Everything except the
                // newest entry may be purged.
                foreach (var player in Matchmaking.Peers)
                {
                    // The master and the local player are skipped because they do not lag behind
                    // the cache.
                    if (player.IsLocal || player.IsMaster)
                        continue;

                    // This peer has not confirmed as high cache, bring the message id back
                    if (cachedMasterMessageId > player.LastConfirmedMasterMessageId)
                        cachedMasterMessageId = player.LastConfirmedMasterMessageId;
                }
            }

            Trace("PurgeCache: Total messages={0}, Last Message={1}, Cleaning out up to={2}",
                _cacheMasterMessages.Count, CachedMasterMessageId, cachedMasterMessageId);

            // We reverse through the cache and remove old series of messages
            for (int i = _cacheMasterMessages.Count - 2; i >= 0; --i)
            {
                // The loop starts at Count - 2, so the newest message is never removed. It keeps
                // CachedMasterMessageId valid for later requests. For example, with ids 5, 6, 7, 8
                // and a purge limit of 6, ids 5 and 6 are removed and ids 7 and 8 stay.
                var message = _cacheMasterMessages[i];

                // Everyon has confirmed this message, can purge this and older messages
                if (message.MasterId <= cachedMasterMessageId)
                {
                    Trace("Cleaning out master message cache, to message id {0}", cachedMasterMessageId);
                    // Ids ascend through the list, so removing from the start up to this index
                    // removes only ids at or below the limit.
                    _cacheMasterMessages.RemoveRange(0, i + 1);
                    break;
                }
            }
        }
        #endregion

        // Raise event that we all all master messages have been forwarded to peers and self
        void OnRequestForwardMasterMessageComplete()
        {
            var handler = RequestForwardMasterMessageComplete;
            if (handler != null)
                handler();
        }
    }
}
