/*
 * Shows tooltips while a card is equipped; on exit it hides them and re-enables the collision box
 * that CardDraggingState also toggles.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardEquippedState : CardState
    {
        public override void StateEnter()
        {
            Log.Trace(LogTag.Input, "CardEquippedState::StateEnter");
            UIController.SetToolTipsEnabled(true);
        }

        public override void StateExit()
        {
            UIController.SetToolTipsEnabled(false);
            UIController.CollisionBox.enabled = true;
            Log.Trace(LogTag.Input, "CardEquippedState::StateExit");
        }
    }
}
