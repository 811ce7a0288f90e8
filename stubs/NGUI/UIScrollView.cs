// Stand-in for NGUI's UIScrollView and UIDragScrollView: moves its content under a clipping panel.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public float scrollWheelFactor = 0.25f;

    UIPanel mPanel;
    bool mStartKept;
    Vector3 mStartPos;
    Vector2 mStartOffset;
    bool mPressed;

    public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }

    void Awake() { KeepStart(); }

    void KeepStart()
    {
        if (mStartKept) return;
        mStartKept = true;
        mStartPos = transform.localPosition;
        mStartOffset = panel != null ? panel.clipOffset : Vector2.zero;
    }

    /// <summary>Bounds of the content widgets in the scroll view's space.</summary>
    public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); } }

    /// <summary>Moves the content by the given amount, keeping the clip rectangle in place on screen.</summary>
    public void MoveRelative(Vector3 relative)
    {
        KeepStart();
        transform.localPosition += relative;
        UIPanel p = panel;
        if (p != null) p.clipOffset = p.clipOffset - new Vector2(relative.x, relative.y);
    }

    /// <summary>Puts the content back where it started.</summary>
    public void ResetPosition()
    {
        KeepStart();
        transform.localPosition = mStartPos;
        if (panel != null) panel.clipOffset = mStartOffset;
    }

    public void Press(bool pressed) { mPressed = pressed; }

    public void Scroll(float delta)
    {
        if (delta == 0f) return;
        MoveRelative(new Vector3(0f, -delta * scrollWheelFactor * 100f, 0f));
    }
}
