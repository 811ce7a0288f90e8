/*
 * Runs a confirm-or-cancel panel for a movement transaction. Show accepts the transaction, stores
 * it with a finish action and slides the panel on screen. The first confirm or cancel while the
 * panel is fully open hides it, runs the finish action and completes the transaction with true or
 * false. The show and hide tween callbacks drive PanelState from Closed through Opening, Open and
 * Closing and back. Action buttons and controller icons are paired by index, and the input scheme
 * decides which one of each pair shows.
 */
using System;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;

namespace RaldeRa.UnityCommon
{
    public class UIConfirmPanel : MonoBehaviour
    {
        public PanelState PanelState { get; private set; }

        public GameObject[] actionButtons;
        public ArmelloUnity.UIControllerIcon[] controllerIcons;
        public GameObject titleTextBox;
        public GameObject descriptionTextBox;
        public UIParticleSystemController PalaceParticleSystemController;
        private UIShowHidePoseTween _uiOffscreenTween;
        /// <summary>
        /// Set by the first confirm or cancel, so only one choice is taken per opening; it is reset
        /// when the panel opens again.
        /// </summary>
        private bool _optionSelected;

        private SimpleTransaction<bool> _movementTransaction;
        private Action _finishStateAction;
        private MessageRegister _messageRegister;


        private void Awake()
        {
            PanelState = PanelState.Closed;
            _uiOffscreenTween = this.GetComponent<UIShowHidePoseTween>();
            // controllerIcons must be at least as long as actionButtons, since both are indexed
            // together.
            for (int i = 0; i < actionButtons.Length; ++i)
            {
                actionButtons[i].SetActive(false);
                controllerIcons[i].enabled = false;
            }

            _messageRegister = new MessageRegister();
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemesChanged);
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        private void Start()
        {
            PalaceParticleSystemController.StopAndClear();
        }

        private void OnControlSchemesChanged(InputControlScheme controlScheme)
        {
            for (int i = 0; i < actionButtons.Length; ++i)
            {
                actionButtons[i].SetActive(controlScheme != InputControlScheme.Controller);
                controllerIcons[i].enabled = (controlScheme == InputControlScheme.Controller);
            }
        }

        public void Show(SimpleTransaction<bool> confirmMovementTransaction, Action finishStateAction)
        {
            // The transaction is accepted and stored even when the panel is already opening or
            // open; the panel is then not shown again, and the new transaction and action replace
            // the old ones.
            confirmMovementTransaction.Accept();
            _movementTransaction = confirmMovementTransaction;
            _finishStateAction = finishStateAction;

            // A closing panel is turned back to opening and its show tween started again.
            if (PanelState == PanelState.Closed || PanelState == PanelState.Closing)
            {
                PanelState = PanelState.Opening;
                _optionSelected = false;

                _uiOffscreenTween.Show(t => ShowComplete(), null);

                for (int i = 0; i < actionButtons.Length; ++i)
                {
                    actionButtons[i].SetActive(!MonoBehaviourSingleton<InputController>.Instance.IsController);
                    controllerIcons[i].enabled = MonoBehaviourSingleton<InputController>.Instance.IsController;
                }
            }
        }

        private void ShowComplete()
        {
            PanelState = PanelState.Open;
            PalaceParticleSystemController.Play();
        }

        private void Hide()
        {
            PanelState = PanelState.Closing;
            PalaceParticleSystemController.StopAndClear();
            _uiOffscreenTween.Hide(t => HideComplete());

            for (int i = 0; i < actionButtons.Length; ++i)
            {
                actionButtons[i].SetActive(false);
                controllerIcons[i].enabled = false;
            }
        }

        private void HideComplete()
        {
            PanelState = PanelState.Closed;
        }

        public void ConfirmSelected()
        {
            if (!_optionSelected && PanelState == PanelState.Open)
            {
                Hide();
                _optionSelected = true;
                // The fields are cleared before the callbacks run, and the finish action runs
                // before the transaction completes.
                var finishAction = _finishStateAction;
                _finishStateAction = null;
                var transaction = _movementTransaction;
                _movementTransaction = null;
                finishAction();
                transaction.Complete(true);
            } 
        }

        public void CancelSelected()
        {
            if (!_optionSelected && PanelState == PanelState.Open)
            {
                Hide();
                _optionSelected = true;
                var finishAction = _finishStateAction;
                _finishStateAction = null;
                var transaction = _movementTransaction;
                _movementTransaction = null;
                finishAction();
                transaction.Complete(false);
            }
        }
    }
}
