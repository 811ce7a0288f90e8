/*
 * Switches the cameras from the world to the encounter view while a combat or peril encounter is
 * peeked at, and turns card input off for that time. Peeking ends when either deactivate-peeking
 * message arrives, or, with a controller, when the world-encounter or back action is pressed. Both
 * paths go through FinishState, which restores world rendering and card input and drops the
 * message handlers. Awake creates the message register, so it has to run before FinishState or
 * OnDestroy are called.
 */
using RaldeRa.Common;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class PeekEncounterGameState : GameState
    {
        /// <summary>
        /// Holds the two deactivate-peeking subscriptions; it is cleared in both FinishState and
        /// OnDestroy, so the handlers cannot outlive the state.
        /// </summary>
        MessageRegister _messageRegister;

        public override bool AllowWorldToolTips
        {
            get { return false; }
        }

        public override bool IsInterruptible
        {
            get { return true; }
        }

        public override void Awake()
        {
            base.Awake();

            _messageRegister = new MessageRegister();

            _messageRegister.Add<CombatMenu.Message.DeactivateCombatPeeking>(OnDeactivatePeeking);
            _messageRegister.Add<PerilsMenuController.Message.DeactivatePerilPeeking>(OnDeactivatePeeking);

            // Only the encounter is drawn while peeking; FinishState reverses both flags.
            MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled = true;
            MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled = false;

            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
        }

        public void OnDestroy()
        {
            _messageRegister.Clear();
        }

        protected override void Update()
        {
            // Without a controller this method does nothing, and only the messages or a direct
            // FinishState call end the state.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.WorldEncounter.WasPressed
                    || MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.WasPressed)
                {
                    FinishState();
                }
            }
        }

        public override void FinishState()
        {
            // The flags are restored only while world rendering is still off, so a repeated call,
            // or one made after the world was re-enabled elsewhere, leaves them alone.
            if (!MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled)
            {
                MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled = false;
                MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled = true;
            }

            // Unsubscribing before base.FinishState stops a late deactivate message from finishing
            // the state a second time.
            _messageRegister.Clear();

            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;

            base.FinishState();
        }

        private void OnDeactivatePeeking()
        {
            FinishState();
        }
    }
}
