/*
 * Makes a drop target out of a Burndown component, on which dragged cards are burned. Cards can be
 * dropped only while the burndown is burning. Entering a drag records that burning state and turns
 * off the burndown's event forwarding, and leaving turns it back on. NeedsRefresh reports when the
 * state changes mid-drag. Items without a UICardController get no card effects, though entering
 * and leaving still toggle the forwarding.
 */
using UnityEngine;

using RaldeRa.Common;

using RaldeRa.UnityCommon;



namespace RaldeRa.ArmelloUnity

{
    [RequireComponent(typeof(Burndown))]

    public class BurnDropContainer : DropContainer

    {

        public Pose dropPose;



        /// <summary>
        /// RequireComponent makes Unity add a Burndown to this object, so the lookup in Awake finds
        /// one.
        /// </summary>
        private Burndown _burndown;

        /// <summary>
        /// Burning state captured in OnDragEnter and compared against in NeedsRefresh.
        /// </summary>
        private bool     _burndownWasBurning;


        private void Awake()
        {
            _burndown = GetComponent<Burndown>();
        }


        public override void DropItem(GameObject item)
        {
            var cardController = item.GetComponent<UICardController>();
            if (cardController != null)
            {
                // Puts the card in its dropped state before the Burn broadcast. RequireReceiver
                // makes Unity log an error if no component on the card handles Burn.
                cardController.StateMachine.ChangeState<CardDroppedState>();
                cardController.BroadcastMessage("Burn", SendMessageOptions.RequireReceiver);
                InputController.Instance.Vibrate(0.35f, 0.35f, 0.2f);
            }
        }


        public override bool NeedsRefresh()
        {
            return (_burndownWasBurning != _burndown.IsBurning);
        }


        public override void OnDragEnter(GameObject item)
        {
            var cardController = item.GetComponent<UICardController>();
            if (cardController != null)
            {
                // Draws the smoke five above the card panel's depth, so it sits in front of the
                // card.
                cardController.HoverSmoke.StartHoverSmoke(cardController.CardPanel.depth + 5);
                InputController.Instance.Vibrate(0f, 0.35f, 0.2f);
            }

            // Event forwarding stays off until OnDragExit turns it back on.
            _burndown.GetComponent<UIForwardEventsExt>().enabled = false;
            _burndownWasBurning = _burndown.IsBurning;
        }


        public override void OnDragExit(GameObject item)
        {
            var cardController = item.GetComponent<UICardController>();
            if (cardController != null)
            {
                cardController.HoverSmoke.StopHoverSmoke();
            }

            _burndown.GetComponent<UIForwardEventsExt>().enabled = true;
        }


        public override bool CanDrop(GameObject item)
        {
            return _burndown.IsBurning;
        }


        public override bool DropRequiresConfirmation(GameObject item)
        {
            return false;
        }


        /// <summary>
        /// The dropped item keeps the position it was given, and its pose is always the fixed
        /// dropPose.
        /// </summary>
        public override Vector3 CalculatePosition(Vector3 worldPos)
        {
            return worldPos;
        }


        public override Pose GetRelativePose(Vector3 worldPos)
        {
            return dropPose;
        }
    }
}
