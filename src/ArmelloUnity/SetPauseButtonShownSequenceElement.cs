/*
 * Sequence step that shows or hides the overlay's pause button and ends at once.
 */
using System.Collections;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class SetPauseButtonShownSequenceElement : SequenceElement
    {
        public bool Shown = false;
        /// <summary>
        /// Passed straight to SetPauseButtonShown along with Shown.
        /// </summary>
        public bool Instant = false;

        public override string Name()
        {
            return Shown ? "ShowPauseButton" : "HidePauseButton";
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            OverlayUI.Instance.SetPauseButtonShown(Shown, Instant);

            yield break;
        }
    }
}
