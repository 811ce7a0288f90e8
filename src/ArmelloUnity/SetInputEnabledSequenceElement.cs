/*
 * Sequence step that switches chosen player input channels on or off. Each of the six channels has
 * a Change flag and a value, and Process applies only the values whose flag is set, leaving every
 * other channel as it was. Five channels go through PlayerInput.Instance and the status feed goes
 * through StatusFeed.Instance. The step finishes in the same frame.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class SetInputEnabledSequenceElement : SequenceElement
    {
        /// <summary>
        /// Each value field has a Hideable attribute keyed to its Change flag, and Process and Name
        /// ignore the value unless that flag is true.
        /// </summary>
        public bool ChangeMoveActionInput = false;
        [Hideable("ChangeMoveActionInput", true)]
        public bool MoveActionInputValue = false;

        public bool ChangeCameraInput = false;
        [Hideable("ChangeCameraInput", true)]
        public bool CameraInputValue = false;

        public bool ChangePlayCardInput = false;
        [Hideable("ChangePlayCardInput", true)]
        public bool PlayCardInputValue = false;

        public bool ChangeDialogInput = false;
        [Hideable("ChangeDialogInput", true)]
        public bool DialogInputValue = false;

        public bool ChangeHeroShelfInput = false;
        [Hideable("ChangeHeroShelfInput", true)]
        public bool HeroShelfInputValue = false;

		public bool ChangeStatusFeedInput = false;
		[Hideable("ChangeStatusFeedInput", true)]
		public bool StatusFeedInputValue = false;

        public override string Name()
        {
            // Unchanged channels print as a dash, so a step that only disables the camera reads
            // SetInputEnabled(-,False,-,-,-,-).
            return string.Format("SetInputEnabled({0},{1},{2},{3},{4},{5})",
                ChangeMoveActionInput ? MoveActionInputValue.ToString() : "-",
                ChangeCameraInput ? CameraInputValue.ToString() : "-",
                ChangePlayCardInput ? PlayCardInputValue.ToString() : "-",
                ChangeDialogInput ? DialogInputValue.ToString() : "-",
                ChangeHeroShelfInput ? HeroShelfInputValue.ToString() : "-",
				ChangeStatusFeedInput ? StatusFeedInputValue.ToString() : "-"
            );
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            if (ChangeMoveActionInput)
            {
                PlayerInput.Instance.SetMoveActionInputStateEnabled(MoveActionInputValue);
            }

            if (ChangeCameraInput)
            {
                PlayerInput.Instance.SetCameraInputEnabled(CameraInputValue);
            }

            if (ChangePlayCardInput)
            {
                PlayerInput.Instance.SetPlayCardInputEnabled(PlayCardInputValue);
            }

            if (ChangeDialogInput)
            {
                PlayerInput.Instance.SetDialogInteractionEnabled(DialogInputValue);
            }

            if (ChangeHeroShelfInput)
            {
                PlayerInput.Instance.SetHeroShelfInputEnabled(HeroShelfInputValue);
            }
            if (ChangeStatusFeedInput)
            {
				// The status feed is set through its ToggleEnabled property rather than through a
				// PlayerInput method.
				StatusFeed.Instance.ToggleEnabled = StatusFeedInputValue;
            }
            // Nothing here waits, so the sequence can move on at once.
            yield break;
        }
    }
}
