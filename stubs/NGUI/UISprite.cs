// Stand-in for NGUI's UISprite: a widget showing a named sprite of an atlas.
using UnityEngine;

public class UISprite : UIWidget
{
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;
    [SerializeField] float mFillAmount = 1f;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { if (mAtlas != value) { mAtlas = value; MarkAsChanged(); } }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); } }
    }

    public float fillAmount
    {
        get { return mFillAmount; }
        set { float v = Mathf.Clamp01(value); if (mFillAmount != v) { mFillAmount = v; MarkAsChanged(); } }
    }

    public override Material material
    {
        get { return mAtlas != null ? mAtlas.GetSpriteMaterial(mSpriteName) : null; }
        // Assigning a material does nothing in this stub, so the material always comes from the
        // atlas; NGUI's UISprite throws when its material setter is used.
        set { }
    }

    public UISpriteData GetAtlasSprite() { return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null; }

    /// <summary>The sprite's rectangle in its atlas texture as (xMin, yMin, xMax, yMax) UVs.</summary>
    public Vector4 drawingUVs
    {
        get
        {
            UISpriteData s = GetAtlasSprite();
            Texture tex = mAtlas != null ? mAtlas.TextureOf(s) : null;
            if (s == null || tex == null || tex.width <= 0 || tex.height <= 0) return new Vector4(0f, 0f, 1f, 1f);
            float w = tex.width, h = tex.height;
            return new Vector4(s.x / w, 1f - (s.y + s.height) / h, (s.x + s.width) / w, 1f - s.y / h);
        }
    }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        UISpriteData s = GetAtlasSprite();
        if (s == null) return;
        width = Mathf.Max(2, s.width);
        height = Mathf.Max(2, s.height);
    }
}
