/*
 * Handles the OnShow and OnHide messages by activating or deactivating every child of this object
 * through NGUITools.
 */
namespace RaldeRa.ArmelloUnity
{
    public class UIShowHideEnabled : UnityEngine.MonoBehaviour
    {
        public void OnHide()
        {
            SetWidgetsEnabled( false );
        }

        public void OnShow()
        {
            SetWidgetsEnabled( true );
        }

        private void SetWidgetsEnabled( bool isEnabled )
        {
            NGUITools.SetActiveChildren( this.gameObject, isEnabled );
        }
    }
}
