/*
 * Declares a drop target that gives a relative pose, accepts or takes a GameObject, and exposes a
 * refresh flag that ClearNeedsRefresh resets.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public interface IDropAdapter
    {
        Pose GetRelativePose();
        bool CanDrop(GameObject item);
        void DropItem(GameObject item);
        bool DropNeedsRefresh();
        void ClearNeedsRefresh();
    }
}
