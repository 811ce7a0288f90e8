/*
 * Holds a position, rotation and scale as one serializable value that can be read from a
 * transform, written back to one, and blended between two poses.
 */
using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    [System.Serializable]
    public class Pose
    {
        public Vector3 Position = Vector3.zero;
        public Quaternion Rotation = Quaternion.identity;
        public Vector3 Scale = Vector3.one;

        public Pose() { }
        /// <summary>
        /// Vector3 and Quaternion are structs, so the new pose shares no state with the source.
        /// </summary>
        public Pose(Pose poseCopy) : this(poseCopy.Position, poseCopy.Rotation, poseCopy.Scale) { }
        public Pose(Vector3 position, Quaternion rotation, Vector3 scale)
        {
            Position = position;
            Rotation = rotation;
            Scale = scale;
        }

        /// <summary>
        /// Zero differs from Identity only in its scale, which is zero and so collapses anything it
        /// is applied to.
        /// </summary>
        public static readonly Pose Zero = new Pose(Vector3.zero, Quaternion.identity, Vector3.zero);
        public static readonly Pose Identity = new Pose(Vector3.zero, Quaternion.identity, Vector3.one);
        /// <summary>
        /// Every component is float.MaxValue, which marks a pose as unset rather than usable.
        /// </summary>
        public static readonly Pose Invalid = new Pose(new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), new Quaternion(float.MaxValue, float.MaxValue, float.MaxValue, float.MaxValue), new Vector3(float.MaxValue, float.MaxValue, float.MaxValue));
    
        public static Pose FromTransform(Transform t)
        {
            return new Pose(t.localPosition, t.localRotation, t.localScale);
        }

        /// <summary>
        /// With localPosRot false, position and rotation are set in world space, but scale is
        /// always set as local scale.
        /// </summary>
        public void ApplyToTransform(Transform t, bool localPosRot = true)
        {
            if (localPosRot)
            {
                t.localPosition = Position;
                t.localRotation = Rotation;
            }
            else
            {
                t.position = Position;
                t.rotation = Rotation;
            }
            t.localScale = Scale;
        }

        /// <summary>
        /// Blends each part separately with Unity's clamped lerps, e.g. t = 0.25 between x
        /// positions 0 and 4 gives 1; Quaternion.Lerp normalizes the blended rotation.
        /// </summary>
        public static Pose Lerp(Pose p1, Pose p2, float t)
        {
            Pose result = new Pose();
            result.Position = Vector3.Lerp(p1.Position, p2.Position, t);
            result.Rotation = Quaternion.Lerp(p1.Rotation, p2.Rotation, t);
            result.Scale = Vector3.Lerp(p1.Scale, p2.Scale, t);
            return result;
        }

        public override string ToString()
        {
            return String.Format("{0} {1} {2}", Position, Rotation, Scale);
        }
    }

    public static class PoseTransformExtension
    {
        public static Pose ToPose(this Transform t)
        {
            return Pose.FromTransform(t);
        }
    }
}
