/*
 * Card state for a card that cannot be used: it turns off input through the collider, returns the
 * fan element to Idle and re-adds it to the fan. Leaving the state turns the collider back on.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardDisabledState : CardState
    {
        #region Variables

        private BoxCollider _boxCollider;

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
            // The display state is set before the element is added back to the fan, and AddToFan
            // receives false.
            UIController.FanElement.SetState(CardDisplayState.Idle);
            UIController.FanElement.AddToFan(false);
        }

        public override void StateExit()
        {
            _boxCollider.enabled = true; // Reenable collisions
        }
        #endregion

        #endregion
    }
}
