/*
 * Card state that burns a card. On entry it blocks input by disabling the collider and plays the
 * burn sound only if the card's layer is being rendered. It then dissolves the card, destroys its
 * GameObject, and afterwards invokes OnCompleteHandler if one is set.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardBurnState : CardState
    {
        #region Variables

        private BoxCollider _boxCollider;

        #endregion

        #region Properties

        /// <summary>
        /// Runs from the dissolve callback right after Destroy is requested; when it is null,
        /// nothing further happens.
        /// </summary>
        public System.Action OnCompleteHandler { get; set; }

        #endregion

        #region Methods

        #region MonoBehaviour

        /// <summary>
        /// Hides the base Awake with new, so it calls base.Awake itself before caching the
        /// collider.
        /// </summary>
        protected new void Awake()
        {
            base.Awake();

            // Get reference to main card collider to disable card from receiving user input
            _boxCollider = GetComponentInChildren<BoxCollider>();
        }

        #endregion

        #region CardState

        public override void StateEnter()
        {
            _boxCollider.enabled = false;
            
            // The sound plays when the card is on all layers, or when the camera for its encounter
            // or world layer is currently rendering, so cards burned on a hidden layer make no
            // sound.
            if(UIController.CardLayer == CardLayer.All ||
               (UIController.CardLayer == CardLayer.Encounter && UnityCommon.
                MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled) ||
               (UIController.CardLayer == CardLayer.World && UnityCommon.
                MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled))
            {
                UIController.BurnCardAudio.PlayOneShot();
            }

            // Destroy and the handler run only once the dissolve reports completion, not at state
            // entry.
            UIController.Dissolve.StartDissolve(() => {
                Destroy(gameObject);

                if (OnCompleteHandler != null)
                    OnCompleteHandler();
            });
        }

        public override void StateExit()
        {
            _boxCollider.enabled = true; // Reenable collisions
        }
        #endregion

        #endregion
    }
}
