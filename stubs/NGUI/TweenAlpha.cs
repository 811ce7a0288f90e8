// Stand-in for NGUI's TweenAlpha: tweens the alpha of the object's widget or panel.
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    UIRect mRect;
    bool mCached;
    float mHeld = 1f;

    void Cache()
    {
        if (mCached) return;
        mCached = true;
        mRect = GetComponent<UIRect>();
    }

    /// <summary>Alpha of the object's UIRect (a held value when it has none).</summary>
    public float value
    {
        get { Cache(); return mRect != null ? mRect.alpha : mHeld; }
        set { Cache(); if (mRect != null) mRect.alpha = value; else mHeld = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha comp = Begin<TweenAlpha>(go, duration);
        comp.from = comp.value;
        comp.to = alpha;
        if (duration <= 0f) { comp.Sample(1f, true); comp.tweenFactor = 1f; }
        return comp;
    }
}
