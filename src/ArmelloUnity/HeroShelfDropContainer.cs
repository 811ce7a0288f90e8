/*
 * Turns a drop area on the hero shelf into a hover trigger for card drags. Awake subscribes to the
 * drag start and end messages and switches the box collider off. The area then catches the pointer
 * only while an Equip or Follower card is being dragged and the shelf is still closed. Entering it
 * during such a drag opens the shelf automatically, at the items or followers distance to match
 * the card. The container never accepts a drop: CanDrop returns false and the drop, exit and
 * refresh hooks do nothing.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class HeroShelfDropContainer : DropContainer
    {
        /// <summary>
        /// Holds the drag message subscriptions; Awake fills it and OnDestroy clears it.
        /// </summary>
        private MessageRegister _messageRegister;
        private BoxCollider _boxCollider;
        
        protected void Awake()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<PlayerInput.Message.DragCardStart, Card>(HandleCardDragStart);
            _messageRegister.Add<PlayerInput.Message.DragCardEnd, Card>(HandleCardDragEnd);
            
            _boxCollider = GetComponent<BoxCollider>();
            // Starts disabled so the area does not intercept input until a qualifying drag begins.
            _boxCollider.enabled = false;
        }
        
        protected void OnDestroy()
        {
            _messageRegister.Clear();
        }
        
        void HandleCardDragStart(Card c)
        {
            if (c.Action == CardAction.Equip || c.Action == CardAction.Follower)
            {
                // When the shelf is already open the collider stays off, so entering the area
                // cannot reopen it.
                if (!HeroShelfController.Instance.Opened)
                {
                    _boxCollider.enabled = true;
                }
            }
        }
        
        void HandleCardDragEnd(Card c)
        {
            if (c.Action == CardAction.Equip || c.Action == CardAction.Follower)
            {
                // Turned off for both card actions whatever the shelf state, undoing the enable
                // from drag start.
                _boxCollider.enabled = false;
            }
        }

        public override void OnDragEnter(GameObject item)
        {
            if (!HeroShelfController.Instance.Opened)
            {
                UICardController vuc = item.GetComponent<UICardController>();
                Card c = vuc.Card;
                if (c.Action == CardAction.Equip)
                {
                    HeroShelfController.Instance.Open(HeroShelfOpenType.Auto, HeroShelfInfoPanel.Inventory, HeroShelfOpenDistance.Items);
                }
                else if (c.Action == CardAction.Follower)
                {
                    HeroShelfController.Instance.Open(HeroShelfOpenType.Auto, HeroShelfInfoPanel.Inventory, HeroShelfOpenDistance.Followers);
                }
            }
        }

        public override void OnDragExit(GameObject item)
        {
        }

        public override void DropItem(GameObject item)
        {
        }

        public override bool NeedsRefresh()
        {
            return false;
        }

        public override bool CanDrop(GameObject item)
        {
            return false;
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
