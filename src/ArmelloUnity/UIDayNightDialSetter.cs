/*
 * When given battle panel info, sets the sibling UISprite to a sun or moon middle symbol. Night
 * picks Moon and every other phase picks Sun; the PanelSide enum name ends the sprite name.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UIDayNightDialSetter : MonoBehaviour
    {
        public PanelSide PanelSide;
        private UISprite _backgroundSprite;

        private void Awake()
        {
            _backgroundSprite = GetComponent<UISprite>();
        }

        public void OnBattleablePanelInfo(BattleablePanelInfo panelInfo)
        {
            string phase = "Sun";
            if (panelInfo.Phase == ArmelloEngine.PhaseType.Night)
            {
                phase = "Moon";
            }
            _backgroundSprite.spriteName = "MidSymbol_" + phase + "_" + PanelSide;
        }
    }
}
