/*
 * Sequence step that spins the prologue die to show a given symbol, with a configurable tween
 * duration and easing.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class SpinPrologueDieToFaceSequenceElement : SequenceElement
    {
        public DiceSymbol Symbol;
        public float TweenDuration = 0.5f;
        public GoEaseType TweenEaseType = GoEaseType.QuadInOut;

        public override string Name()
        {
            return string.Format("SpinDieToFace:{0}", Symbol);
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            // The spin is started and the step returns in the same frame, so the sequence does not
            // wait out TweenDuration.
            DiceController.Instance.SpinPrologueDieToFace(Symbol, TweenDuration, TweenEaseType);

            yield break;
        }
    }
}
