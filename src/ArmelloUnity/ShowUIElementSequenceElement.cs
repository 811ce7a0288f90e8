/*
 * Sequence step that asks the prologue menu for the UI element under PrologueElementKey and shows
 * it. It can hold the sequence until the element's show tween reports completion through a
 * transaction.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class ShowUIElementSequenceElement : SequenceElement
    {
        public string PrologueElementKey;

        public bool WaitForTweenComplete = false;

        public override string Name()
        {
            if (!string.IsNullOrEmpty(PrologueElementKey))
            {
                return string.Format("Show: {0}", PrologueElementKey);
            }
            else
            {
                return "Show";
            }    
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            SimpleTransaction onCompleteTransaction = null;

            if (WaitForTweenComplete)
            {
                onCompleteTransaction = SimpleTransaction.Create(null);
            }

            UIPrologueElement uiElement = PrologueMenuController.Instance.GetUIPrologueElement(PrologueElementKey);
            // Without WaitForTweenComplete a null transaction is passed and the step ends at once.
            uiElement.PrologueShow(onCompleteTransaction);

            if (onCompleteTransaction != null)
            {
                // If the element did not accept the transaction, nothing else will complete it.
                // Completing it here keeps the wait loop below from running forever.
                if (!onCompleteTransaction.Accepted)
                {
                    onCompleteTransaction.AcceptAndComplete();
                }

                while(!onCompleteTransaction.Completed)
                {
                    yield return null;
                }
            }
        }
    }
}
