/*
 * Adds two caches to the simple messaging so broadcasts survive a change of master. Incoming
 * messages are dispatched only when the master cache accepts them, and outgoing ones reach the
 * wire only when the sent cache accepts them. When the master switches in a room with other
 * players, both caches pause. The new master then asks for forwarded messages, and on completion
 * it resumes the master id sequence, resends cached master messages and requests unforwarded sent
 * messages.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class NetworkMessagingBroadcast : NetworkMessagingSimple
    {
        private NetworkServiceMessageCacheMaster _cacheMaster;
        private NetworkServiceMessageCacheSent _cacheSent;
        /// <summary>
        /// Real-time deadline for the next purge; it starts at 0, so the first eligible frame
        /// purges at once.
        /// </summary>
        private float _nextPurge;

        public bool EnablePurgeCache = true;

        public override bool ReadyToProcess
        {
            get { return _cacheMaster.IsPaused == false && _cacheSent.IsPaused == false; }
        }

        public NetworkMessagingBroadcast()
        {
        }

        protected override void Awake()
        {
            base.Awake();

            // Forces broadcasts from a client that is not master through the master relay in the
            // base class.
            IsAutoRelayBroadcasts = true;

            _cacheMaster = gameObject.AddComponent<NetworkServiceMessageCacheMaster>();
            _cacheMaster.RequestForwardMasterMessageComplete += OnRequestForwardMasterMessageComplete;
            _cacheSent = gameObject.AddComponent<NetworkServiceMessageCacheSent>();
            Matchmaking.MasterPlayerSwitched += OnMasterPlayerSwitched;
        }

        protected override void ReceiveMessage(NetworkPlayer fromPlayer, RaldeRa.ArmelloEngine.NetworkMessageData ev)
        {
            if (EnableSendReceiveTrace)
            {
                TraceMessageFrom("Receive", fromPlayer, ev);
            }

            // A message the master cache rejects is not dispatched; unlike the base method, this
            // override does not check for the player's own Others messages.
            if (_cacheMaster.CacheReceiveMessage(fromPlayer, ev, false))
            {
                ev.Dispatch();
            }
        }

        protected override bool SendMessagePacket(MessageTarget targets, RaldeRa.ArmelloEngine.NetworkMessageData ev)
        {
            // When the sent cache refuses the message, nothing is sent but true is still returned.
            if (_cacheSent.CacheSentMessage(ev))
            {
                // no longer broadcast, send a packet to everyone (inc master) and let them distribute
                if (targets == MessageTarget.Others)
                {
                    targets = MessageTarget.All;
                }

                return base.SendMessagePacket(targets, ev);
            }

            return true;
        }

        protected void Update()
        {
            if (ReadyToProcess && Matchmaking.IsInRoom && EnablePurgeCache && Time.realtimeSinceStartup > _nextPurge)
            {
                // Five seconds of real time, so purging is not slowed by Time.timeScale.
                _nextPurge = Time.realtimeSinceStartup + 5;
                _cacheMaster.PurgeCache();
                _cacheSent.PurgeCache();
            }
        }

        private void OnMasterPlayerSwitched(NetworkPlayer oldMaster, NetworkPlayer newMaster)
        {
            TraceShort(string.Empty);
            TraceShort(">>> OnMasterPlayerSwitched >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            TraceShort("    From player {0} to {1}", oldMaster, newMaster);
            TraceShort(string.Empty);

            // A lone player keeps processing; only a room with other players pauses both caches.
            if (Matchmaking.Room.NumPlayers > 1)
            {
                TraceShort(">>> HALT BROADCAST MESSAGES >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
                TraceShort(string.Empty);
                PauseAllProcessing();

                if (Matchmaking.IsMasterClient)
                {
                    _cacheMaster.RequestForwardMasterMessages();
                }
            }
        }

        private void OnRequestForwardMasterMessageComplete()
        {
            // Continues master broadcast numbering from the cache's last id, so SendMessage's
            // pre-increment does not reuse an id.
            MasterBroadcastMessageId = _cacheMaster.CachedMasterMessageId;
            
            // send away any master messages we may have which the remaining clients do not know about
            _cacheMaster.ResendMasterMessages();

            // re-send any messages that have not been forwarded by master
            _cacheSent.RequestSentMessages();
        }

        private void PauseAllProcessing()
        {
            _cacheMaster.IsPaused = true;
            _cacheSent.IsPaused = true;
        }
    }
}
