/*
 * Keeps a panel hidden at near-zero scale from Awake until PresentPanel is called, which then
 * tweens it up to full size with the duration and ease from TweenConfig.
 */
using UnityEngine;
using Random = UnityEngine.Random;

namespace RaldeRa.ArmelloUnity
{
    public class VictoryHonourableMentionDetails : MonoBehaviour
    {
        public UIPanel Panel;

        public UISprite MedalSprite;

        public UILabel NominationCountLabel;

        public RaldeRa.UnityCommon.TweenConfig TweenConfig;


        private void Awake()
        {
            Panel.transform.localScale = Vector3.one * 0.0001f;
        }

        public void PresentPanel()
        {
            // Grows the panel to unit scale, so it must have been shrunk in Awake first.
            Go.to(Panel, TweenConfig.Duration,
                new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(Vector3.one, false))
                    .setEaseType(TweenConfig.EaseType));
        }
    }
}
