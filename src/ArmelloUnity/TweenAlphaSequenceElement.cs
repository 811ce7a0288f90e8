/*
 * Sequence step that tweens the alpha of its target GameObject toward TargetAlpha and continues
 * without waiting for the tween. The inspector limits TargetAlpha to the range 0 to 1.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class TweenAlphaSequenceElement : SequenceElement
    {
        public float TweenDuration = 1f;
        [Range(0,1)]
        public float TargetAlpha = 1f;

        public override string Name()
        {
            return string.Format("TweenAlpha({0}): {1}", TargetAlpha,this.SequenceTargetInfo.Name);
        }

        public override System.Type GetSequenceTargetType()
        {
            return typeof(GameObject);
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            // When the sequence is skipped and OverrideSkip is off, the duration is 0, so the
            // alpha is set at once.
            TweenAlpha.Begin(this.SequenceTargetInfo.GetGameObject(), (!customSequence.Skipped || OverrideSkip) ? TweenDuration : 0f, TargetAlpha);

            yield break;
        }
    }
}
