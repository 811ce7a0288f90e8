/*
 * Enables a UILabel only while its collider overlaps this object's trigger, so scroll-list rows
 * outside that area are not drawn. Colliders without a UIDragScrollView are ignored, and ones that
 * lack a UILabel only log a warning. The label is enabled when its collider enters the trigger and
 * disabled when it leaves.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ScrollViewCuller : MonoBehaviour
    {
        public ScrollViewCuller()
        {

        }

        private void OnTriggerEnter(Collider other)
        {
            if (other.gameObject.GetComponent<UIDragScrollView>() == null)
            {
                return;
            }

            var label = other.gameObject.GetComponent<UILabel>();
            if (label != null)
            {
                label.enabled = true;
            }
            else
            {
                Debug.LogWarning(other.name + " does not have a label");
            }
        }

        private void OnTriggerExit(Collider other)
        {
            if (other.gameObject.GetComponent<UIDragScrollView>() == null)
            {
                return;
            }

            var label = other.gameObject.GetComponent<UILabel>();
            if (label != null)
            {
                label.enabled = false;
            }
            else
            {
                Debug.LogWarning(other.name + " does not have a label");
            }
        }
    }
}
