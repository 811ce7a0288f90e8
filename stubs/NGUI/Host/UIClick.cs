// Host side of the NGUI stand-in: the start program's scripted pointer events (click, press, hover) on named UI objects, delivered through UICamera.
using System.Collections.Generic;
using UnityEngine;

namespace NGUIHost
{
    public static class UIClick
    {
        /// <summary>Clicks the active object with this name or path ("Parent/Child"): hover, press, release, click. False if none is found.</summary>
        public static bool Click(string objectName)
        {
            GameObject go = Find(objectName);
            if (go == null) return false;
            UICamera.DeliverClick(go);
            return true;
        }

        /// <summary>Presses (true) or releases (false) the pointer on the named object.</summary>
        public static bool Press(string objectName, bool isDown)
        {
            GameObject go = Find(objectName);
            if (go == null) return false;
            UICamera.DeliverPress(go, isDown);
            return true;
        }

        /// <summary>Drags the named object by the delta (screen pixels): press, drag start, drag, drag end, release.</summary>
        public static bool Drag(string objectName, Vector2 delta)
        {
            GameObject go = Find(objectName);
            if (go == null) return false;
            UICamera.DeliverDrag(go, delta);
            return true;
        }

        /// <summary>
        /// Holds a drag of the named object with the pointer over the target object (null: over none), as a held mouse button does: the
        /// first call presses the object and starts the drag, each call moves it on (OnDrag). Drop releases it. False if none is found.
        /// </summary>
        public static bool Drag(string objectName, string targetName)
        {
            GameObject go = Find(objectName);
            if (go == null) return false;
            UICamera.DeliverDragOver(go, targetName != null ? Find(targetName) : null, new Vector2(0f, 1f));
            return true;
        }

        /// <summary>Releases the drag that Drag holds, over the object under the pointer (it gets OnDrop).</summary>
        public static void Drop()
        {
            UICamera.DeliverDrop();
        }

        /// <summary>Moves the pointer onto the named object (or off it, to nothing).</summary>
        public static bool Hover(string objectName, bool isOver)
        {
            GameObject go = Find(objectName);
            if (go == null) return false;
            if (isOver) UICamera.hoveredObject = go;
            else if (UICamera.hoveredObject == go) UICamera.hoveredObject = null;
            return true;
        }

        /// <summary>Types the text into the named object's UIInput (its onChange runs), then submits it when asked (onSubmit runs).</summary>
        public static bool Type(string objectName, string text, bool submit)
        {
            GameObject go = Find(objectName);
            UIInput input = go != null ? go.GetComponent<UIInput>() : null;
            if (input == null) return false;
            UICamera.selectedObject = go;
            input.value = text;
            if (submit) input.Submit();
            return true;
        }

        /// <summary>Chooses the item of the named object's UIPopupList (its onChange runs).</summary>
        public static bool Choose(string objectName, string item)
        {
            GameObject go = Find(objectName);
            UIPopupList popup = go != null ? go.GetComponent<UIPopupList>() : null;
            if (popup == null || !popup.items.Contains(item)) return false;
            popup.value = item;
            return true;
        }

        /// <summary>Drags the named object's slider or progress bar to the value (onChange runs), then ends the drag (onDragFinished runs).</summary>
        public static bool Slide(string objectName, float value)
        {
            GameObject go = Find(objectName);
            UIProgressBar bar = go != null ? go.GetComponent<UIProgressBar>() : null;
            if (bar == null) return false;
            bar.value = value;
            if (bar.onDragFinished != null) bar.onDragFinished();
            return true;
        }

        /// <summary>
        /// The active object with this name, or whose path ends with it (a clone's "(Clone)" suffix may be left out). Among several, the first that takes clicks
        /// (a collider, UIButton, UIToggle, UIEventListener, UIEventTrigger, UIForwardEvents) wins.
        /// </summary>
        public static GameObject Find(string objectName)
        {
            if (string.IsNullOrEmpty(objectName)) return null;
            string[] parts = objectName.Trim('/').Split('/');
            List<GameObject> matches = new List<GameObject>();
            foreach (Transform root in Live.Roots()) Collect(root, parts, matches);
            foreach (GameObject go in matches)
                if (TakesClicks(go)) return go;
            return matches.Count > 0 ? matches[0] : GameObject.Find(objectName);
        }

        static void Collect(Transform t, string[] parts, List<GameObject> matches)
        {
            if (!t.gameObject.activeInHierarchy) return;
            if (PathEndsWith(t, parts)) matches.Add(t.gameObject);
            for (int i = 0; i < t.childCount; ++i) Collect(t.GetChild(i), parts, matches);
        }

        static bool PathEndsWith(Transform t, string[] parts)
        {
            for (int i = parts.Length - 1; i >= 0; --i)
            {
                if (t == null || (t.name != parts[i] && t.name != parts[i] + "(Clone)")) return false;
                t = t.parent;
            }
            return true;
        }

        static bool TakesClicks(GameObject go)
        {
            return go.GetComponent<Collider>() != null || go.GetComponent<UIInput>() != null || go.GetComponent<UIProgressBar>() != null || go.GetComponent<UIPopupList>() != null || go.GetComponent<UIButton>() != null || go.GetComponent<UIToggle>() != null
                || go.GetComponent<UIEventListener>() != null || go.GetComponent<UIEventTrigger>() != null || go.GetComponent<UIForwardEvents>() != null;
        }
    }
}
