/*
 * A clickable toggle that sends OnHide and OnShow messages to the components on targetMenuObject
 * in turn, keeping the last state sent in _isHidden. Start forces the first message, and each
 * click sends the opposite one.
 */
namespace RaldeRa.ArmelloUnity
{
    public class UIShowHideToggleButton : UnityEngine.MonoBehaviour
    {
        public UnityEngine.GameObject targetMenuObject;
        public bool startHidden = true;
        private bool _isHidden;

        private void Start()
        {
            Log.Assert( targetMenuObject != null, "Please set the target for the toggle button" );

            if ( startHidden )
            {
                // Forcing is needed because _isHidden starts false: with startHidden false, an
                // unforced Show() would send nothing.
                Hide( true );
            }
            else
            {
                Show( true );
            }
        }

        /// <summary>
        /// Called when the user clicks the button
        /// </summary>
        public void OnClick()
        {
            if ( _isHidden )
            {
                Show();
            }
            else
            {
                Hide();
            }
        }

        public void Hide( bool forceTween = false)
        {
            // Without forceTween, a message is sent only when the state changes.
            // DontRequireReceiver keeps a target with no handler from raising an error.
            if ( _isHidden == false || forceTween )
            {
                targetMenuObject.SendMessage( "OnHide", UnityEngine.SendMessageOptions.DontRequireReceiver );
                _isHidden = true;
            }
        }

        public void Show( bool forceTween = false)
        {
            if ( _isHidden  || forceTween )
            {
                targetMenuObject.SendMessage( "OnShow", UnityEngine.SendMessageOptions.DontRequireReceiver );
                _isHidden = false;
            }
        }
    }
}
