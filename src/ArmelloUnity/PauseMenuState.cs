/*
 * Runs the pause menu as a UI state. On entry it activates every child object, enables the menu
 * buttons, chooses Gameplay Options or House Rules by game mode, turns on controller selection and
 * adds Back and Select icons to the navigation panel; on exit it undoes each of these. Button
 * clicks switch the shared state machine to a submenu state or back to the no-overlay state. A
 * registered message handler keeps the bug button and the controller hover target in step when the
 * input scheme changes.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    public class PauseMenuState : UIState
    {
        public UISprite ControllerSelectionSprite;
        public UILabelButton ContinueButton;
        public UILabelButton AVOptionsButton;
        public UILabelButton GameplayOptionsButton;
        public UILabelButton HouseRulesButton;
        public UILabelButton ControlsButton;
        public UILabelButton GameGuideButton;
        public UILabelButton QuitButton;

        public Vector3 ControllerSelectionOffset = new Vector3(-20f, 0f, 0f);

        public GameObject BugButton;
        public FMODAudioEvent ShowAudio;
        public FMODAudioEvent HideAudio;
        public FMODAudioEvent BackPressed;

        /// <summary>
        /// True only between StateEnter and StateExit, and used to keep the bug button hidden while
        /// the menu is closed.
        /// </summary>
        private bool _isActive = false;
        private UIControllerSelection _selection;

        /// <summary>
        /// Holds the control-scheme subscription added in Awake; OnDestroy clears it.
        /// </summary>
        private MessageRegister _messageRegister = new MessageRegister();

        private void Awake()
        {
            base.Awake();

            // Every button gets the hover handler, but QuitButton gets no click handler here.
            SetupButton(ContinueButton, OnContinueSelect);
            SetupButton(AVOptionsButton, OnAVOptionsSelect);
            SetupButton(GameplayOptionsButton, OnGameplayOptionsSelect);
            SetupButton(HouseRulesButton, OnHouseRulesSelect);
            SetupButton(ControlsButton, OnControlsSelect);
            SetupButton(GameGuideButton, OnGameGuideSelect);
            SetupButton(QuitButton, null);

            // Children stay inactive until StateEnter, so the menu starts hidden.
            foreach (Transform trans in this.transform)
            {
                trans.gameObject.SetActive(false);
            }

            _isActive = false;

            _selection = GetComponent<UIControllerSelection>();

            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnInputControlSchemesChanged);
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        void Update()
        {
            // Checked every frame, so the selection sprite shows only while a controller is the
            // active input.
            ControllerSelectionSprite.enabled = InputController.Instance.IsController;
        }

        private void SetupButton(UILabelButton button, UIEventListener.VoidDelegate onClick)
        {
            UIEventListener.Get(button.gameObject).onHover += OnHoverButton;

            if (onClick != null)
            {
                UIEventListener.Get(button.gameObject).onClick += onClick;
            }
        }

        private void EnableButton(UILabelButton button)
        {
            button.IsInteractive = true;
            button.gameObject.SetActive(true);
        }

        private void DisableButton(UILabelButton button)
        {
            button.IsInteractive = false;
            button.gameObject.SetActive(false);
        }

        public override void StateEnter()
        {
            _isActive = true;
            foreach (Transform trans in this.transform)
            {
                trans.gameObject.SetActive(true);
            }

            // The bug button is offered only with mouse and keyboard, and
            // OnInputControlSchemesChanged applies the same rule when the scheme changes while the
            // menu is open.
            if (InputController.Instance.IsController)
            {
                BugButton.SetActive(false);
            }
            else
            {
                BugButton.SetActive(true);
            }

            ShowAudio.PlayOneShot();

            EnableButton(ContinueButton);
            EnableButton(AVOptionsButton);

            // Custom games show House Rules in place of Gameplay Options, and any other mode does
            // the opposite, so exactly one of the two buttons is active.
            if (RaldeRa.ArmelloEngine.Game.Instance.GameMode == GameMode.CustomSingleplayer ||
                  RaldeRa.ArmelloEngine.Game.Instance.GameMode == GameMode.CustomMultiplayer)
            {
                DisableButton(GameplayOptionsButton);
                EnableButton(HouseRulesButton);
            }
            else
            {
                EnableButton(GameplayOptionsButton);
                DisableButton(HouseRulesButton);
            }

            EnableButton(ControlsButton);
            EnableButton(GameGuideButton);

            EnableButton(QuitButton);

            _selection.ResetSelection();
            _selection.SetEnabled(true);

            UINavigationPanel panel = RaldeRa.UnityCommon.MonoBehaviourSingleton<UINavigationPanel>.Instance;
            // The Back icon calls OnContinueSelect with a null GameObject, which that handler
            // never reads, so Back behaves exactly like Continue.
            panel.AddControllerIcon(RaldeRa.UnityCommon.StringTable.Strings.UI_BACK, "Back", null, () => { OnContinueSelect(null); });
            panel.AddControllerIcon(RaldeRa.UnityCommon.StringTable.Strings.UI_SELECT, "Select", null);
        }

        public override void StateExit()
        {
            _isActive = false;

            DisableButton(ContinueButton);
            DisableButton(AVOptionsButton);
            DisableButton(GameplayOptionsButton);
            DisableButton(HouseRulesButton);
            DisableButton(ControlsButton);
            DisableButton(GameGuideButton);
            DisableButton(QuitButton);
            foreach (Transform trans in this.transform)
            {
                trans.gameObject.SetActive(false);
            }

            HideAudio.PlayOneShot();

            _selection.SetEnabled(false);

            UINavigationPanel panel = RaldeRa.UnityCommon.MonoBehaviourSingleton<UINavigationPanel>.Instance;
            // This clears every navigation icon, not only the two added in StateEnter.
            panel.ClearIcons();
        }

        /// <summary>
        /// Keeps controller selection in step with the state's input flag.
        /// </summary>
        public override void SetInputEnabled(bool enabled)
        {
            base.SetInputEnabled(enabled);

            _selection.SetEnabled(enabled);
        }

        private void OnContinueSelect(GameObject go)
        {
            BackPressed.PlayOneShot();
            StateMachine.ChangeState<OverlayUINoneState>();
        }

        private void OnAVOptionsSelect(GameObject go)
        {
            StateMachine.ChangeState<AVOptionsState>();
        }

        private void OnGameplayOptionsSelect(GameObject go)
        {
            // The context is set on the target state before the switch, so it already reads InGame
            // when the state machine changes to it.
            GameplayOptionsState gameplayOptionsState = StateMachine.GetState<GameplayOptionsState>();
            gameplayOptionsState.Context = GameplayModifierMenuContext.InGame;
            StateMachine.ChangeState<GameplayOptionsState>();
        }

        private void OnHouseRulesSelect(GameObject go)
        {
            // Same pattern as Gameplay Options: the context is set first, then the state changes.
            HouseRulesState houseRulesState = StateMachine.GetState<HouseRulesState>();
            houseRulesState.Context = GameplayModifierMenuContext.InGame;
            StateMachine.ChangeState<HouseRulesState>();
        }

        private void OnControlsSelect(GameObject go)
        {
            StateMachine.ChangeState<PCControlsOptionsState>();
        }

        private void OnGameGuideSelect(GameObject go)
        {
            StateMachine.ChangeState<GameGuideState>();
        }

        private void SetButtonEnabled(UIButton button, UILabel label, bool enabled)
        {
            button.enabled = enabled;
            label.color = Color.gray;
        }

        private void OnHoverButton(GameObject go, bool isOver)
        {
            // Expects a UILabel on the hovered button's own object. For example, with the default
            // offset (-20, 0, 0), hovering a button at (0, 40, 0) moves the selection sprite to
            // (-20, 40, 0) and gives its label a shadow.
            UILabel label = go.GetComponent<UILabel>();
            if (isOver)
            {
                ControllerSelectionSprite.transform.localPosition = go.transform.localPosition + ControllerSelectionOffset;
                label.effectStyle = UILabel.Effect.Shadow;
            }
            else
            {
                label.effectStyle = UILabel.Effect.None;
            }
        }

        private void OnInputControlSchemesChanged(InputControlScheme schemes)
        {
            if (InputController.Instance.IsController)
            {
                // When the scheme switches to a controller while selection is enabled, the current
                // item becomes UICamera's hovered object.
                if (_selection.Enabled)
                {
                    UICamera.hoveredObject = _selection.CurrentItem.gameObject;
                }
            }

            // Recomputed from both flags, so a scheme change while the menu is closed leaves the
            // bug button hidden.
            BugButton.SetActive(_isActive && !InputController.Instance.IsController);
        }
    }
}
