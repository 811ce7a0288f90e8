/*
 * Registers a UI element with a controller selection group in Awake, using the assigned group or
 * else the nearest one in its parents. It supplies the ordering, start flag and neighbour links
 * that the group navigates by.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
    public class UIControllerSelectionItem : MonoBehaviour
    {
        [FormerlySerializedAs("Collection")]
        public UIControllerSelection Selection;

        public bool StartsActive;
        public int Order;

        public UIControllerSelectionItem Left;
        public UIControllerSelectionItem Right;
        public UIControllerSelectionItem Top;
        public UIControllerSelectionItem Bottom;

        public BoxCollider BoxCollider
        {
            get;
            private set;
        }

        public Vector3 MovePosition
        {
            // The group converts this to screen space. With no BoxCollider it is the world origin.
            get { return BoxCollider != null ? BoxCollider.bounds.center : Vector3.zero; }
        }

        public bool IsCurrent
        {
            get { return Selection != null ? Selection.CurrentItem == this : false; }
        }

        private void Awake()
        {
            if (Selection == null)
            {
                Selection = GetComponentInParent<UIControllerSelection>();
            }

            if (Selection != null)
            {
                Selection.AddItem(this);
            }

            BoxCollider = GetComponent<BoxCollider>();
        }
    }
}
