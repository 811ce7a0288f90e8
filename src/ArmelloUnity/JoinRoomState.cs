/*
 * Joins an existing room by name on the primary backend and, when present, on the secondary
 * backend at the same time, then calls Done once both branches end. Enter starts the work;
 * StateEnter and StateExit only defer to the base class. A branch whose join call fails
 * disconnects with the room-join error and stops.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class JoinRoomState : AbstractJoinRoomState
    {
        public JoinRoomState()
        {
        }

        public void Enter(string roomName, MultiplayerController.JoinAs joinAs)
        {
            Enter();
            
            StartCoroutine(JoinRoomCoroutine(roomName, joinAs));
        }

        public override void StateEnter()
        {
            base.StateEnter();
        }

        public override void StateExit()
        {
            base.StateExit();
                        
        }

        private IEnumerator JoinRoomCoroutine(string roomName, MultiplayerController.JoinAs joinAs)
        {
            Trace("JoinRoomCoroutine: Joining room with name: {0}", roomName);

            Coroutine primaryCoroutine = StartCoroutine(JoinRoomCoroutinePrimary(roomName, joinAs));

            Coroutine secondaryCoroutine = null;
            
            if (MatchmakingSecondary != null)
            {
                secondaryCoroutine = StartCoroutine(JoinRoomCoroutineSecondary(roomName));
            }

            // Yielding a Coroutine waits for it to end. A null secondary makes the second yield
            // wait one frame.
            yield return primaryCoroutine;
            yield return secondaryCoroutine;

            Done();
        }

        private IEnumerator JoinRoomCoroutinePrimary(string roomName, MultiplayerController.JoinAs joinAs)
        {
            yield return StartCoroutine(Matchmaking.PrepareForRoom());
            // The local player counts as publicly joined for every join kind except Friend, and
            // this is set before the join call.
            Matchmaking.Player.IsJoinedPublic = joinAs != MultiplayerController.JoinAs.Friend;
            
            if (!Matchmaking.JoinRoom(roomName))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }
            
            while (!Matchmaking.IsInRoom)
            {
                yield return null;
            }
        }

        private IEnumerator JoinRoomCoroutineSecondary(string roomName)
        {
            yield return StartCoroutine(MatchmakingSecondary.PrepareForRoom());
            
            // The secondary joins with the same name directly, without waiting for the primary,
            // because the caller supplies the name.
            if (!MatchmakingSecondary.JoinRoom(roomName))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }
            
            while (!MatchmakingSecondary.IsInRoom)
            {
                yield return null;
            }
        }
    }
}
