/*
 * Abstract contract for drop targets. Subclasses decide whether an item may be dropped and whether
 * the drop needs confirmation. They also react to drag enter and exit, accept the drop, report
 * refresh needs and map world positions to positions and poses.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Base class for containers that allow drop functionality (i.e. trap and supports)
    /// </summary>
	public abstract class DropContainer : MonoBehaviour
	{
        public abstract bool CanDrop(GameObject item);

        public abstract bool DropRequiresConfirmation(GameObject item);

        public abstract void OnDragEnter(GameObject item);

        public abstract void OnDragExit(GameObject item);

        public abstract void DropItem(GameObject item);

		public abstract bool NeedsRefresh();

		public abstract Vector3 CalculatePosition(Vector3 worldPos);

		public abstract Pose GetRelativePose(Vector3 worldPos);
    }
}
