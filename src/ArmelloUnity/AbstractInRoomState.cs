/*
 * Base for matchmaking states that apply while inside a room. Entering subscribes to LeftRoom on
 * the main matchmaking and, if present, the secondary one; exiting removes the same handlers, so a
 * state that has been left gets no more room events. By default, leaving the main room creates a
 * private room, and leaving the secondary room is only logged.
 */
using UnityEngine;
using UnityEngine.UI;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using ExitGames.Client.Photon;

namespace RaldeRa.ArmelloUnity
{
    public abstract class AbstractInRoomState : MatchmakingState
    {
        protected AbstractInRoomState()
        {
        }

        public override void StateEnter()
        {
            base.StateEnter();

            Matchmaking.LeftRoom += OnLeftRoom;

            // The secondary matchmaking is optional, and StateExit checks it the same way so it
            // removes exactly the handler added here.
            if(MatchmakingSecondary != null)
            {
                MatchmakingSecondary.LeftRoom += OnLeftRoomSecondary;
            }
        }

        public override void StateExit()
        {
            Matchmaking.LeftRoom -= OnLeftRoom;

            if(MatchmakingSecondary != null)
            {
                MatchmakingSecondary.LeftRoom -= OnLeftRoomSecondary;
            }

            base.StateExit();
        }

        protected virtual void OnLeftRoom()
        {
            Log.Trace(LogTag.Matchmaking, "OnLeftRoom: Player was kicked, creating private room");

            Controller.CreatePrivateRoom();
        }

        protected virtual void OnLeftRoomSecondary()
        {
            Log.Trace(LogTag.Matchmaking, "OnLeftRoomFollow: Left room");
        }
    }
}
