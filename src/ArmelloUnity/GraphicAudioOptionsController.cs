/*
 * Holds inspector references to the resolution and graphics quality labels and to the graphic and
 * audio option anchors.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class GraphicAudioOptionsController : MonoBehaviour
    {
        public UILabel CurrentResolutionLabel;
        public UILabel CurrentGraphicsQualityLabel; 

        public GameObject GraphicOptionsAnchor;
        public GameObject AudioOptionsAnchor;

        private void Awake()
        {      
        }
    }
}
