using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using System;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Shows the equipped item and follower cards of one Creature and keeps the slot views in sync
    /// with equip and unequip messages for that Creature only.
    /// </summary>
    public class ShelfInventoryPanel : MonoBehaviour
    {
        public UICardSlot[] ItemCardSlotList;
        public UICardSlot[] FollowerCardSlotList;

        public Creature Creature { get; set; }

        /// <summary>
        /// A card the local player has dropped onto the shelf that is still waiting for its equip
        /// message; HeroCardEquipped reuses this view instead of creating a new one.
        /// </summary>
        public UICardController CardWaitingToEquip { get; set; }

        MessageRegister _messageRegister;

        void Awake()
        {
            // Handlers are registered once in Awake, not OnEnable, so the panel keeps tracking
            // equip changes while it is hidden.
            _messageRegister = new MessageRegister();
            _messageRegister.Add<Creature.Message.EquipCard, Creature, Card, int>(HeroCardEquipped);
            _messageRegister.Add<Creature.Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>(HeroCardUnequipped);
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
            _messageRegister = null;
        }

        void OnDisable()
        {
            // A pending drop does not survive the panel closing; a later equip message then builds
            // a fresh card view.
            CardWaitingToEquip = null;
        }

        public void SetCreature(Creature creature)
        {
            Log.Trace(LogTag.UI, "ShelfInventoryPanel.SetCreature({0})", creature);
            // Check if we're already updating with the correct Creature.
            if (Creature == creature)
            {
                Log.Trace(LogTag.UI, "    Already set to Creature, returning.");
                return;
            }

            Creature = creature;

            // Note that the CardWaitingToEquip may be from a different creature than the Creature we are
            // trying to set here.  The scenario would be that a player has dropped a card, which is now
            // waiting to be equipped (CardWaitingToEquip), while at the same time looking at another
            // player's hero through an arrow (SetCreature()).
            var player = creature.GetTurnTaker() as Player;
            // A pending card only belongs to the local player's hero, so viewing anyone else's
            // hero discards it and the equip message will not reuse it.
            if (Game.Instance.LocalPlayer != player)
            {
                CardWaitingToEquip = null;
            }

            // Every slot is emptied first, without animation, so no view from the previously shown
            // Creature is left behind.
            foreach (UICardSlot itemCardSlot in ItemCardSlotList)
            {
                itemCardSlot.ClearUICard(false);
            }
            foreach (UICardSlot followerCardSlot in FollowerCardSlotList)
            {
                followerCardSlot.ClearUICard(false);
            }

            // Only slot indices 0 to 2 are read. A slot is matched by its Index field rather than
            // its array position, and a card with no matching slot is not shown.
            for (int i = 0; i < 3; ++i)
            {
                Card card = creature.EquippedItemSlots[i];
                if (card != null)
                {
                    UICardSlot matchingCardSlot = null;
                    foreach (UICardSlot itemCardSlot in ItemCardSlotList)
                    {
                        if (itemCardSlot.Index == i)
                        {
                            matchingCardSlot = itemCardSlot;
                            break;
                        }
                    }
                    if (matchingCardSlot != null)
                    {
                        UICardController uiCard = UICardController.Create(card, creature, true);
                        uiCard.SetLayer(CardLayer.World);
                        matchingCardSlot.GiveUICard(uiCard, false);
                    }
                }
            }

            for (int i = 0; i < 3; ++i)
            {
                Card card = creature.EquippedFollowerSlots[i];
                if (card != null)
                {
                    UICardSlot matchingCardSlot = null;
                    foreach (UICardSlot followerCardSlot in FollowerCardSlotList)
                    {
                        if (followerCardSlot.Index == i)
                        {
                            matchingCardSlot = followerCardSlot;
                            break;
                        }
                    }
                    if (matchingCardSlot != null)
                    {
                        UICardController uiCard = UICardController.Create(card, creature, true);
                        uiCard.SetLayer(CardLayer.World);
                        matchingCardSlot.GiveUICard(uiCard, false);
                    }
                }
            }
        }

        /// <summary>
        /// Ignores messages for other creatures. Unlike SetCreature, the slot here is looked up by
        /// array position, so the list order must match each slot's Index.
        /// </summary>
        public void HeroCardEquipped(Creature creature, Card card, int slot)
        {
            if (creature == Creature)
            {
                // Locate a suitable UICardController to tie to the UICardPanel AND update the CardWaitingToEquip, if relevant.
                UICardController cardController;
                // Reuses the view the player dropped so the same card object animates into the
                // slot instead of a duplicate appearing.
                if ((CardWaitingToEquip != null) && (CardWaitingToEquip.Card == card))
                {
                    cardController = CardWaitingToEquip;
                    CardWaitingToEquip = null;
                }
                else
                {
                    cardController = UICardController.Create(card, Creature, true);
                    cardController.SetLayer(CardLayer.World);
                }

                // Add the card view to the slot!
                UICardSlot cardSlot;
                if (card.IsEquippableItem)
                {
                    cardSlot = ItemCardSlotList[slot];
                }
                else
                {
                    cardSlot = FollowerCardSlotList[slot];
                }

                // An occupied slot is left as it is, so a repeated equip message does not stack
                // two views in one slot; the view taken or made for it is destroyed instead.
                if (cardSlot != null && cardSlot.UICard == null)
                {
                    // Animates only while the panel is visible; when hidden, the card is placed
                    // instantly.
                    cardSlot.GiveUICard(cardController, gameObject.activeInHierarchy);
                }
                else
                {
                    Destroy(cardController.gameObject);
                }
            }
        }

        public void HeroCardUnequipped(Creature creature, Card card, UnequippedCardDestination dest, int slot)
        {
            // Stolen cards are ignored. Unlike HeroCardEquipped, this path does not check the slot
            // for null before use.
            if (creature == Creature && dest != UnequippedCardDestination.Stolen) // Ignore the ones that are stolen since we don't care what ends up happening to these cards from the stolen cards pile.
            {
                UICardSlot cardSlot = null;
                // Remove the card view to the slot!
                if (card.IsEquippableItem)
                {
                    cardSlot = ItemCardSlotList[slot];
                }
                else
                {
                    cardSlot = FollowerCardSlotList[slot];
                }

                if (cardSlot.UICard != null)
                {
                    // GameAction drops the view. Kept and StolenBySelf return it to the hand only
                    // for the local hero, and any other destination leaves the slot untouched.
                    if (dest == UnequippedCardDestination.Discarded)
                    {
                        // A game action is clearing the card. We don't know what is happening to it, so just clear it and discard the card data and view.
                        cardSlot.ClearUICard(gameObject.activeInHierarchy);
                    }
                    else if (dest == UnequippedCardDestination.Kept || dest == UnequippedCardDestination.StolenBySelf)
                    {
                        // The card was unequipped by the player and we thus need to give the card back to the hand.
                        if (Creature == Game.Instance.LocalPlayer.Hero)
                        {
                            cardSlot.GiveCardToHandController(gameObject.activeInHierarchy);
                        }
                        else
                        {
                            // For Slime, we want to throw away the UICardController and not bother giving it to the hand controller
                            cardSlot.ClearUICard(gameObject.activeInHierarchy);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for card types that are neither equippable items nor followers. The slot
        /// must be a valid array index.
        /// </summary>
        public UICardController GetCardControllerInSlot(CardType cardType, int slot)
        {
            if (Card.IsCardTypeEquippableItem(cardType))
            {
                UICardSlot cardSlot = ItemCardSlotList[slot];
                return cardSlot.UICard;
            }
            else if (cardType == CardType.Follower)
            {
                UICardSlot cardSlot = FollowerCardSlotList[slot];
                return cardSlot.UICard;
            }

            return null;
        }

        /// <summary>
        /// Switches to the given creature first so the slot read belongs to it; SetCreature
        /// rebuilds every slot view before the take.
        /// </summary>
        public UICardController TakeCardControllerFromSlot(Creature creature, CardType cardType, int slot)
        {
            if (Creature != creature)
            {
                SetCreature(creature);
            }

            bool isItem = Card.IsCardTypeEquippableItem(cardType);
            Log.Assert(isItem || cardType == CardType.Follower);
            if (isItem)
            {
                return ItemCardSlotList[slot].TakeUICard();
            }
            else
            {
                return FollowerCardSlotList[slot].TakeUICard();
            }
        }

        public void SetInteractiveElementsEnabled(bool interactionEnabled)
        {
            // Only item slot colliders are toggled; follower slots stay interactive.
            foreach (UICardSlot itemCardSlot in ItemCardSlotList)
            {
                itemCardSlot.GetComponent<Collider>().enabled = interactionEnabled;
            }
        }
    }
}
