/*
 * Resting state of a card in the player's hand. It only watches for the input that should move the
 * card on, choosing CardSelectedState, CardDraggingState or CardFocusState by device type, input
 * mode, and whether the card is selected or forced.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardIdleState : CardState
    {
        //------------------------------------------------------------------------------
        public override void StateEnter()
        {
            base.StateEnter();
            UIController.FanElement.SetState(CardDisplayState.Idle);
        }
        //------------------------------------------------------------------------------
        private void Update()
        {
            // The controller select press is checked every frame.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController && MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SelectCard.WasPressed)
            {
                OnControllerSelectCard();
            }

            // ForceSelect pushes the card into the selected state on any frame it is set, even
            // without input.
            if (UIController.ForceSelect)
            {
                StateMachine.ChangeState<CardSelectedState>();
            }
        }

        private void OnControllerSelectCard()
        {
            // Selection needs card play enabled, an Active hand and the card marked selected.
            if (MonoBehaviourSingleton<PlayerInput>.Instance.PlayCardInputEnabled
                && MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active
                && UIController.IsSelected)
            {
                StateMachine.ChangeState<CardSelectedState>();
            }
        }

        //------------------------------------------------------------------------------
        public override void StateOnClick(bool isOver)
        {
            // Tapping a card on handheld devices selects it; desktop and console select by hover
            // instead.
            if (isOver
                && SystemInfo.deviceType == DeviceType.Handheld
                && MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active
                && IsCardDraggingAllowed)
            {
                StateMachine.ChangeState<CardSelectedState>();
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

        //------------------------------------------------------------------------------
        public override void StateOnFlickRight()
        {
            // A right flick on handheld devices skips selection and focuses the card directly.
            if (SystemInfo.deviceType == DeviceType.Handheld && MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active)
            {
                StateMachine.ChangeState<CardFocusState>();
            }
        }

        //------------------------------------------------------------------------------
        public override void StateOnHover(bool isOver)
        {
            if (isOver)
            {
                if ((SystemInfo.deviceType == DeviceType.Desktop || SystemInfo.deviceType == DeviceType.Console)
                    && MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active)
                {
                    // Hover selects only when no card in the fan layout is focused, so moving the
                    // pointer over other cards does not disturb a focused one.
                    bool otherSelected = false;
                    foreach (var card in UIController.FanLayout.Elements)
                    {
                        if (card.State == RaldeRa.ArmelloEngine.CardDisplayState.Focused)
                        {
                            otherSelected = true;
                            break;
                        }
                    }
                    if (!otherSelected)
                    {
                        StateMachine.ChangeState<CardSelectedState>();
                    }
                }
            }
        }
    }
}
