/*
 * A sequence step that switches the map camera to gameplay view on a position picked by
 * ActivatePosition. The camera tweens over TweenDuration and may follow gameplay; the step itself
 * finishes at once without waiting for the tween.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class ActivateGameplayCameraSequenceElement : SequenceElement
    {
        public SequenceElementPosType ActivatePosition;

        /// <summary>
        /// Shown in the inspector only when ActivatePosition is HeroPos.
        /// </summary>
        [HideableGameDatabaseAssetIdPopup(typeof (HeroAsset), "ActivatePosition", new object[] { SequenceElementPosType.HeroPos }, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId HeroAssetId;

        public float TweenDuration;
        public bool FollowGameplay;

        public override string Name()
        {
            return string.Format("ActivateGameplayCamera({0})", TweenDuration);
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            Pos posToLookAt = GetPos(ActivatePosition, HeroAssetId);

            MapCameraController.Instance.ActivateGameplayCamera(posToLookAt, TweenDuration, FollowGameplay);
            yield break;
        }
    }
}
