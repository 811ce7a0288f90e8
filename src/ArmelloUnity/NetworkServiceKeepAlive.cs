using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    // The service for keep alive messages.
    // If a client is no longer sending keep alive messages, it means that the client has timed out.
    public class NetworkServiceKeepAlive : NetworkService
    {
        // Amount of time to wait until sending the keep alive message.
        // Each client sends it's keep alive messages independently.
        const float KeepAliveDelay = 2f;

        // Timeout threshold, until we consider a peer timed out.
        const float KeepAliveTimeout = 4f;

        // Enable message tracing.
        public static bool EnableMessageTrace = true;

        // Send keep alive messages between each client and every other client.
        // Setting this to false will result in each client only sending a message to the master client.
        public static bool KeepAliveAllPeers = true;

        #region Private Data ======================================================

        // Used to create a delay to seconds before sending the first keep alive message.
        float accumulatedTime;

        #endregion

        #region Public Types ======================================================

        // Num connections still alive
        public int NumAlive
        {
            get
            {
                // Counts every entry in Matchmaking.Peers that has not been marked timed out. A
                // peer that never sent a keep alive still counts as alive until its timeout
                // elapses.
                var count = 0;
                foreach (var player in Matchmaking.Peers)
                {
                    if (!player.IsTimedOut)
                        ++count;
                }
                return count;
            }
        }

        // Num connections that have timed out
        public int NumTimedOut
        {
            get
            {
                // Counts peers flagged by KeepAliveTimedOut. The flag is cleared again as soon as
                // a keep alive from that peer arrives.
                var count = 0;
                foreach (var player in Matchmaking.Peers)
                {
                    if (player.IsTimedOut)
                        ++count;
                }
                return count;
            }
        }

        #endregion

        #region MonoBehaviour Implementation ======================================

        protected override void Awake()
        {
            base.Awake();

            // Keep alive messages are currently too numerous for the message log
            IMessageCommon<NetworkMessages.KeepAlive>.IsDispatchLoggingEnabled = false;
            // Both dispatch and network logging are switched off for this message type, because it
            // is sent every couple of seconds to every peer.
            IMessageCommon<NetworkMessages.KeepAlive>.IsNetworkLoggingEnabled = false;

            // We are only interested in if and when we receive the last confirmed master message id
            IMessage<NetworkMessages.KeepAlive, NetworkPlayerId, int, int>.Add(OnKeepAlive);
        }

        // Called every physics frame
        protected void FixedUpdate()
        {
            // Nothing is sent or timed until there is a room and a known master client.
            if (Matchmaking.IsInRoom == false)
                return;

            if (Matchmaking.MasterPlayer == null)
                return;

            // No need if only one person in the room
            if (Matchmaking.Room.NumPlayers > 1)
            {
                // Send out keep alive msg after every send delay
                accumulatedTime += Time.fixedDeltaTime;
                // The accumulator is reset to zero rather than reduced by the delay. Any overshoot
                // is lost, so with a 2 second delay the real interval is slightly over 2 seconds,
                // rounded up to the next fixed step.
                if (accumulatedTime > KeepAliveDelay)
                {
                    accumulatedTime = 0f;
                    KeepAlive();
                }

                // Tick forward keep alive time out for each player
                foreach (var player in Matchmaking.Players)
                {
                    // No need to keep track of ourself
                    if (player.IsLocal)
                        continue;

                    // If not sending keep alive to all peers, then only monitor keep alive from master client
                    if (KeepAliveAllPeers == false && Matchmaking.IsMasterClient == false && player.IsMaster == false)
                        continue;

                    // Tick forward stored keep alive time out
                    player.TimeSinceKeepAlive += Time.fixedDeltaTime;
                    // The timer is rewound after a timeout, so KeepAliveTimedOut fires again every
                    // 4 seconds while the peer stays silent. IsTimedOut stays true until
                    // OnKeepAlive clears it.
                    if (player.TimeSinceKeepAlive > KeepAliveTimeout)
                    {
                        player.TimeSinceKeepAlive = 0f;
                        KeepAliveTimedOut(player);
                    }
                }
            }
        }
        #endregion

        #region KeepAlive Sender ==================================================

        // Send keep alive messages:
        // If KeepAliveAllPeers is on (and for master client), then send to all peers
        // If KeepAliveAllPeers is off, then send keep alive messages only to master
        public void KeepAlive()
        {
            // Send keep alive message to each peer
            if (KeepAliveAllPeers || Matchmaking.IsMasterClient)
            {
                // The master always sends to every peer even when KeepAliveAllPeers is off.
                // Otherwise clients would stop hearing from it and their own timeout checks could
                // not be satisfied.
                foreach (var player in Matchmaking.Players)
                {
                    // No point sending to ourselves
                    if (player.IsLocal == false)
                    {
                        // The message includes the latest message id from the master
                        NetworkMessages.KeepAlive
                            .SendTo(player.Id, Matchmaking.Player.Id, 
                                    Matchmaking.Player.LastMasterMessageId,
                                    player.LastMessageId);
                    }
                }
            }
            // Send keep alive message to only the master client
            else if (Matchmaking.MasterPlayer != null)
            {
                // Each keep alive carries two ids: the last master message id this client applied,
                // and the last message id seen from the receiving player. The receiver stores both
                // as what this client has confirmed.
                NetworkMessages.KeepAlive
                    .SendToMaster(Matchmaking.Player.Id,
                                  Matchmaking.Player.LastMasterMessageId,
                                  Matchmaking.MasterPlayer.LastMessageId);
            }
        }

        // We are only interested in the latest message id confirmed by the keep alive
        void OnKeepAlive(NetworkPlayerId fromId, int latestAuthMessageId, int latestPeerMessageId)
        {
            var fromPlayer = Matchmaking.FindPlayerById(fromId);
            // Keep alives from players not in the local player list are ignored.
            if (fromPlayer == null)
                return;

            // Do not process own keep alive messages
            if (fromPlayer.IsLocal == false)
            {
                if (EnableMessageTrace)
                {
                    Trace("Received OnKeepAlive: From={0}, LastConfirmedMasterMessageId={1}, LastConfirmedMessageId={2}",
                        fromPlayer, latestAuthMessageId, latestPeerMessageId);
                }

                // Set what message has been confirmed by this client, so that
                // if there a failure, we can catch up the clients to this same point
                fromPlayer.LastConfirmedMasterMessageId = latestAuthMessageId;
                // These confirmed ids feed PurgeCache, which only drops master messages every peer
                // has confirmed.
                fromPlayer.LastConfirmedMessageId = latestPeerMessageId;

                // Client is keeping alive. Reset the time out tick forward accumulator for this client
                fromPlayer.TimeSinceKeepAlive = 0f;
                // Any received keep alive revives a player that had been marked timed out.
                fromPlayer.IsTimedOut = false;
            }
        }

        public void KeepAliveTimedOut(NetworkPlayer player)
        {
            player.IsTimedOut = true;
        }
        #endregion
        #region Network Messages ==================================================

        #pragma warning disable 0693 // Shadow type names

        // All derived NetworkMessages are nested within this static class; 
        // This is a convention only to avoid namespace clutter.
        private class NetworkMessages
        {
            /// <summary>
            /// The payload is the sender id, then the sender's last master message id, then the
            /// last message id it saw from the recipient.
            /// </summary>
            public class KeepAlive : NetworkMessage<KeepAlive, NetworkPlayerId, int, int> { }
        }
        #pragma warning restore 0693
        #endregion
    }
}
