/*
 * Creates a room under a given name on the primary matchmaking service, and on the secondary when
 * present, then finishes through Done. The main coroutine starts the primary and secondary
 * creation coroutines side by side and waits for both. It then marks the primary room open and
 * hands over to the base Done, which moves to InRoomState. Each side prepares its service,
 * requests a four-player room and polls until it reports being in the room. A rejected request
 * disconnects with an error.
 */
using System;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CreateRoomState : AbstractJoinRoomState
    {
        public CreateRoomState() { }

        public void Enter(string roomName)
        {
            Enter();

            StartCoroutine(CreateRoomCoroutine(roomName));
        }

        public override void StateEnter()
        {
            base.StateEnter();
        }

        public override void StateExit()
        {
            base.StateExit();
        }

        protected IEnumerator CreateRoomCoroutine(string roomName)
        {
            // A null name is replaced with a new GUID string.
            if (roomName == null)
            {
                roomName = Guid.NewGuid().ToString();
            }

            Trace("CreateRoomCoroutine: Creating room with name: {0}", roomName);

            Coroutine primaryCoroutine   = StartCoroutine(CreateRoomCoroutinePrimary(roomName));
            Coroutine secondaryCoroutine = null;
            if (MatchmakingSecondary != null)
            {
                secondaryCoroutine = StartCoroutine(CreateRoomCoroutineSecondary(roomName));
            }

            // Both coroutines are already running, so the waits overlap. When there is no
            // secondary, yielding null only waits one more frame.
            yield return primaryCoroutine;
            yield return secondaryCoroutine;

            Done();
        }

        protected IEnumerator CreateRoomCoroutinePrimary(string roomName)
        {
            yield return StartCoroutine(Matchmaking.PrepareForRoom());

            bool isPublic = Controller.IsPublic;
            int  maxPlayers = 4;
            // The primary room's public flag and the player's IsJoinedPublic both come from
            // Controller.IsPublic.
            Matchmaking.Player.IsJoinedPublic = Controller.IsPublic;

            bool createOk = Matchmaking.CreateRoom(roomName, maxPlayers, isPublic, false);
            if (!createOk)
            {
                DisconnectWithError(UnityCommon.StringTable.Strings.MP_MSG_ROOM_CREATE_FAIL);
                yield break;
            }

            while (!Matchmaking.IsInRoom)
            {
                yield return null;
            }
        }

        protected IEnumerator CreateRoomCoroutineSecondary(string roomName)
        {
            yield return StartCoroutine(MatchmakingSecondary.PrepareForRoom());

            int  maxPlayers = 4;

            // The secondary room passes true for both flags, whatever Controller.IsPublic is.
            bool createOk = MatchmakingSecondary.CreateRoom(roomName, maxPlayers, true, true);
            if (!createOk)
            {
                DisconnectWithError(UnityCommon.StringTable.Strings.MP_MSG_ROOM_CREATE_FAIL);
                yield break;
            }

            while (!MatchmakingSecondary.IsInRoom)
            {
                yield return null;
            }
        }

        /// <summary>
        /// The primary room is opened before the base Done changes state.
        /// </summary>
        protected override void Done()
        {
            Matchmaking.Room.IsOpen = true;
            base.Done();
        }
    }
}
