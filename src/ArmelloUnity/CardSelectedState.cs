/*
 * State for a hand card that is selected but not yet focused or dragged. Entry reports the
 * selection to PlayerInput and disables move-action input, and exit reverses both. Controller
 * presses in Update, and clicks, hovers and flicks from the pointer callbacks, lead on to
 * CardFocusState or CardDraggingState or back to CardIdleState. While UIController.ForceSelect is
 * set, every route back to idle except a tap on the card on handheld devices is blocked, but focus
 * and drag stay open.
 */
using RaldeRa.UnityCommon;
using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardSelectedState : CardState
    {
        //------------------------------------------------------------------------------
        public override void StateEnter()
        {
            Log.Trace(LogTag.Input, "CardSelectedState::StateEnter");
            UIController.FanElement.SetState(CardDisplayState.Selected);
            MonoBehaviourSingleton<PlayerInput>.Instance.SelectCard(UIController.Card);
            MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(false);
        }
        //------------------------------------------------------------------------------
        public override void StateExit()
        {
            Log.Trace(LogTag.Input, "CardSelectedState::StateExit");
            MonoBehaviourSingleton<PlayerInput>.Instance.DeselectCard(UIController.Card);
            MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(true);
        }

        //------------------------------------------------------------------------------
        private void Update()
        {
            // Controller input acts only with card play enabled in an Active hand.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController &&
               MonoBehaviourSingleton<PlayerInput>.Instance.PlayCardInputEnabled &&
               MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active)
            {
                // Back is tested with IsPressed, so holding it unselects, whereas SelectTile and
                // UnselectCard need a fresh press.
                if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SelectTile.WasPressed || 
                    MonoBehaviourSingleton<InputController>.Instance.CurrentActions.UnselectCard.WasPressed || MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.IsPressed)
                {
                    if (!UIController.ForceSelect)
                    {
                        OnUnselectCard();
                    }
                }
                else if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FocusCard.WasPressed)
                {
                    OnFocusCard();
                }
                else if (ShouldReadyCard())
                {
                    OnPlayCardToBoard();
                }
            }
        }

        private void OnFocusCard()
        {
            if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active && UIController.IsSelected)
            {
                StateMachine.ChangeState<CardFocusState>();
            }
        }
        //------------------------------------------------------------------------------
        private void OnUnselectCard()
        {
            // Requires this component to be enabled, the hand Active and the card still selected.
            if (enabled && (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active && UIController.IsSelected))
            {
                StateMachine.ChangeState<CardIdleState>();
            }
        }
        //------------------------------------------------------------------------------
        private void OnPlayCardToBoard()
        {
            if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active && IsCardDraggingAllowed)
            {
                StateMachine.ChangeState<CardDraggingState>();
            }
        }

        //------------------------------------------------------------------------------
        public override void StateOnClick(bool isOver)
        {
            // On the card, handheld taps toggle back to idle, while other devices move on to
            // focus. Off the card, the selection drops unless it is forced.
            if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active)
            {
                if (isOver)
                {
                    if (SystemInfo.deviceType == DeviceType.Handheld)
                    {
                        StateMachine.ChangeState<CardIdleState>();
                    }
                    else
                    {
                        StateMachine.ChangeState<CardFocusState>();
                    }
                }
                else if (UIController.ForceSelect == false)
                {
                    StateMachine.ChangeState<CardIdleState>();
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
        //------------------------------------------------------------------------------
        public override void StateOnFlickLeft()
        {
            if (SystemInfo.deviceType == DeviceType.Handheld && MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active && UIController.ForceSelect == false)
            {
                StateMachine.ChangeState<CardIdleState>();
            }
        }
        //------------------------------------------------------------------------------
        public override void StateOnFlickRight()
        {
            if (SystemInfo.deviceType == DeviceType.Handheld && MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active)
            {
                StateMachine.ChangeState<CardFocusState>();
            }
        }
        //------------------------------------------------------------------------------
        public override void StateOnHover(bool isOver)
        {
            // On desktop or console, the pointer leaving the card deselects it, mirroring
            // CardIdleState's hover select.
            if (isOver == false)
            {
                if ((SystemInfo.deviceType == DeviceType.Desktop || SystemInfo.deviceType == DeviceType.Console)
                    && MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active && UIController.ForceSelect == false)
                {
                    StateMachine.ChangeState<CardIdleState>();
                }
            }
        }
    }
}
