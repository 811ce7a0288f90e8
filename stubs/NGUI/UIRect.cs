// Stand-in for NGUI's UIRect: the base of widgets and panels (alpha, cached transform, anchor target, corners).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    /// <summary>Object this rectangle is anchored to (held only; no layout is run).</summary>
    public Transform anchorTarget;

    Transform mTrans;
    GameObject mGo;

    public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }
    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

    protected virtual void Awake() { NGUIHost.Live.Add(this); }

    public abstract float alpha { get; set; }

    /// <summary>Alpha with every parent panel's alpha applied.</summary>
    public virtual float finalAlpha
    {
        get
        {
            UIRect parent = ParentRect();
            return parent != null ? alpha * parent.finalAlpha : alpha;
        }
    }

    protected UIRect ParentRect()
    {
        Transform t = cachedTransform.parent;
        while (t != null)
        {
            UIPanel p = t.GetComponent<UIPanel>();
            if (p != null) return p;
            t = t.parent;
        }
        return null;
    }

    public abstract Vector3[] localCorners { get; }
    public abstract Vector3[] worldCorners { get; }

    public void SetAnchor(GameObject go) { anchorTarget = go != null ? go.transform : null; }
    public void SetAnchor(Transform t) { anchorTarget = t; }
}
