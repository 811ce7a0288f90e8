/*
 * Sequence step that zooms the map camera in or out over Duration after Delay, or resets the zoom
 * at once, and can wait for it to finish.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class ZoomCameraSequenceElement : SequenceElement
    {
        public ZoomType Type;
        public float Duration;
        public float Delay;
        public bool WaitForComplete;

        public override string Name()
        {
            return string.Format("{0} for {1}s after {2}s",Type,Duration, Delay);
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            if (Type == ZoomType.ZoomIn)
            {
                MapCameraController.Instance.ZoomIn(Duration, Delay);
            }
            else if (Type == ZoomType.ZoomOut)
            {
                MapCameraController.Instance.ZoomOut(Duration, Delay);
            }
            else
            {
                // Any type other than ZoomIn or ZoomOut sets zoom level 0 at once and ignores
                // Duration and Delay.
                MapCameraController.Instance.SetZoomLevelNow(0);
            }

            if (WaitForComplete)
            {
                // The wait is a plain timer, not tied to the camera: a Duration of 0.5 and a Delay
                // of 1 wait 1.5 seconds.
                yield return new WaitForSeconds(Duration + Delay);
            }
        }
    }
}
