/*
 * A sequence step that asks the map camera to play the camera path on its sequence target,
 * optionally waiting until the path finishes. A SimpleTransaction links the request to the
 * controller. The step polls it once per frame, but only when WaitForPathComplete is set and the
 * controller accepted the request.
 */
using System;
using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class CameraPathSequenceElement : SequenceElement
    {
        public bool WaitForPathComplete;

        public CameraPathAnimator CameraPathAnimator
        {
            // Null when the target has no GameObject or the GameObject has no CameraPathAnimator
            // component.
            get { GameObject go = SequenceTargetInfo.GetGameObject(); return go != null ? go.GetComponent<CameraPathAnimator>() : null; }
        }

        public override string Name()
        {
            return string.Format("CameraPath: {0}", SequenceTargetInfo.Name);
        }

        public override Type GetSequenceTargetType()
        {
            return typeof(CameraPathAnimator);
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            var pathTransaction = SimpleTransaction.Create(null);
            MapCameraController.Instance.PlayCameraSequence(CameraPathAnimator, pathTransaction);

            // A rejected request ends the step at once, so it never blocks the sequence.
            if (WaitForPathComplete && pathTransaction.Accepted)
            {
                while (pathTransaction.Completed == false)
                {
                    yield return null;
                }
            }
        }
    }
}
