// Stand-in for NGUI's UIWidget: a rectangle with colour, alpha, depth, size and pivot; its geometry is filled on change, never drawn.
using UnityEngine;

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols);

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;

    public OnPostFillCallback onPostFill;
    public UIDrawCall.OnRenderCallback onRender;

    public UIGeometry geometry = new UIGeometry();

    UIDrawCall mDrawCall;

    public Color color
    {
        get { return mColor; }
        set { if (mColor != value) { mColor = value; MarkAsChanged(); } }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { if (mColor.a != value) { mColor.a = value; MarkAsChanged(); } }
    }

    public int depth
    {
        get { return mDepth; }
        // Only stores the value; NGUI's depth setter also re-sorts the widget in its panel.
        set { mDepth = value; }
    }

    public virtual int width
    {
        get { return mWidth; }
        set { int v = Mathf.Max(value, 2); if (mWidth != v) { mWidth = v; MarkAsChanged(); } }
    }

    public virtual int height
    {
        get { return mHeight; }
        set { int v = Mathf.Max(value, 2); if (mHeight != v) { mHeight = v; MarkAsChanged(); } }
    }

    public Pivot pivot
    {
        get { return mPivot; }
        set { if (mPivot != value) { mPivot = value; MarkAsChanged(); } }
    }

    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    public UIPanel panel { get { return NGUITools.FindInParents<UIPanel>(cachedGameObject); } }

    /// <summary>The panel that draws this widget (a parent's); sent as a message when a widget is moved under a new panel.</summary>
    public UIPanel CreatePanel() { return panel; }

    public override Vector3[] localCorners
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * mWidth;
            float y0 = -po.y * mHeight;
            float x1 = x0 + mWidth;
            float y1 = y0 + mHeight;
            return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] c = localCorners;
            Transform t = cachedTransform;
            for (int i = 0; i < 4; ++i) c[i] = t.TransformPoint(c[i]);
            return c;
        }
    }

    public Vector3 localCenter
    {
        get
        {
            Vector3[] c = localCorners;
            return Vector3.Lerp(c[0], c[2], 0.5f);
        }
    }

    public Vector3 worldCenter { get { return cachedTransform.TransformPoint(localCenter); } }

    public virtual Material material { get { return null; } set { } }

    public virtual Texture mainTexture { get { Material m = material; return m != null ? m.mainTexture : null; } set { } }

    /// <summary>The draw call the widget belongs to while it is enabled and active.</summary>
    public UIDrawCall drawCall
    {
        get
        {
            if (mDrawCall == null && enabled && gameObject.activeInHierarchy)
                mDrawCall = UIDrawCall.For(material, mainTexture);
            return mDrawCall;
        }
    }

    public bool isVisible
    {
        get
        {
            if (!enabled || !gameObject.activeInHierarchy || finalAlpha < 0.001f) return false;
            UIPanel p = panel;
            return p == null || p.IsVisible(this);
        }
    }

    protected virtual void OnDisable() { mDrawCall = null; }

    protected void ResetDrawCall() { mDrawCall = null; }

    /// <summary>Refills the geometry: OnFill, then onPostFill.</summary>
    public virtual void MarkAsChanged()
    {
        if (geometry == null) geometry = new UIGeometry();
        geometry.Clear();
        OnFill(geometry.verts, geometry.uvs, geometry.cols);
        if (onPostFill != null) onPostFill(this, 0, geometry.verts, geometry.uvs, geometry.cols);
    }

    /// <summary>Fills one quad over the widget's rectangle (bottom-left, top-left, top-right, bottom-right).</summary>
    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // NGUI's base OnFill adds no geometry; this stub fills a quad over the whole rectangle.
        Vector3[] c = localCorners;
        Color32 col = mColor;
        for (int i = 0; i < 4; ++i) { verts.Add(c[i]); cols.Add(col); }
        uvs.Add(new Vector2(0f, 0f)); uvs.Add(new Vector2(0f, 1f)); uvs.Add(new Vector2(1f, 1f)); uvs.Add(new Vector2(1f, 0f));
    }

    public virtual void MakePixelPerfect()
    {
        Vector3 pos = cachedTransform.localPosition;
        pos.x = Mathf.Round(pos.x);
        pos.y = Mathf.Round(pos.y);
        cachedTransform.localPosition = pos;
    }

    /// <summary>Bounds of the widget's rectangle in the space of relativeParent (its own space when null).</summary>
    public Bounds CalculateBounds(Transform relativeParent)
    {
        Vector3[] c = localCorners;
        if (relativeParent != null)
        {
            Transform t = cachedTransform;
            for (int i = 0; i < 4; ++i) c[i] = relativeParent.InverseTransformPoint(t.TransformPoint(c[i]));
        }
        Bounds b = new Bounds(c[0], Vector3.zero);
        for (int i = 1; i < 4; ++i) b.Encapsulate(c[i]);
        return b;
    }
}
