/*
 * Card focus state used while cards are being drawn: on entry it shows the card in draw-focused
 * display and turns off the draw menu's selection, and on a gamepad it moves input selection onto
 * this card, keeping the previous selection in a static field. Update reads gamepad buttons to
 * leave the state, show or hide flavour and artist info, or ready the card for the board.
 * StateExit turns draw menu selection back on and restores the saved selection.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using InControl;

namespace RaldeRa.ArmelloUnity
{
    public class CardDrawFocusState : CardFocusState
    {
        /// <summary>
        /// Static, so shared by every instance; the assert on entry expects at most one card in
        /// this state at a time, and it stays null for non-gamepad input.
        /// </summary>
        private static GameObject _selectedObject;

        public override void StateEnter()
        {
            base.StateEnter();
            UIController.FanElement.SetState(CardDisplayState.CardDrawFocused);

            if (CardDrawMenu.Instance.Active)
            {
                CardDrawMenu.Instance.SetSelectionEnabled(false);
            }

            Log.Assert(_selectedObject == null);
            if (InputController.Instance.IsController)
            {
                _selectedObject = InputController.Instance.SelectedGameObject;
                InputController.Instance.SetSelection(gameObject, Vector3.zero);
            }
            else
            {
                _selectedObject = null;
            }
        }

        void Update()
        {
            if(InputController.Instance.IsController)
            {
                // Buttons are handled only while card input is active and playing is enabled, or
                // in unfocus-only mode.
                if ((PlayerInput.Instance.PlayCardInputEnabled && PlayerInput.Instance.CardInputState == CardInputState.Active) ||
                    (PlayerInput.Instance.CardInputState == CardInputState.UnfocusOnly))
                {
                    if (InputController.Instance.CurrentActions.UnselectCard.WasPressed ||
                        InputController.Instance.CurrentActions.Back.WasPressed ||
                        InputController.Instance.CurrentActions.Select.WasPressed)
                    {
                        LeaveState();
                    }
                    else if (InputController.Instance.CurrentActions.MoreCardInfo.WasPressed)
                    {
                        UIController.OnShowFlavorText();
                        UIController.ArtistDetailsToolTipControllers[0].Show();
                        _moreInfoShowing = true;
                    }
                    else if (InputController.Instance.CurrentActions.MoreCardInfo.WasReleased)
                    {
                        UIController.OnHideFlavorText();
                        UIController.ArtistDetailsToolTipControllers[0].Hide();
                        _moreInfoShowing = false;
                    }
                    else if (PlayerInput.Instance.CardInputState == CardInputState.Active && !CardDrawMenu.Instance.Active && ShouldReadyCard())
                    {
                        OnPlayCardToBoard();
                    }
                }
            }
        }

        public override void StateExit()
        {
            base.StateExit();

            if (CardDrawMenu.Instance.Active)
            {
                CardDrawMenu.Instance.SetSelectionEnabled(true);
            }

            // If we set this state object to be the selected game object when we entered this state,
            // reset the selected game object when this state exits
            if (_selectedObject != null)
            {
                InputController.Instance.SetSelection(_selectedObject, Vector3.zero);
                _selectedObject = null;
            }
        }
    }
}
