/*
 * Handles the in-room matchmaking state. On entry it sets the friends-list status, and in public
 * rooms it keeps trying a random room while the local player is alone, stopping once the room is
 * no longer public.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class InRoomState : AbstractInRoomState
    {
        public InRoomState()
        {
        }

        public override void StateEnter()
        {
            base.StateEnter();
            
            Controller.SetFriendsStatus(StringTable.Strings.MP_MSG_STATUS_MATCHMAKING);
            
            if (Controller.IsPublic)
            {
                StartCoroutine(PublicSearchTimeout());
            }
        }
        public override void StateExit()
        {
            base.StateExit();
        }

        private IEnumerator PublicSearchTimeout()
        {
            while (Controller.IsPublic)
            {
                // Each pass waits a random 5 to 10 seconds, for example 7.3 s, before checking the
                // player count again.
                var waitTime = Random.Range(5.0f, 10.0f);
                yield return new WaitForSeconds(waitTime);

                if (Controller.NumPlayers == 1)
                {
                    Controller.JoinRandomRoom();
                }
            }
        }
    }
}
