/*
 * Joins a random room on the primary backend, mirrors it on the secondary backend if there is one,
 * and then calls Done. A random room's name is only known after the primary join, so the secondary
 * branch waits for the primary to be in a room and joins by that name. When a random join or a
 * plain join fails, the state falls back to creating a new public room through the controller.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class JoinRandomRoomState : AbstractJoinRoomState
    {
        public JoinRandomRoomState()
        {
        }

        public void Enter()
        {
            base.Enter();

            StartCoroutine(JoinRandomRoomCoroutine());
        }

        public override void StateEnter()
        {
            base.StateEnter();
        }

        public override void StateExit()
        {
            base.StateExit();
        }

        private IEnumerator JoinRandomRoomCoroutine()
        {
            Trace("JoinRoomCoroutine: Joining random room");

            Coroutine primaryCoroutine = StartCoroutine(JoinRandomRoomCoroutinePrimary());

            Coroutine secondaryCoroutine = null;
            
            if (MatchmakingSecondary != null)
            {
                secondaryCoroutine = StartCoroutine(JoinRandomRoomCoroutineSecondary());
            }

            // Both branches run concurrently, and these yields wait for each in turn. A null
            // secondary costs one frame.
            yield return primaryCoroutine;
            yield return secondaryCoroutine;

            Done();
        }

        protected IEnumerator JoinRandomRoomCoroutinePrimary()
        {
            yield return StartCoroutine(Matchmaking.PrepareForRoom());

            // A random join always counts as a public join for the local player.
            Matchmaking.Player.IsJoinedPublic = true;

            if (!Matchmaking.JoinRandomRoom())
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }
            
            while (!Matchmaking.IsInRoom)
            {
                yield return null;
            }
        }

        protected IEnumerator JoinRandomRoomCoroutineSecondary()
        {
            yield return StartCoroutine(MatchmakingSecondary.PrepareForRoom());

            // This waits on the primary backend, not the secondary, because the next step reads
            // Room.Name from the primary.
            while (!Matchmaking.IsInRoom)
            {
                yield return null;
            }
            
            if (!MatchmakingSecondary.JoinRoom(Matchmaking.Room.Name))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }
            
            while (!MatchmakingSecondary.IsInRoom)
            {
                yield return null;
            }
        }

        protected override void OnJoinRandomRoomFailed(NetworkErrorCode errorCode)
        {
            Log.Trace(LogTag.Matchmaking, "OnPhotonRandomJoinFailed: Can't join random room! A JoinRandom room call failed, most likely there are no rooms available. Creating a new room.");
            Controller.CreatePublicRoom();
        }

        /// <summary>
        /// A failed plain join is handled the same way as a failed random join: a new public room
        /// is created.
        /// </summary>
        protected override void OnJoinRoomFailed(NetworkErrorCode errorCode)
        {
            OnJoinRandomRoomFailed(errorCode);
        }
    }
}
