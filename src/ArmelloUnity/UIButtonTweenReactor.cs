using UnityEngine;

namespace RaldeRa.ArmelloUnity
{

    // Script turns one or two UITweeners into a UIButton tween reactor. The NormalTweener
    // will be played when then looses focus and the HoverTweener will be played when it 
    // gains focus. Make sure the NormalTweener and the HoverTweener are not activated.
    public class UIButtonTweenReactor : MonoBehaviour
    {
        public UITweener NormalTweener;
        public UITweener HoverTweener;

        /// <summary>
        /// Only the hover tweener is disabled here, so the normal tweener keeps whatever enabled
        /// state the prefab gives it.
        /// </summary>
        public void Awake()
        {
            if (HoverTweener != null)
            {
                HoverTweener.enabled = false;
            }
        }

        public void OnHover(bool isHover)
        {
            if (isHover)
            {
                if (NormalTweener != null)
                {
                    NormalTweener.enabled = false;
                }
                if (HoverTweener != null)
                {
                    HoverTweener.enabled = true;
                    HoverTweener.PlayForward();
                }
            }
            else
            {
                if (NormalTweener != null)
                {
                    NormalTweener.enabled = true;
                    // Restarting the normal tween from the beginning avoids resuming a half-played
                    // pose.
                    NormalTweener.ResetToBeginning();
                    if (HoverTweener != null)
                    {
                        // Delays the normal tween by the hover duration so it starts only after
                        // the hover tween below has finished reversing.
                        NormalTweener.delay = HoverTweener.duration;
                    }
                    NormalTweener.PlayForward();
                }
                if (HoverTweener != null)
                {
                    // Snaps the hover tween to its end first, so the reverse always plays its full
                    // length even if hover was brief.
                    HoverTweener.Sample(1.0f, false);
                    HoverTweener.PlayReverse();
                }
            }
        }
    }

}
