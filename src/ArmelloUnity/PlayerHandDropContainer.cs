/*
 * Drop target for the player's hand. Dragging a card over it adds its fan element to the fan,
 * dragging it away removes it, and dropping puts the card back in its idle state. Any object with
 * a UICardController is accepted. Drops need no confirmation or refresh, positions pass through
 * unchanged and the pose is always identity.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class PlayerHandDropContainer : DropContainer
    {
        public void Awake()
        {

        }

        public override void OnDragEnter(GameObject item)
        {
            // Assumes the dragged object carries a UIFanElement.
            UIFanElement element = item.GetComponent<UIFanElement>();
            element.AddToFan(false);
        }

        public override void OnDragExit(GameObject item)
        {
            UIFanElement element = item.GetComponent<UIFanElement>();
            element.RemoveFromFan();
        }

        public override void DropItem(GameObject item)
        {
            Log.Trace(LogTag.Input, "PlayerHandDropContainer.OnDrop()");
            var card = item.GetComponent<UICardController>();
            // CanDrop already rejects objects without a card controller, so this only guards
            // direct calls.
            Log.Assert(card != null, "Card is not null");
            card.StateMachine.ChangeState<CardIdleState>();
        }

        public override bool NeedsRefresh()
        {
            return false;
        }

        public override bool CanDrop(GameObject item)
        {
            return item.GetComponent<UICardController>() != null;
        }

        public override bool DropRequiresConfirmation(GameObject item)
        {
            return false;
        }

        public override Vector3 CalculatePosition(Vector3 worldPos)
        {
            return worldPos;
        }

        public override Pose GetRelativePose(Vector3 worldPosition)
        {
            return Pose.Identity;
        }
    }
}
