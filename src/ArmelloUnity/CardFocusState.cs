/*
 * Drives a hand card while it is focused. On entry it marks the fan element focused, tells
 * PlayerInput about the focus, turns off move-action and hero-shelf input, pushes any other
 * focused card in the same hand out of focus, and registers a dismiss-to-map action. StateExit
 * undoes each of these. Controller input is polled in Update, while the click, drag and flick
 * callbacks handle pointer and touch input. LeaveState picks the next state from
 * PlayerInput.CardInputState, so an Active hand returns the card to idle and a restricted hand
 * sends it to disabled.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardFocusState : CardState
    {
        /// <summary>
        /// Set while the controller's more-info button is held, so StateExit can hide the flavour
        /// text if the state ends mid-hold.
        /// </summary>
        protected bool _moreInfoShowing;

        /// <summary>
        /// Handle returned by the dismiss-to-map button, or -1 when no dismiss action is
        /// registered. StateExit clears the action only for a real handle, then resets this to -1
        /// so a later exit does not clear it again.
        /// </summary>
        private int _dismissId = -1;

        public override void StateEnter()
        {
            Log.Trace(LogTag.Input, "CardFocusState::OnStateEnter");
            UIController.FanElement.SetState(CardDisplayState.Focused);
            UIController.SetMaterial();
            UIController.SetFocusState(true);
            MonoBehaviourSingleton<PlayerInput>.Instance.FocusCard(UIController.Card);
            MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(false);
            MonoBehaviourSingleton<PlayerInput>.Instance.SetHeroShelfInputEnabled(false);

            // unfocus all other cards
            var cards = UIController.HandController.CardControllers;
            // Only one card per hand stays focused. Any other card whose current state is a
            // CardFocusState is sent through its own LeaveState, which runs its StateExit.
            foreach (var card in cards)
            {
                if (card != UIController)
                {
                    var cardFocusState = card.StateMachine.CurrentState as CardFocusState;
                    if (cardFocusState != null)
                    {
                        cardFocusState.LeaveState();
                    }
                }
            }

            if (MonoBehaviourSingleton<UIDismissToMapButton>.HasInstance)
            {
                // The dismiss action sits one depth step below this card's panel, and pressing it
                // calls LeaveState. It is registered only when the button singleton exists;
                // otherwise _dismissId stays -1.
                _dismissId = MonoBehaviourSingleton<UIDismissToMapButton>.Instance.EnableWithDismissAction(UIController.PanelDepth - 1, LeaveState);
            }
        }

        public override void StateExit()
        {
            Log.Trace(LogTag.Input, "CardFocusState::OnStateExit");
            MonoBehaviourSingleton<PlayerInput>.Instance.UnfocusCard(UIController.Card);
            MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(true);
            MonoBehaviourSingleton<PlayerInput>.Instance.SetHeroShelfInputEnabled(true);
            UIController.SetFocusState(false);
            if (_dismissId != -1)
            {
                MonoBehaviourSingleton<UIDismissToMapButton>.Instance.ClearDismissAction(_dismissId);
                _dismissId = -1;
            }

            // Hides flavour text that a held more-info button opened, in case the state ends
            // before the button is released.
            if (_moreInfoShowing)
            {
                UIController.OnHideFlavorText();
            }
        }
        //------------------------------------------------------------------------------
        protected void Update()
        {
            // Only controller input is polled here. Pointer and touch input arrive through the
            // StateOn callbacks below.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                // In Active mode, card play must also be enabled. In UnfocusOnly mode input is
                // read regardless, but only the unfocus branch can act, because every later branch
                // requires Active.
                if ((MonoBehaviourSingleton<PlayerInput>.Instance.PlayCardInputEnabled && MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active) ||
                    MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.UnfocusOnly)
                {
                    if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.UnselectCard.WasPressed || MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.WasPressed)
                    {
                        // Unselect or Back steps down to CardSelectedState rather than idle,
                        // subject to OnUnfocusCard's checks.
                        OnUnfocusCard();
                    }
                    else if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active)
                    {
                        // Readying the card to play wins over the more-info button in the same
                        // frame.
                        if (ShouldReadyCard())
                        {
                            OnPlayCardToBoard();
                        }
                        else if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.MoreCardInfo.WasPressed)
                        {
                            // More info shows only while the button is held: a press shows the
                            // flavour text and the first artist tooltip, and a release hides both.
                            UIController.OnShowFlavorText();
                            UIController.ArtistDetailsToolTipControllers[0].Show();
                            _moreInfoShowing = true;
                        }
                        else if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.MoreCardInfo.WasReleased)
                        {
                            UIController.OnHideFlavorText();
                            UIController.ArtistDetailsToolTipControllers[0].Hide();
                            _moreInfoShowing = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the card to the selected state when it is still selected in an Active hand, or
        /// in any case in UnfocusOnly mode. Otherwise the card stays focused.
        /// </summary>
        private void OnUnfocusCard()
        {
            if ((UIController.IsSelected &&
                MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active) ||
                MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.UnfocusOnly)
            {
                StateMachine.ChangeState<CardSelectedState>();
            }
        }
        //------------------------------------------------------------------------------
        protected void OnPlayCardToBoard()
        {
            // Dragging starts only when the hand is Active, the card is selected and the base
            // state allows dragging. Otherwise the press is ignored and focus stays.
            if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active
                && UIController.IsSelected && IsCardDraggingAllowed)
            {
                StateMachine.ChangeState<CardDraggingState>();
            }
        }

        public override void StateOnClick(bool isOver)
        {
            // A click on the focused card itself leaves focus, and clicks elsewhere are ignored.
            // In Inactive mode clicks do nothing.
            if (isOver)
            {
                if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active ||
                MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.UnfocusOnly)
                {
                    LeaveState();
                }
            }
        }
        //------------------------------------------------------------------------------
        public override void StateOnDrag(Vector2 delta)
        {
            if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active && IsCardDraggingAllowed)
            {
                StateMachine.ChangeState<CardDraggingState>();
            }
        }

        public override void StateOnFlickLeft()
        {
            // A left flick leaves focus under the same input modes as a click on the card.
            if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active
                || MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.UnfocusOnly)
            {
                LeaveState();
            }
        }
        //------------------------------------------------------------------------------
        protected void LeaveState()
        {
            // Active hands return the card to CardIdleState, while UnfocusOnly and Inactive hands
            // send it to CardDisabledState. Any other value leaves the state unchanged, since the
            // switch has no default.
            switch (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState)
            {
                case CardInputState.Active:
                    StateMachine.ChangeState<CardIdleState>();
                    break;

                case CardInputState.UnfocusOnly:
                case CardInputState.Inactive:
                    StateMachine.ChangeState<CardDisabledState>();
                    break;
            }
        }
    }
}
