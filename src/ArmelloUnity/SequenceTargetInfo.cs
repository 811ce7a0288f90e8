/*
 * Names a sequence target either by a scene GameObject or by a plain name string. When the object
 * is set, it takes priority over the name for both display and matching.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class SequenceTargetInfo
    {
        public GameObject TargetGameObject;
        public string TargetName;

        public SequenceTargetInfo(SequenceTargetInfo sequenceTargetInfo)
        {
            TargetGameObject = sequenceTargetInfo.TargetGameObject;
            TargetName = sequenceTargetInfo.TargetName;
        }

        public string Name
        {
            get
            {
                return TargetGameObject != null ? TargetGameObject.name : TargetName;
            }
        }

        public bool MatchesTarget(SequenceTargetInfo sequenceTargetInfo)
        {
            if (sequenceTargetInfo != null)
            {
                if (TargetGameObject != null)
                {
                    // Matches by object reference alone, so two targets with equal names but
                    // different objects still fail.
                    return sequenceTargetInfo.TargetGameObject == TargetGameObject;
                }
                else
                {
                    // Used only when this side has no object. The other side's object is ignored,
                    // and two null names count as a match.
                    return string.Equals (TargetName, sequenceTargetInfo.TargetName);
                }
            }
            return false;
        }
        
        public bool HasValue()
        {
            return TargetGameObject != null || !string.IsNullOrEmpty(TargetName);
        }

        public GameObject GetGameObject()
        {
            return TargetGameObject;
        }
    }
}
