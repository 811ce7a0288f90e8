/*
 * Shows whether off-turn gameplay is sped up, and lets the player change this in single-player
 * games only; in any other game the object destroys itself. With a controller, an axis sets the
 * time scale smoothly. Otherwise the toggle action or a click switches the speed-up on or off.
 * Each frame the engaged sprite is synced with whether the scale differs from 1. The object is
 * deactivated when the game ends.
 */
using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    class UIToggleOffTurnTimeScaleButton : MonoBehaviour {
        public UISprite EngagedSprite;
        bool _engaged;

        MessageRegister _messageRegister = new MessageRegister();

        void Awake() {
            _messageRegister.Add<Game.Message.End>(OnGameEnd);
            if(Game.Instance.IsSingleplayer) {
                SetEngaged(false); // reset state
            }else {
                Destroy(gameObject);
            }
        }

        void OnDestroy() {
            _messageRegister.Clear();
        }

        void Update() {
            if(InputController.Instance.IsController) {
                PlayerOneAxisAction axisAction = InputController.Instance.CurrentActions.ScaleOffTurnTimeSpeed;
                // The speed axis applies only when it is stronger than the camera zoom axis, or at
                // rest, which sets the scale back to 1. With axis 0.5 and a multiplier of 4, Lerp
                // gives 2.5. Mathf.Lerp clamps its input to 0..1, so a negative axis also gives 1.
                if(Mathf.Abs(axisAction) > Mathf.Abs(InputController.Instance.CurrentActions.CameraZoom) || Mathf.Approximately(axisAction, 0)) { // viewing the game can override this behavior
                    GameController.Instance.OffTurnGameplayTimeScale = Mathf.Lerp(1, GameController.Instance.OffTurnTimeScaleSpeedUpMultiplier, axisAction);
                }
            }else if(InputController.Instance.CurrentActions.ToggleOffTurnTimeScaleSpeedUp.WasPressed) {
                GameController.Instance.ToggleOffTurnGameplayTimeScaleSpeedup();
            }
            // Any scale not approximately 1 counts as engaged, whichever input set it.
            bool engaged = !Mathf.Approximately(GameController.Instance.OffTurnGameplayTimeScale, 1);
            if(engaged != _engaged) {
                SetEngaged(engaged);
            }
        }

        void SetEngaged(bool engaged) {
            EngagedSprite.enabled = engaged;
            _engaged = engaged;
        }

        void OnGameEnd() {
            gameObject.SetActive(false);
        }

        public void OnClick() {
            // Clicks are ignored when no GameController exists.
            if(GameController.HasInstance) {
                 GameController.Instance.ToggleOffTurnGameplayTimeScaleSpeedup();
            }
        }

    }
}
