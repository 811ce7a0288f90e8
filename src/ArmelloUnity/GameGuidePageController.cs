/*
 * Attaches a guide page asset to a scene object; the field still loads data saved under the name
 * TutorialAsset.
 */
using UnityEngine;

using UnityEngine.Serialization;

using RaldeRa.UnityCommon;

using RaldeRa.Serialization;

using RaldeRa.ArmelloEngine;



namespace RaldeRa.ArmelloUnity

{
    public class GameGuidePageController : MonoBehaviour 
    {
        [FormerlySerializedAs("TutorialAsset")]
        public GameGuidePageAsset GameGuidePageAsset;
    }

}
