// Stand-in for NGUI's UIPanel: groups widgets under a depth, alpha, render queue and optional clip rectangle.
using UnityEngine;

/// <summary>
/// Keeps a panel's alpha, depth, render-queue settings and clip rectangle, and derives corners,
/// size and point or widget visibility from that rectangle; Refresh marks changed only the child
/// widgets that report this panel as theirs.
/// </summary>
public class UIPanel : UIRect
{
    public enum RenderQueue { Automatic, StartAt, Explicit, Skip }

    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth = 0;
    /// <summary>Clip rectangle (centre x, centre y, width, height) in the panel's space; no clipping while width or height is 0.</summary>
    [SerializeField] Vector4 mClipRange = Vector4.zero;
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public RenderQueue renderQueue = RenderQueue.Automatic;
    public int startingRenderQueue = 3000;
    public int renderQueueSkipCount = 0;
    public Texture2D clipTexture;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    /// <summary>
    /// In this stub, clipping is on whenever the clip width and height are both positive, while
    /// NGUI decides it by the panel's clipping mode.
    /// </summary>
    public bool hasClipping { get { return mClipRange.z > 0f && mClipRange.w > 0f; } }

    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    public Vector4 finalClipRegion
    {
        get
        {
            if (!hasClipping) return new Vector4(0f, 0f, Screen.width, Screen.height);
            return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
        }
    }

    public float width { get { return finalClipRegion.z; } }
    public float height { get { return finalClipRegion.w; } }

    public override Vector3[] localCorners
    {
        get
        {
            Vector4 r = finalClipRegion;
            float x0 = r.x - r.z * 0.5f, y0 = r.y - r.w * 0.5f, x1 = x0 + r.z, y1 = y0 + r.w;
            return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] c = localCorners;
            for (int i = 0; i < 4; ++i) c[i] = cachedTransform.TransformPoint(c[i]);
            return c;
        }
    }

    /// <summary>Whether the world position lies inside the clip rectangle (always, without clipping).</summary>
    public bool IsVisible(Vector3 worldPos)
    {
        if (!hasClipping) return true;
        Vector3 p = cachedTransform.InverseTransformPoint(worldPos);
        Vector4 r = finalClipRegion;
        return Mathf.Abs(p.x - r.x) <= r.z * 0.5f && Mathf.Abs(p.y - r.y) <= r.w * 0.5f;
    }

    /// <summary>Whether any part of the widget's rectangle overlaps the clip rectangle.</summary>
    public bool IsVisible(UIWidget w)
    {
        if (w == null) return false;
        if (!hasClipping) return true;
        Vector3[] c = w.worldCorners;
        float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
        for (int i = 0; i < 4; ++i)
        {
            Vector3 p = cachedTransform.InverseTransformPoint(c[i]);
            minX = Mathf.Min(minX, p.x); maxX = Mathf.Max(maxX, p.x);
            minY = Mathf.Min(minY, p.y); maxY = Mathf.Max(maxY, p.y);
        }
        Vector4 r = finalClipRegion;
        return maxX >= r.x - r.z * 0.5f && minX <= r.x + r.z * 0.5f && maxY >= r.y - r.w * 0.5f && minY <= r.y + r.w * 0.5f;
    }

    /// <summary>Rebuilds the geometry of the panel's widgets.</summary>
    public void Refresh()
    {
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true))
            if (w.panel == this) w.MarkAsChanged();
    }
}
