/*
 * Shows or hides the dice flick arrow through the IsVisible setter. Appear plays the UITweener and
 * activates the PC controller icon; Disappear resets the tween to its start, disables it and hides
 * that icon. Awake deactivates both icons, and Start hides the arrow. Only the PC icon is toggled
 * after that.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class DiceFlickArrow : MonoBehaviour
	{
		public GameObject PS4RollDiceControllerIcon;
		public GameObject PCRollDiceControllerIcon;

	    private bool      _isVisible;
		private UITweener _tweener;

        public bool IsVisible
        {
            // Returns the last state requested through the setter.
            get { return _isVisible; }
            set
            {
                if (value)
                    Appear();
                else
                    Disappear();
            }
        }

	    void Awake()
		{
			PCRollDiceControllerIcon.SetActive(false);
			PS4RollDiceControllerIcon.SetActive(false);
        }

	    void Start ()
	    {
			_tweener = GetComponent<UITweener>();
			Disappear ();
	    }
		
		private void Appear()
		{
			_isVisible = true;
			if (_tweener != null)
			{
				_tweener.enabled = true;
				_tweener.Play(true);
			}
			PCRollDiceControllerIcon.SetActive(true);
		}
		
		private void Disappear()
		{
			_isVisible = false;
			if (_tweener != null)
			{
				// Samples the tween at 0 so the arrow snaps back to its start pose before the
				// tweener is disabled.
				_tweener.Sample(0.0f, false);
				_tweener.enabled = false;
			}
			PCRollDiceControllerIcon.SetActive(false);
		}
	}
}
