/*
 * Card state after a drop: it disables the child BoxCollider so the card gets no hovers, switches
 * the display to Dropped and removes the card from the fan. StateExit only re-enables the collider
 * and does not put the card back into the fan.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardDroppedState : CardState
    {
        private BoxCollider _boxCollider;

        protected new void Awake()
        {
            base.Awake();
            // Takes the first BoxCollider among this object and its children; one must exist for
            // StateEnter and StateExit.
            _boxCollider = GetComponentInChildren<BoxCollider>();
        }

        public override void StateEnter()
        {
            Log.Trace(LogTag.Input, "CardDroppedState::StateEnter");

            // Disable collider to prevent mouse hovers, etc.
            _boxCollider.enabled = false;

            UIController.FanElement.SetState(CardDisplayState.Dropped);

            // Remove from fan
            UIController.FanElement.RemoveFromFan();
        }

        public override void StateExit()
        {
            Log.Trace(LogTag.Input, "CardDroppedState::StateExit");

            _boxCollider.enabled = true;
        }
    }
}
