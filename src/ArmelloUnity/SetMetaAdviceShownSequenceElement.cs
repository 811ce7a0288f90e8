/*
 * Sequence step that shows or hides the prologue meta advisor according to Shown and ends in the
 * same frame, and Name reports which way it goes.
 */
using System.Collections;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class SetMetaAdviceShownSequenceElement : SequenceElement
    {
        public bool Shown = false;

        public override string Name()
        {
            return Shown ? "ShowMetaAdvice" : "HideMetaAdvice";
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            PrologueMenuController.Instance.SetMetaAdvisorShown(Shown);

            yield break;
        }
    }
}
