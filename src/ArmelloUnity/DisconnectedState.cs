/*
 * On entry, disconnects the primary matchmaking service and the secondary one when present. It
 * then clears the multiplayer gameplay modifiers and resets the custom-game flag to false.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class DisconnectedState : MatchmakingState
    {
        public DisconnectedState() { }

        public override bool IsActiveMatchmaking
        {
            get { return false; }
        }

        public override void StateEnter()
        {
            base.StateEnter();
            
            Matchmaking.Disconnect();

            if (MatchmakingSecondary != null)
            {
                MatchmakingSecondary.Disconnect();
            }

            MetaGame.Instance.ClearMultiplayerGameplayModifiers();
            MetaGame.Instance.MultiplayerGameIsCustom = false;
        }

        public override void StateExit()
        {
            base.StateExit();
        }
    }
}
