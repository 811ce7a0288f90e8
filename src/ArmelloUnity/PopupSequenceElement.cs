/*
 * Scripted sequence step that shows the SequencePopup on the sequence target object. It waits
 * frame by frame only if the popup accepted the completion transaction. If the popup does not
 * accept it, the step ends at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
    #region Popup Sequence Element

    [System.Serializable]
        public class PopupSequenceElement : SequenceElement
        {
            public PopupSequenceElement()
            {

            }

            /// <summary>
            /// Looked up on each access; null when the target has no object or the object lacks a
            /// SequencePopup.
            /// </summary>
            public SequencePopup SequencePopup
            {
                get
                {
                    GameObject resultObject = SequenceTargetInfo.GetGameObject();
                    return (resultObject) ? resultObject.GetComponent<SequencePopup>() : null;
                }
            }

            public override string Name()
            {
                return string.Format("Popup: {0}", this.SequenceTargetInfo.Name);
            }


            /// <summary>
            /// Tells the sequence that this element targets a SequencePopup.
            /// </summary>
            public override System.Type GetSequenceTargetType()
            {
                return typeof(SequencePopup);
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                SimpleTransaction completeTransaction = SimpleTransaction.Create(null);
                SequencePopup.Popup(completeTransaction);
                // Acceptance is checked right after Popup returns. A popup that accepts later is
                // not waited for.
                if (completeTransaction.Accepted)
                {
                    while (!completeTransaction.Completed)
                    {
                        yield return null;
                    }
                }
            }
        }
    #endregion
}
