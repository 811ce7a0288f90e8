/*
 * Sets its UIPanel's alpha to zero on Awake, so the panel starts fully transparent. It also
 * exposes a close button and a controller icon as inspector references, which this class never
 * reads itself.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [RequireComponent(typeof(TweenAlpha))]
    [RequireComponent(typeof(UIPanel))]
    public class ChooseHeroBioPanel : MonoBehaviour
    {
        #region Fields
        /// <summary>
        /// The dim background button.  
        /// </summary>
        public UIButton CloseButton;
        public UIControllerIcon ClosePanelControllerIcon;

        private UIPanel _panel;
        #endregion

        #region Unity Methods
        void Awake()
        {
            _panel = GetComponent<UIPanel>();
            _panel.alpha = 0f;
        }
        #endregion
    }

}
