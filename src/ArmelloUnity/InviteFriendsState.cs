/*
 * Opens the friend-invite flow for the current room and returns to InRoomState when it finishes or
 * fails. If the invite backend is not yet in a room but the primary backend is, it first joins or
 * creates an invite room under the primary room's name, so both backends share one name. The
 * finished and failed events are subscribed on entry and removed on exit, and every failure path
 * shows a message before returning to InRoomState.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class InviteFriendsState : AbstractInRoomState
    {
        public InviteFriendsState()
        {
        }

        public override void StateEnter()
        {
            base.StateEnter();

            if (MatchmakingInvite != null)
            {
                MatchmakingInvite.InviteFriendsFinished += this.OnInviteFriendsFinished;
                MatchmakingInvite.InviteFriendsFailed += this.OnInviteFriendsFailed;
            }

            StartCoroutine(InviteFriendsCoroutine());
        }

        public override void StateExit()
        {
            if (MatchmakingInvite != null)
            {
                MatchmakingInvite.InviteFriendsFinished -= this.OnInviteFriendsFinished;
                MatchmakingInvite.InviteFriendsFailed -= this.OnInviteFriendsFailed;
            }

            base.StateExit();
        }

        private IEnumerator InviteFriendsCoroutine()
        {
            if (MatchmakingInvite != null)
            {
                // This step is skipped when the invite backend is already in a room, or when the
                // primary has no room to mirror. InviteFriends is then called directly.
                if (!MatchmakingInvite.IsInRoom && Matchmaking.IsInRoom)
                {
                    yield return StartCoroutine(MatchmakingInvite.PrepareForRoom());
                    
                    int maxPlayers = 4;
                    Trace("InviteFriendsCoroutine: create or join room {0}", Matchmaking.Room.Name);
                    // The room is requested with capacity 4 and the third argument true. On
                    // failure the coroutine stops right after switching state.
                    if (!MatchmakingInvite.JoinOrCreateRoom(Matchmaking.Room.Name, maxPlayers, true))
                    {
                        MetaGame.Instance.ShowMessage(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                        Controller.StateMachine.ChangeState<InRoomState>();
                        yield break;
                    }
                    
                    // Polls once per frame until the invite backend reports being in the room, and
                    // only then sends invites.
                    while (!MatchmakingInvite.IsInRoom)
                    {
                        yield return null;
                    }
                }

                if (!MatchmakingInvite.InviteFriends())
                {
                    MetaGame.Instance.ShowMessage(StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR);
                    Controller.StateMachine.ChangeState<InRoomState>();
                }
            }
            else
            {
                MetaGame.Instance.ShowMessage(StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR);
                Controller.StateMachine.ChangeState<InRoomState>();
            }
        }

        private void OnInviteFriendsFinished()
        {
            Controller.StateMachine.ChangeState<InRoomState>();
        }
        
        private void OnInviteFriendsFailed(NetworkErrorCode error)
        {
            MetaGame.Instance.ShowMessage(StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR);
            Controller.StateMachine.ChangeState<InRoomState>();
        }
    }
}
