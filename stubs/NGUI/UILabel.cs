// Stand-in for NGUI's UILabel: a widget holding text, laid out with NGUIText's fixed-advance layout (no font is read or drawn).
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }

    [SerializeField] string mText = "";
    [SerializeField] int mFontSize = 16;
    [SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
    [SerializeField] Effect mEffectStyle = Effect.None;
    [SerializeField] int mSpacingX = 0;
    [SerializeField] int mSpacingY = 0;
    [SerializeField] bool mEncoding = true;

    public string text
    {
        get { return mText; }
        set
        {
            string v = value ?? "";
            if (mText == v) return;
            mText = v;
            MarkAsChanged();
        }
    }

    public int fontSize
    {
        get { return mFontSize; }
        set { int v = Mathf.Clamp(value, 0, 256); if (mFontSize != v) { mFontSize = v; MarkAsChanged(); } }
    }

    public NGUIText.Alignment alignment
    {
        get { return mAlignment; }
        set { if (mAlignment != value) { mAlignment = value; MarkAsChanged(); } }
    }

    public Effect effectStyle
    {
        get { return mEffectStyle; }
        set { mEffectStyle = value; }
    }

    public float effectiveSpacingY { get { return mSpacingY; } }

    /// <summary>Size of the laid-out text.</summary>
    public Vector2 printedSize
    {
        get
        {
            NGUIText.Layout l = Print(mText);
            return new Vector2(l.PrintedWidth, l.PrintedHeight);
        }
    }

    NGUIText.Layout Print(string s)
    {
        return NGUIText.Print(s, mFontSize, mSpacingX, mSpacingY, mWidth, mEncoding);
    }

    /// <summary>How many leading characters of the text fit in the label's rectangle; the cut falls at a line start.</summary>
    public int CalculateCharacterCountToFit(string s)
    {
        if (string.IsNullOrEmpty(s)) return 0;
        NGUIText.Layout l = Print(s);
        int maxLines = l.lineHeight > 0f ? Mathf.FloorToInt((mHeight + mSpacingY) / l.lineHeight) : int.MaxValue;
        foreach (NGUIText.Glyph g in l.glyphs)
            if (g.line >= maxLines) return g.index;
        return s.Length;
    }

    /// <summary>Local rectangle (x0, yTop) of the glyph's cell.</summary>
    Vector2 GlyphOrigin(NGUIText.Layout l, NGUIText.Glyph g)
    {
        Vector3[] c = localCorners;
        float lineWidth = l.lineWidths[g.line];
        float offX = 0f;
        NGUIText.Alignment a = mAlignment;
        if (a == NGUIText.Alignment.Automatic)
            a = (mPivot == Pivot.Top || mPivot == Pivot.Center || mPivot == Pivot.Bottom) ? NGUIText.Alignment.Center
              : (mPivot == Pivot.TopRight || mPivot == Pivot.Right || mPivot == Pivot.BottomRight) ? NGUIText.Alignment.Right
              : NGUIText.Alignment.Left;
        if (a == NGUIText.Alignment.Center) offX = (mWidth - lineWidth) * 0.5f;
        else if (a == NGUIText.Alignment.Right) offX = mWidth - lineWidth;

        float offY = 0f;
        float printed = l.PrintedHeight;
        if (mPivot == Pivot.Left || mPivot == Pivot.Center || mPivot == Pivot.Right) offY = (mHeight - printed) * 0.5f;
        else if (mPivot == Pivot.BottomLeft || mPivot == Pivot.Bottom || mPivot == Pivot.BottomRight) offY = mHeight - printed;

        return new Vector2(c[0].x + offX + g.x, c[1].y - offY - g.line * l.lineHeight);
    }

    /// <summary>The url of the [url=...] span under the world position, or null.</summary>
    public string GetUrlAtPosition(Vector3 worldPos)
    {
        if (string.IsNullOrEmpty(mText)) return null;
        Vector3 local = cachedTransform.InverseTransformPoint(worldPos);
        NGUIText.Layout l = Print(mText);
        foreach (NGUIText.Glyph g in l.glyphs)
        {
            if (g.url == null) continue;
            Vector2 o = GlyphOrigin(l, g);
            if (local.x >= o.x && local.x <= o.x + l.advance && local.y <= o.y && local.y >= o.y - mFontSize) return g.url;
        }
        return null;
    }

    /// <summary>One quad per visible character: bottom-left, top-left, top-right, bottom-right.</summary>
    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        if (string.IsNullOrEmpty(mText)) return;
        NGUIText.Layout l = Print(mText);
        Color32 col = mColor;
        float w = mFontSize * 0.5f;
        // Each quad gets zero UVs and a fixed width of half the font size, whereas NGUI takes both
        // from the font's glyphs.
        foreach (NGUIText.Glyph g in l.glyphs)
        {
            if (char.IsWhiteSpace(mText[g.index])) continue;
            Vector2 o = GlyphOrigin(l, g);
            verts.Add(new Vector3(o.x, o.y - mFontSize, 0f));
            verts.Add(new Vector3(o.x, o.y, 0f));
            verts.Add(new Vector3(o.x + w, o.y, 0f));
            verts.Add(new Vector3(o.x + w, o.y - mFontSize, 0f));
            for (int i = 0; i < 4; ++i) { uvs.Add(Vector2.zero); cols.Add(col); }
        }
    }
}
