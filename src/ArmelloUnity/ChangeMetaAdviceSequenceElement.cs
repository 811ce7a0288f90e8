/*
 * A sequence step that sets the prologue menu's meta advice, with a priority, and finishes at
 * once.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class ChangeMetaAdviceSequenceElement : SequenceElement
    {
        /// <summary>
        /// Lets data saved under the old name AdviceText still load into Advice.
        /// </summary>
        [UnityEngine.Serialization.FormerlySerializedAs("AdviceText")]
        [SerializeField]
        public SequenceElementText Advice;
        public int AdvicePriority;

        public override string Name()
        {
            // The label shows the string-table text for the raw key, while Process shows the
            // formatted display text.
            return Advice != null && string.IsNullOrEmpty(Advice.Text) == false ? string.Format("Meta Advice: {0}", StringTable.Instance.GetText(Advice.Text)) : "Meta Advice";
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            PrologueMenuController.Instance.SetMetaAdvice(Advice.GetFormattedDisplayText(), AdvicePriority);
            yield break;
        }
    }
}
