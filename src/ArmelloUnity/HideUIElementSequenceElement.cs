/*
 * Scripted sequence step that hides the prologue UI element registered under PrologueElementKey.
 * If WaitForTweenComplete is set, it waits until the hide tween completes its transaction before
 * the sequence moves on.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{

    #region Hide UI Element

    [System.Serializable]
        public class HideUIElementSequenceElement : SequenceElement
        {

            public string PrologueElementKey;
            /// <summary>
            /// When false, PrologueHide gets a null transaction and the step ends in the same
            /// frame.
            /// </summary>
            public bool WaitForTweenComplete;

            public HideUIElementSequenceElement()
            {

            }

            public override string Name()
            {
                return (!string.IsNullOrEmpty(PrologueElementKey)) ? string.Format("Hide: {0}", PrologueElementKey) : "Hide";
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                SimpleTransaction onCompleteTransaction = null;
                if (WaitForTweenComplete)
                {
                    onCompleteTransaction = SimpleTransaction.Create(null);
                }

                UIPrologueElement uiElement = MonoBehaviourSingleton<PrologueMenuController>.Instance.GetUIPrologueElement(PrologueElementKey);
                uiElement.PrologueHide(onCompleteTransaction);
                if (onCompleteTransaction != null)
                {
                    // If PrologueHide did not accept the transaction, it is accepted and completed
                    // here, so the wait below ends at once.
                    if (!onCompleteTransaction.Accepted)
                        onCompleteTransaction.AcceptAndComplete();
                    // Otherwise the element's hide finishes it, and the step polls once per frame.
                    while (!onCompleteTransaction.Completed)
                    {
                        yield return null;
                    }
                }
            }
        }
    #endregion // Hide UI Element
}
