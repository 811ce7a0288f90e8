/*
 * Drives the states that create or join a room. While one is active, it listens on the primary
 * matchmaking service for room created, room joined and failure events. When a secondary service
 * exists, it also listens there for create and join failures. StateEnter adds the handlers after
 * the base enter, and StateExit removes them before the base exit, so they fire only between the
 * two. Each failure handler here disconnects with a create-failed or join-failed message.
 * Subclasses override the handlers they need and call Done once the room is ready.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public abstract class AbstractJoinRoomState : MatchmakingState
    {
        protected AbstractJoinRoomState() { }

        public override void StateEnter()
        {
            base.StateEnter();

            Matchmaking.CreatedRoom += OnCreatedRoom;
            Matchmaking.JoinedRoom += OnJoinedRoom;
            Matchmaking.CreateRoomFailed += OnCreateRoomFailed;
            Matchmaking.JoinRoomFailed += OnJoinRoomFailed;
            Matchmaking.JoinRandomRoomFailed += OnJoinRandomRoomFailed;

            // The secondary service is optional. StateExit repeats the same null check, so each
            // subscription made here is matched by one removal.
            if (MatchmakingSecondary != null)
            {
                MatchmakingSecondary.CreateRoomFailed += OnCreateRoomFailedSecondary;
                MatchmakingSecondary.JoinRoomFailed += OnJoinRoomFailedSecondary;
            }
        }

        public override void StateExit()
        {
            Matchmaking.CreatedRoom -= OnCreatedRoom;
            Matchmaking.JoinedRoom -= OnJoinedRoom;
            Matchmaking.CreateRoomFailed -= OnCreateRoomFailed;
            Matchmaking.JoinRoomFailed -= OnJoinRoomFailed;
            Matchmaking.JoinRandomRoomFailed -= OnJoinRandomRoomFailed;

            if (MatchmakingSecondary != null)
            {
                MatchmakingSecondary.CreateRoomFailed -= OnCreateRoomFailedSecondary;
                MatchmakingSecondary.JoinRoomFailed -= OnJoinRoomFailedSecondary;
            }

            base.StateExit();
        }

        /// <summary>
        /// Only the master client sets up the starting multiplayer gameplay modifiers. Every
        /// client, master or not, then changes to InRoomState.
        /// </summary>
        protected virtual void Done()
        {
            // Set up gameplay modifiers.
            if (Matchmaking.IsMasterClient)
            {
                MetaGame.Instance.SetupStartingGameplayModifiers(ArmelloEngine.GameMode.Multiplayer);
            }

            Controller.StateMachine.ChangeState<InRoomState>();
        }

        protected virtual void OnJoinRoomFailed(NetworkErrorCode error)
        {
            DisconnectWithError(UnityCommon.StringTable.Strings.MP_MSG_ROOM_JOIN_FAILED);
        }

        protected virtual void OnJoinRoomFailedSecondary(NetworkErrorCode error)
        {
            DisconnectWithError(UnityCommon.StringTable.Strings.MP_MSG_ROOM_JOIN_FAILED);
        }

        protected virtual void OnJoinRandomRoomFailed(NetworkErrorCode error)
        {
            DisconnectWithError(UnityCommon.StringTable.Strings.MP_MSG_ROOM_JOIN_FAILED);
        }

        protected virtual void OnCreateRoomFailed(NetworkErrorCode error)
        {
            DisconnectWithError(UnityCommon.StringTable.Strings.MP_MSG_ROOM_CREATE_FAILED);
        }

        protected virtual void OnCreateRoomFailedSecondary(NetworkErrorCode error)
        {
            DisconnectWithError(UnityCommon.StringTable.Strings.MP_MSG_ROOM_CREATE_FAILED);
        }

        /// <summary>
        /// Created and joined events do nothing here. They stay virtual so subclasses override only
        /// the events they react to.
        /// </summary>
        protected virtual void OnCreatedRoom()
        {
        }

        protected virtual void OnJoinedRoom()
        {
        }
    }
}
