/*
 * Shows one card in a gallery page: one card controller for skin index -1 and one for each skin
 * the local player has, all stacked on the slot's background. Only the controller for the
 * preferred skin sits on a raycast layer, and ChangeSkin cycles which one that is and saves the
 * choice. Each controller gets a UIForwardEventsExt on the slot that passes input on to it. The
 * static CurrentSlot, shared by all slots, points those forwarders at the selected slot's
 * controllers and clears the previous slot's.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{

    class UICardGallerySlot : MonoBehaviour
    {
        public int SortOrder;
        public UISprite BackgroundSprite;
        public UILabel SaveGameKeyLabel;
        public UIControllerDirection NextPageDirection;
        public UIControllerDirection PreviousPageDirection;
        public UICardGallerySlot SlotAbove;
        public UICardGallerySlot SlotBelow;
        public UICardGallerySlot SlotLeft;
        public UICardGallerySlot SlotRight;

        /// <summary>
        /// Shared by every slot, so at most one slot is selected at a time.
        /// </summary>
        private static UICardGallerySlot _currentSlot = null;
        /// <summary>
        /// The list position in _cardControllers of the controller on the raycast layer, not a skin
        /// index.
        /// </summary>
        private int _preferredIndex = 0;
        private List<UICardController> _cardControllers = new List<UICardController>();
        private List<UIForwardEventsExt> _forwardEvents = new List<UIForwardEventsExt>();
        private MessageRegister _messageRegister = new MessageRegister();

        public CardAsset CardAsset
        {
            get;
            private set;
        }

        public int PreferredSkinIndex
        {
            get;
            private set;
        }

        public static UICardGallerySlot CurrentSlot
        {
            get { return _currentSlot; }
            set
            {
                // Assigning the slot that is already current does nothing, so it is not deselected
                // and reselected.
                if (value == _currentSlot) { return; }

                if (_currentSlot != null)
                {
                    _currentSlot.SetSelected(false);
                }

                _currentSlot = value;

                if (_currentSlot != null)
                {
                    _currentSlot.SetSelected(true);
                }
            }
        }

        private void Start()
        {
            // At most one of the two page directions may be set.
            Log.Assert(NextPageDirection == UIControllerDirection.None || PreviousPageDirection == UIControllerDirection.None);
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnInputControlSchemesChanged);
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public void CreateCardControllers(CardAsset cardAsset, int panelDepth)
        {
            CardAsset = cardAsset;

            // An empty slot hides its background and key label and creates no controllers.
            if (cardAsset == null)
            {
                BackgroundSprite.enabled = false;
                SaveGameKeyLabel.enabled = false;
                return;
            }

            BackgroundSprite.enabled = true;
            Card card = cardAsset.CardData;
            int addToHandCount = cardAsset.GetAddToHandCount();
            // A card with an add-to-hand count of zero gets no controllers, but its save-game key
            // label is still shown.
            if (addToHandCount != 0)
            {
                int preferredSkinIndex = CardAsset.GetPreferredSkinIndexForLocalPlayer();
                // This stays 0, the controller made for index -1, when the preferred skin is not
                // among those created.
                _preferredIndex = 0;

                CardSkinConfig[] skins = cardAsset.Skins;
                // Starting at -1 always creates one controller before the skins; a skin gets a
                // controller only if the local player has it. Example: three skins with the second
                // unavailable give controllers for -1, 0 and 2.
                for (int i = -1, iLen = skins.Length; i < iLen; ++i)
                {
                    if (i < 0 || skins[i].IsAvailableToLocalPlayer)
                    {
                        UICardController controller = UICardController.Create(card, cardAsset, i);
                        controller.transform.parent = BackgroundSprite.transform;
                        controller.transform.localPosition = Vector3.zero;
                        // The card is laid out at 512 by 256, so this fits it to the background; a
                        // 256 by 128 background gives a scale of 0.5 on both axes. The collider is
                        // recentred and set to the same base size.
                        controller.transform.localScale = new Vector3(BackgroundSprite.width / 512.0f, BackgroundSprite.height / 256.0f, 1.0f);
                        controller.ShowParticleEffects = false;
                        BoxCollider collider = controller.GetComponent<BoxCollider>();
                        collider.center = Vector3.zero;
                        collider.size = new Vector3(512.0f, 256.0f, collider.size.z);
                        NGUITools.AdjustDepth(controller.gameObject, panelDepth + 2);
                        CardGalleryFocusState focusState = controller.GetComponent<CardGalleryFocusState>();
                        // A negative add-to-hand count shows the card concealed.
                        focusState.CardIsConcealed = addToHandCount < 0;
                        controller.StateMachine.ChangeState<CardGalleryIdleState>();

                        if (i == preferredSkinIndex)
                        {
                            // This is taken before the Add below, so it equals this controller's
                            // position in the list.
                            _preferredIndex = _cardControllers.Count;
                        }
                        else
                        {
                            // Non-preferred controllers stay stacked under the preferred one but
                            // ignore raycasts, so only the preferred one receives input.
                            NGUITools.SetLayer(controller.gameObject, Layer.IgnoreRaycast);
                        }

                        // One forwarder per controller, kept on the slot itself at the same index
                        // in _forwardEvents as its controller in _cardControllers.
                        UIForwardEventsExt forwardEvents = gameObject.AddComponent<UIForwardEventsExt>();
                        forwardEvents.target = controller.gameObject;
                        forwardEvents.onHover = true;
                        forwardEvents.onPress = true;
                        forwardEvents.onClick = true;
                        forwardEvents.onDoubleClick = true;
                        forwardEvents.onSelect = true;
                        forwardEvents.onDrag = true;
                        forwardEvents.onDrop = true;
                        forwardEvents.onSubmit = true;
                        forwardEvents.onScroll = true;
                        forwardEvents.onDragStart = true;
                        forwardEvents.onDragEnd = true;
                        _forwardEvents.Add(forwardEvents);

                        _cardControllers.Add(controller);
                    }
                }
            }

            SaveGameKeyLabel.text = cardAsset.SaveGameKey;
            SaveGameKeyLabel.enabled = true;
        }

        public void DestroyCardControllers()
        {
            for (int i = 0, iLen = _cardControllers.Count; i < iLen; ++i)
            {
                Destroy(_cardControllers[i].gameObject);
                // This relies on both lists having the same length and order.
                Destroy(_forwardEvents[i]);
            }

            _cardControllers.Clear();
            _forwardEvents.Clear();
        }

        public void LoadCardAtlases()
        {
            foreach (UICardController control in _cardControllers)
            {
                control.LoadAtlas();
            }
        }

        /// <summary>
        /// Cycles to the next controller and wraps around: with three controllers, index 2 goes to
        /// 0. The old one leaves the raycast layer, the new one joins GameUI, and its skin index is
        /// saved as the local player's choice.
        /// </summary>
        public void ChangeSkin(GameObject go = null)
        {
            NGUITools.SetLayer(_cardControllers[_preferredIndex].gameObject, Layer.IgnoreRaycast);
            _preferredIndex = (_preferredIndex + 1) % _cardControllers.Count;
            UICardController controller = _cardControllers[_preferredIndex];
            NGUITools.SetLayer(controller.gameObject, Layer.GameUI);
            CardAsset.SetPreferredSkinIndexForLocalPlayer(controller.SkinIndex);
        }

        public void FocusAllCardControllers()
        {
            for (int i = 0; i < _cardControllers.Count; ++i)
            {
                _cardControllers[i].StateMachine.ChangeState<CardGalleryFocusState>();
            }
        }

        public void OnCardFocused(ArmelloEngine.CardType type)
        {
            // Looks up the CardGalleryState in a parent and refreshes the unlock counts for the
            // focused card's type.
            CardGalleryState state = GetComponentInParent<CardGalleryState>();
            state.RefreshCardTypeUnlockCounts(type);
        }

        private void SetSelected(bool selected, bool forceIdle = false)
        {
            if (selected)
            {
                for (int i = 0, iLen = _cardControllers.Count; i < iLen; ++i)
                {
                    // Selecting points each forwarder back at its own controller, restoring what
                    // deselecting cleared.
                    _forwardEvents[i].target = _cardControllers[i].gameObject;
                }
            }
            else
            {
                // With controller input, deselected cards always return to idle; with other input
                // they are left alone unless forceIdle is set.
                if (MonoBehaviourSingleton<InputController>.Instance.IsController || forceIdle)
                {
                    for (int i = 0, iLen = _cardControllers.Count; i < iLen; ++i)
                    {
                        _cardControllers[i].StateMachine.ChangeState<CardGalleryIdleState>();
                    }
                }

                foreach (UIForwardEventsExt forwardEvents in _forwardEvents)
                {
                    // With no target, input on this slot no longer reaches its cards.
                    forwardEvents.target = null;
                }
            }
        }

        private void OnInputControlSchemesChanged(InputControlScheme schemes)
        {
            // This runs on every slot, whether or not it is current, and does not change
            // CurrentSlot.
            SetSelected(false, true);
        }
    }

}
