/*
 * Serializable pose settings: a 2D offset plus a uniform scale.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class UIDisplayPose
    {
        public Vector2 Offset = new Vector2(0, 0);
        public float Scale = 1;
    }
}
