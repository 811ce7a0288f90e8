/*
 * A sequence step that moves the prologue menu on to its next state and finishes in the same
 * frame.
 */
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class AdvancePrologueStateElement : SequenceElement
    {
        public override string Name()
        {
            return "Advance Prologue State";
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            PrologueMenuController.Instance.AdvanceToNextState();
            yield break;
        }
    }
}
