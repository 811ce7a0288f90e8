/*
 * A status item tween controller that adds one icon sprite, assigned in the inspector, to the base
 * behaviour.
 */
namespace RaldeRa.ArmelloUnity
{
    #region Imports
    using UnityEngine;
    using ArmelloEngine;
    using UnityCommon;
    #endregion

    public class HeroPowerActivatedTweenController : StatusItemTweenController
    {
        #region Inspector
        public UISprite IconSprite;
        #endregion
    }
}
