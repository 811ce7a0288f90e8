/*
 * On OnShow, plays the attached sprite animation forward after ShowDelay; on OnHide, plays it
 * reversed after HideDelay. Each call runs its own coroutine.
 */
using System.Collections;

namespace RaldeRa.ArmelloUnity
{
    public class UIShowHideSpriteAnimation : UnityEngine.MonoBehaviour
    {
        public float ShowDelay;
        public float HideDelay;

        private UISpriteAnimation _uiSpriteAnimation;

        protected void Awake()
        {
            _uiSpriteAnimation = GetComponent< UISpriteAnimation >();
        }

        public void OnHide()
        {
            StartCoroutine( Play( true, HideDelay ) );
        }

        public void OnShow()
        {
            StartCoroutine( Play( false, ShowDelay ) );
        }

        private IEnumerator Play( bool reverse, float delay )
        {
            // The direction changes at once, but the restart from the first frame waits for the
            // delay, which is measured in scaled time.
            _uiSpriteAnimation.reverse = reverse;
            yield return new UnityEngine.WaitForSeconds( delay );
            _uiSpriteAnimation.ResetToBeginning();
        } 
    }
}
