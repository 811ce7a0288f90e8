/*
 * Sets the UIPanel's alpha to zero on Awake, so the panel starts fully transparent;
 * RequireComponent ensures the UIPanel and a TweenAlpha are present.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [RequireComponent(typeof(TweenAlpha))]
    [RequireComponent(typeof(UIPanel))]
    public class ChooseHeroAISelectPanel : MonoBehaviour
    {
        #region Fields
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
