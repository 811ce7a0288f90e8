/*
 * Joins the room named by an invite through the invite backend. When a secondary backend exists,
 * it also joins the secondary invite backend to the same room once the primary invite join lands.
 * After both branches end, it waits until the primary matchmaking backend knows the master player
 * before calling Done. While active, it watches room property changes and disconnects with a
 * version error if the room's network version differs from the local one.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class JoinRoomInviteState : AbstractJoinRoomState
    {
        public JoinRoomInviteState()
        {
        }

        public void Enter(string roomId, MultiplayerController.JoinAs joinAs)
        {
            Enter();
            StartCoroutine(JoinRoomInviteCoroutine(roomId, joinAs));
        }

        public override void StateEnter()
        {
            base.StateEnter();
            if (MatchmakingInvite != null)
            {
                // The handler is subscribed on entry and removed on exit, so version checks run
                // only while this state is active.
                MatchmakingInvite.RoomPropertiesChanged += this.OnRoomPropertiesChanged;
            }
        }

        public override void StateExit()
        {
            if (MatchmakingInvite != null)
            {
                MatchmakingInvite.RoomPropertiesChanged -= this.OnRoomPropertiesChanged;
            }
            base.StateExit();
        }

        private IEnumerator JoinRoomInviteCoroutine(string roomId, MultiplayerController.JoinAs joinAs)
        {
            Trace("JoinRoomInviteCoroutine: joining room {0}", roomId);
            
            // Without an invite backend there is nothing to join through, so the state disconnects
            // at once and starts no branches.
            if (MatchmakingInvite == null)
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }

            Coroutine primaryCoroutine = StartCoroutine(JoinRoomInviteCoroutinePrimary(roomId, joinAs));

            Coroutine secondaryCoroutine = null;
            
            if (MatchmakingSecondary != null)
            {
                secondaryCoroutine = StartCoroutine(JoinRoomInviteCoroutineSecondary());
            }
            yield return primaryCoroutine;
            yield return secondaryCoroutine;
            
            // Polled once per frame; Done is not called while MasterPlayer stays null.
            while (Matchmaking.MasterPlayer == null)
            {
                yield return null;
            }
            
            Done();
        }

        
        protected IEnumerator JoinRoomInviteCoroutinePrimary(string roomId, MultiplayerController.JoinAs joinAs)
        {
            yield return StartCoroutine(MatchmakingInvite.PrepareForRoom());
            
            Trace("JoinRoomInviteCoroutine: joining room {0}", roomId);
            // Any join kind other than Friend marks the local player as joined publicly.
            Matchmaking.Player.IsJoinedPublic = joinAs != MultiplayerController.JoinAs.Friend;
            if (!MatchmakingInvite.JoinRoomInvite(roomId))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }

            while (!MatchmakingInvite.IsInRoom)
            {
                yield return null;
            }
        }

        protected IEnumerator JoinRoomInviteCoroutineSecondary()
        {
            // This branch uses MatchmakingInviteSecondary and waits for the primary invite backend
            // to be in a room, because it joins by that room's name.
            yield return StartCoroutine(MatchmakingInviteSecondary.PrepareForRoom());

            while (!MatchmakingInvite.IsInRoom)
            {
                yield return null;
            }
            
            if (!MatchmakingInviteSecondary.JoinRoom(MatchmakingInvite.Room.Name))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }
            
            while (!MatchmakingInviteSecondary.IsInRoom)
            {
                yield return null;
            }
        }
        
        private void OnRoomPropertiesChanged()
        {
            string roomVersion = MatchmakingInvite.Room.Version;

            // An empty or missing room version is not treated as a mismatch. Only a non-empty
            // value that differs from the local version string (GetNetworkVersionString with
            // false) triggers the disconnect.
            if (!string.IsNullOrEmpty(roomVersion))
            {
                string ourVersion = NetworkManager.GetNetworkVersionString(false);

                if (roomVersion != ourVersion)
                {
                    Trace("OnRoomPropertiesChanged: mismatching room version: {0}, expected: {1}", roomVersion, ourVersion);
                    DisconnectWithError(StringTable.Strings.MP_MSG_INVALID_VERSION_ERROR);
                }
            }
        }

        private void HandleCheckMatchmakingFailed(NetworkErrorCode error)
        {
            DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
        }
    }
}
