/*
 * Runs the pre-match countdown inside a room; the master client decides whether the room launches,
 * cancels or expires. Enter(time) announces the start and begins a coroutine. That coroutine waits
 * until this client is master, then broadcasts the remaining seconds to all clients about once a
 * second. At zero, the master decides from whether the room is public, full and all ready. Network
 * messages drive every client. Launch moves to player selection. Cancel returns to InRoomState or
 * rejoins a random room. Expired sends unready players to a new private room and ready ones back
 * to random matchmaking.
 */
using System.Collections;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CountdownState : AbstractInRoomState
    {
        /// <summary>
        /// Set when launch is sent, so neither SendCountdownLaunch nor CheckChanges sends it a
        /// second time. Reset on every StateEnter.
        /// </summary>
        private bool countdownLaunched;

        public int CountdownRemaining { get; private set; }

        public CountdownState() { }

        /// <summary>
        /// CountdownRemaining shows the full time until the coroutine's first tick replaces it with
        /// a measured value.
        /// </summary>
        public void Enter(int time)
        {
            Enter();

            IMessage<MultiplayerController.Message.CountdownStart>.Send(LogTag.Matchmaking);

            CountdownRemaining = time;
            StartCoroutine(CountdownCoroutine(time));
        }

        public override void StateEnter()
        {
            base.StateEnter();

            countdownLaunched = false;

            IMessage<MultiplayerController.Message.PlayerLeft, NetworkPlayer>.Register(MessageRegister, OnPlayerLeft);
            IMessage<MultiplayerController.Message.PlayerChanged, NetworkPlayer>.Register(MessageRegister, OnPlayerChanged);
            IMessage<MultiplayerController.Message.RoomChanged>.Register(MessageRegister, OnRoomChanged);

            IMessage<NetworkMessages.CountdownTick, int>.Register(MessageRegister, OnCountdownTick);
            IMessage<NetworkMessages.CountdownCancel>.Register(MessageRegister, OnCountdownCancel);
            IMessage<NetworkMessages.CountdownExpired>.Register(MessageRegister, OnCountdownExpired);
            IMessage<NetworkMessages.CountdownLaunch>.Register(MessageRegister, OnCountdownLaunch);

            // Public rooms are closed and hidden for as long as the countdown runs. Private rooms
            // keep their current settings.
            if (Controller.IsPublic)
            {
                Matchmaking.Room.IsOpen = false;
                Matchmaking.Room.IsVisible = false;
            }
        }

        public override void StateExit()
        {
            IMessage<MultiplayerController.Message.CountdownStop>.Send(LogTag.Matchmaking);

            // Stops the countdown coroutine, so ticks are no longer broadcast once the state has
            // exited.
            StopAllCoroutines();

            CountdownRemaining = 0;

            base.StateExit();
        }

        /// <summary>
        /// The clock starts only after this client becomes master, so time spent waiting for that
        /// role does not count. Example: with time 10, after 2.3 real seconds CeilToInt(7.7) gives
        /// 8. The value reaches 0 once the elapsed time is at least 10; expiry then runs once and
        /// the loop ends. realtimeSinceStartup ignores Time.timeScale.
        /// </summary>
        private IEnumerator CountdownCoroutine(float time)
        {
            // Wait until we're assigned the master client before starting the countdown in earnest.
            while (!Controller.IsMasterClient)
            {
                yield return null;
            }

            float openedTime = Time.realtimeSinceStartup;
            while (true)
            {
                float timeSince = Time.realtimeSinceStartup - openedTime;
                CountdownRemaining = Mathf.CeilToInt(time - timeSince);

                NetworkMessage<NetworkMessages.CountdownTick, int>.SendToAll(CountdownRemaining);

                if (CountdownRemaining <= 0)
                {
                    CountdownExpire();
                    break;
                }

                yield return StartCoroutine(Coroutines.WaitForRealSeconds(1f));
            }
        }

        /// <summary>
        /// Every client then rebroadcasts the count locally, the master included.
        /// </summary>
        private void OnCountdownTick(int count)
        {
            // Master client already has updated.
            if (!IsMasterClient)
            {
                CountdownRemaining = count;
            }

            IMessage<MultiplayerController.Message.CountdownTick, int>.Send(count, LogTag.Matchmaking);
        }

        /// <summary>
        /// A public room always expires at zero, whatever the readiness. A private room launches
        /// only if it is full and every player is ready; otherwise it cancels. Example: a private
        /// room with 3 of 4 seats filled cancels.
        /// </summary>
        private void CountdownExpire()
        {
            if (!Controller.IsMasterClient)
            {
                return;
            }

            if (Controller.IsPublic)
            {
                SendCountdownExpired();
            }
            else if (Controller.IsRoomFull && Controller.Players.IsAllPlayersReady())
            {
                SendCountdownLaunch();
            }
            else
            {
                SendCountdownCancel();
            }
        }

        /// <summary>
        /// Any departure cancels the countdown. The master broadcasts the cancel, and every client
        /// also runs the cancel handler locally right away, without waiting for the message.
        /// </summary>
        private void OnPlayerLeft(NetworkPlayer player)
        {
            if (Controller.IsMasterClient)
            {
                SendCountdownCancel();
            }

            OnCountdownCancel();
        }

        private void OnPlayerChanged(NetworkPlayer player)
        {
            CheckChanges();
        }

        private void OnRoomChanged()
        {
            CheckChanges();
        }

        /// <summary>
        /// Runs on the master only, until launch. In a public room, a change that leaves it full
        /// with everyone ready launches before expiry. In a private room, a change that leaves it
        /// not full or with someone unready cancels.
        /// </summary>
        private void CheckChanges()
        {
            if (!Controller.IsMasterClient)
            {
                return;
            }

            if (countdownLaunched)
            {
                return;
            }

            if (Controller.IsPublic)
            {
                if (Controller.IsRoomFull && Controller.Players.IsAllPlayersReady())
                {
                    SendCountdownLaunch();
                }
            }
            else
            {
                if (!Controller.IsRoomFull || !Controller.Players.IsAllPlayersReady())
                {
                    SendCountdownCancel();
                }
            }
        }

        public void SendCountdownCancel()
        {
            NetworkMessage<NetworkMessages.CountdownCancel>.SendIfMaster();
        }

        /// <summary>
        /// Acts only while this component is enabled. It first clears the local player's ready
        /// flag. A public room then goes back to random matchmaking, and a private room returns to
        /// InRoomState.
        /// </summary>
        private void OnCountdownCancel()
        {
            Trace("OnCountdownCancel: Received");

            if (enabled)
            {
                Matchmaking.Player.IsReady = false;

                if (Controller.IsPublic)
                {
                    Controller.JoinRandomRoom();
                }
                else
                {
                    Controller.StateMachine.ChangeState<InRoomState>();
                }
            }
        }

        public void SendCountdownExpired()
        {
            NetworkMessage<NetworkMessages.CountdownExpired>.SendIfMaster();
        }

        /// <summary>
        /// Only public rooms react to expiry. An unready player is told they were kicked and moved
        /// to a new private room. A ready player has readiness cleared and joins another random
        /// room.
        /// </summary>
        private void OnCountdownExpired()
        {
            Trace("OnCountdownExpired: Received");

            if (enabled && Controller.IsPublic)
            {
                if (!Matchmaking.Player.IsReady)
                {
                    IMessage<MultiplayerController.Message.CountdownKicked>.Send(LogTag.Matchmaking);
                    Controller.CreatePrivateRoom();
                }
                else
                {
                    Matchmaking.Player.IsReady = false;
                    Controller.JoinRandomRoom();
                }
            }
        }

        public void SendCountdownLaunch()
        {
            if (countdownLaunched)
            {
                return;
            }

            countdownLaunched = true;

            NetworkMessage<NetworkMessages.CountdownLaunch>.SendIfMaster();
        }

        private void OnCountdownLaunch()
        {
            if (enabled)
            {
                Trace("OnCountdownLaunch: Received");
                Controller.StateMachine.ChangeState<InPlayerSelectionState>();
            }
        }

        /// <summary>
        /// Network message types used between clients. CountdownTick carries the remaining seconds
        /// as an int.
        /// </summary>
        protected class NetworkMessages
        {
            public class CountdownTick : NetworkMessage<CountdownTick, int> { }
            public class CountdownCancel : NetworkMessage<CountdownCancel> { }
            public class CountdownExpired : NetworkMessage<CountdownExpired> { }
            public class CountdownLaunch : NetworkMessage<CountdownLaunch> { }
        }
    }
}
