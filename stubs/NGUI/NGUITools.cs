// Stand-in for NGUI's NGUITools: helpers on the object model (children, layers, depth, activation, camera lookup).
using UnityEngine;

public static class NGUITools
{
    /// <summary>Sets the layer of the object and all its children.</summary>
    public static void SetLayer(GameObject go, int layer)
    {
        if (go == null) return;
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0, imax = t.childCount; i < imax; ++i) SetLayer(t.GetChild(i).gameObject, layer);
    }

    /// <summary>Moves the depth of the panels under the object (1 returned), or of its widgets when it has no panel (2 returned).</summary>
    public static int AdjustDepth(GameObject go, int adjustment)
    {
        if (go == null) return 0;
        if (go.GetComponent<UIPanel>() != null)
        {
            foreach (UIPanel p in go.GetComponentsInChildren<UIPanel>(true)) p.depth = p.depth + adjustment;
            return 1;
        }
        UIPanel panel = FindInParents<UIPanel>(go);
        if (panel == null) return 0;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true)) w.depth = w.depth + adjustment;
        return 2;
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    public static void SetActiveChildren(GameObject go, bool state)
    {
        if (go == null) return;
        Transform t = go.transform;
        for (int i = 0, imax = t.childCount; i < imax; ++i) t.GetChild(i).gameObject.SetActive(state);
    }

    /// <summary>A copy of the prefab under the parent, at the parent's origin, unrotated, unscaled, on the parent's layer.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        if (go != null && parent != null)
        {
            go.name = prefab.name;
            Transform t = go.transform;
            t.SetParent(parent.transform, false);
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : FindInParents<T>(go.transform);
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    /// <summary>Refills the widgets under the object after its parent changed.</summary>
    public static void MarkParentAsChanged(GameObject go)
    {
        if (go == null) return;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>()) w.MarkAsChanged();
    }

    /// <summary>The camera that draws the layer: a UI camera first, then any camera.</summary>
    public static Camera FindCameraForLayer(int layer)
    {
        return FindCameraForLayerMask(1 << layer);
    }

    public static Camera FindCameraForLayerMask(int layerMask)
    {
        foreach (UICamera uc in UICamera.list)
        {
            Camera c = uc != null ? uc.cachedCamera : null;
            if (c != null && (c.cullingMask & layerMask) != 0) return c;
        }
        foreach (Camera c in Camera.allCameras)
            if (c != null && (c.cullingMask & layerMask) != 0) return c;
        return null;
    }
}
