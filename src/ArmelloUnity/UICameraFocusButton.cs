/*
 * Switches a pair of sprites to show whether the map camera is engaged, and on click makes the map
 * camera follow the creature whose turn it is. Awake sets the sprites once, and Update then polls
 * the camera every frame, changing the sprites only when the state differs from the cached flag.
 * The button hides itself when the game ends.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{

    class UICameraFocusButton : MonoBehaviour
    {
        public UISprite EngagedSprite;
        public UISprite DisengagedSprite;

        private MessageRegister _messageRegister = new MessageRegister();
        private bool _engaged = false;

        private void Awake()
        {
            _messageRegister.Add<Game.Message.End>(OnGameEnd);
            SetEngaged(MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.IsEngaged);
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        private void Update()
        {
            bool engaged = MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.IsEngaged;
            if (engaged != _engaged)
            {
                SetEngaged(engaged);
            }
        }

        private void SetEngaged(bool engaged)
        {
            EngagedSprite.enabled = engaged;
            DisengagedSprite.enabled = !engaged;
            _engaged = engaged;
        }

        private void OnGameEnd()
        {
            gameObject.SetActive(false);
        }

        public void OnClick()
        {
            // A click does nothing unless both the camera manager and the game exist.
            if (MonoBehaviourSingleton<CameraManager>.HasInstance && Game.HasInstance)
            {
                MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.FollowCreature(Game.Instance.TurnManager.Current.Creature);
            }
        }
    }

}
