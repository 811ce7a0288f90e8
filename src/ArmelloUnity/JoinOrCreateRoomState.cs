/*
 * Joins a named room, creating it if needed, on the primary backend and, when present, the
 * secondary backend at the same time. Enter starts the driving coroutine, which waits for both
 * branches and then calls Done. Because the room name is known up front, both branches use it
 * directly instead of waiting on each other.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class JoinOrCreateRoomState : AbstractJoinRoomState
    {
        public JoinOrCreateRoomState()
        {
        }

        public void Enter(string roomName)
        {
            Enter();
            
            StartCoroutine(JoinOrCreateRoomCoroutine(roomName));
        }

        public override void StateEnter()
        {
            base.StateEnter();
        }

        public override void StateExit()
        {
            base.StateExit();
        }

        private IEnumerator JoinOrCreateRoomCoroutine(string roomName)
        {
            Trace("JoinOrCreateRoomCoroutine: create or join room {0}", roomName);
            
            Coroutine primaryCoroutine = StartCoroutine(JoinOrCreateRoomCoroutinePrimary(roomName));

            Coroutine secondaryCoroutine = null;
            
            if (MatchmakingSecondary != null)
            {
                secondaryCoroutine = StartCoroutine(JoinOrCreateRoomCoroutineSecondary(roomName));
            }

            // Yielding a Coroutine waits for it to finish. When the secondary is null, the second
            // yield just waits one frame.
            yield return primaryCoroutine;
            yield return secondaryCoroutine;

            Done();
        }

        protected IEnumerator JoinOrCreateRoomCoroutinePrimary(string roomName)
        {
            yield return StartCoroutine(Matchmaking.PrepareForRoom());

            // The primary room's visibility follows Controller.IsPublic, and the same value is
            // recorded on the local player before the join call.
            bool isPublic = Controller.IsPublic;
            int maxPlayers = 4;
            Matchmaking.Player.IsJoinedPublic = isPublic;
            if (!Matchmaking.JoinOrCreateRoom(roomName, maxPlayers, isPublic))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }
            
            // Polls once per frame until the backend reports being in the room; the same wait ends
            // each branch.
            while (!Matchmaking.IsInRoom)
            {
                yield return null;
            }
        }

        protected IEnumerator JoinOrCreateRoomCoroutineSecondary(string roomName)
        {
            yield return StartCoroutine(MatchmakingSecondary.PrepareForRoom());
            
            int maxPlayers = 4;
            // The secondary room is always requested with the third argument true and capacity 4,
            // whatever Controller.IsPublic says.
            if (!MatchmakingSecondary.JoinOrCreateRoom(roomName, maxPlayers, true))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }
            
            while (!MatchmakingSecondary.IsInRoom)
            {
                yield return null;
            }
        }

        protected override void OnCreatedRoom()
        {
            base.OnCreatedRoom();
        }
        protected override void OnJoinedRoom()
        {
            base.OnJoinedRoom();
        }
    }
}
