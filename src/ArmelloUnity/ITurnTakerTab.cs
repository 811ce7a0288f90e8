/*
 * Base for shelf tabs bound to one turn taker: it keeps only the turn taker's id, resolves the
 * live object from Game.Instance on every read, and makes sure a UIToggle component is present.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public abstract class ITurnTakerTab : MonoBehaviour
    {
        TurnTakerId _turnTakerId = TurnTakerId.Invalid;

        public ITurnTaker TurnTaker
        {
            get { return Game.Instance.GetTurnTaker(_turnTakerId); }
        }

        public TurnTakerId TurnTakerId
        {
            get { return _turnTakerId; }
        }

        public virtual void RegisterTurnTaker(ITurnTaker turnTaker)
        {
            // A null turn taker leaves the previous id in place, which starts as
            // TurnTakerId.Invalid.
            if (turnTaker != null)
            {
                _turnTakerId = turnTaker.Id;
            }
        }

        public UIToggle Toggle { get; private set; }
        
        protected void Awake()
        {
            Reset();
        }
        
        /// <summary>
        /// Reset is also the method Unity calls when the component is reset in the editor; either
        /// way a UIToggle is found or added.
        /// </summary>
        protected void Reset()
        {
            Toggle = GetComponent<UIToggle>();
            if (Toggle == null)
            {
                Toggle = gameObject.AddComponent<UIToggle>();
            }
        }
    }
}
