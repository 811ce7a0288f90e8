// Stand-in for NGUI's TweenColor: tweens the colour of the object's widget.
using UnityEngine;

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    UIWidget mWidget;
    bool mCached;
    Color mHeld = Color.white;

    void Cache()
    {
        if (mCached) return;
        mCached = true;
        mWidget = GetComponent<UIWidget>();
    }

    /// <summary>Colour of the object's widget (a held value when it has none).</summary>
    public Color value
    {
        get { Cache(); return mWidget != null ? mWidget.color : mHeld; }
        set { Cache(); if (mWidget != null) mWidget.color = value; else mHeld = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Color.Lerp(from, to, factor); }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor comp = Begin<TweenColor>(go, duration);
        comp.from = comp.value;
        comp.to = color;
        if (duration <= 0f) { comp.Sample(1f, true); comp.tweenFactor = 1f; }
        return comp;
    }
}
