/*
 * Plays a particle effect while the button is hovered, or while it is selected under the
 * controller scheme, and stops it otherwise.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public class UIButtonParticleHighlight : MonoBehaviour
	{
		public ParticleSystemController ParticleSystemController;
        public bool ClearInstantly = true;

		void OnEnable()
		{
		    // Syncs with the current highlight state, so enabling under a pointer starts the
		    // effect at once.
		    OnHover(UICamera.IsHighlighted(gameObject));
		}

		void OnDisable()
		{
			if (ParticleSystemController != null)
			{
				// Disabling always clears, whatever ClearInstantly is set to.
				ParticleSystemController.StopAndClear();
			}
		}

		void OnHover(bool isOver)
		{
		    if (enabled)
		    {
		        if (isOver)
		        {
		            if (ParticleSystemController != null && !ParticleSystemController.IsPlaying)
		            {
		                ParticleSystemController.Play();
		            }
		        }
                else if (ParticleSystemController != null)
                {
                    if (ClearInstantly)
                    {
                        ParticleSystemController.StopAndClear();
                    }
                    else
                    {
                        ParticleSystemController.Stop(null);
                    }
                }   
            }
		}

		void OnSelect(bool isSelected)
		{
			if (enabled)
			{
				// Deselection always stops the effect; selection starts it only under the
				// controller scheme.
				if (!isSelected || UICamera.currentScheme == UICamera.ControlScheme.Controller)
				{
					OnHover(isSelected);
				}
			}
		}
	}
}
