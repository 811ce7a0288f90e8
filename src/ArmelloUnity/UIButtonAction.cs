using UnityEngine;

namespace RaldeRa.ArmelloUnity
{

    // Script allows a given UI action to be triggered without defining a new script delegate method.
    public class UIButtonAction : MonoBehaviour
    {
        /// <summary>
        /// Assigned from code; a null value makes a click do nothing.
        /// </summary>
        public System.Action OnClickAction;

        public UIButtonAction()
        {
        }

        public void OnClick()
        {
            if (OnClickAction != null)
            {
                OnClickAction();
            }
        }
    }

}
