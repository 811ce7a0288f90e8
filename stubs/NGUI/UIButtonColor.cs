// Stand-in for NGUI's UIButtonColor: tints the target widget by the button's state (normal, hover, pressed, disabled).
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State { Normal, Hover, Pressed, Disabled }

    public GameObject tweenTarget;
    public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
    public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
    public Color disabledColor = Color.grey;
    public float duration = 0.2f;

    [SerializeField] bool mDisabled = false;

    protected State mState = State.Normal;
    protected bool mInitDone = false;
    protected Color mDefaultColor = Color.white;
    protected UIWidget mWidget;

    /// <summary>Whether the button takes events: the component is enabled and so is its collider (a flag when it has none).</summary>
    public virtual bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            Collider col = GetComponent<Collider>();
            return col != null ? col.enabled : !mDisabled;
        }
        set
        {
            if (isEnabled == value) return;
            Collider col = GetComponent<Collider>();
            if (col != null) col.enabled = value;
            mDisabled = !value;
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    protected virtual void OnInit()
    {
        mInitDone = true;
        if (tweenTarget == null) tweenTarget = gameObject;
        // Only a UIWidget is tinted here, unlike NGUI's UIButtonColor, which can also tint a
        // renderer's material or a light.
        mWidget = tweenTarget.GetComponent<UIWidget>();
        if (mWidget != null) mDefaultColor = mWidget.color;
    }

    protected virtual void Awake() { NGUIHost.Live.Add(this); if (!mInitDone) OnInit(); }

    protected virtual void OnHover(bool isOver)
    {
        if (!isEnabled) return;
        if (!mInitDone) OnInit();
        SetState(isOver ? State.Hover : State.Normal, false);
    }

    protected virtual void OnPress(bool isPressed)
    {
        if (!isEnabled) return;
        if (!mInitDone) OnInit();
        if (isPressed) SetState(State.Pressed, false);
        else SetState(UICamera.hoveredObject == gameObject ? State.Hover : State.Normal, false);
    }

    public virtual void SetState(State state, bool instant)
    {
        if (!mInitDone) OnInit();
        if (mState == state && !instant) return;
        mState = state;
        ApplyColor(state, instant);
    }

    void ApplyColor(State state, bool instant)
    {
        if (tweenTarget == null || mWidget == null) return;
        Color c = state == State.Hover ? hover : state == State.Pressed ? pressed : state == State.Disabled ? disabledColor : mDefaultColor;
        if (instant || duration <= 0f) mWidget.color = c;
        else TweenColor.Begin(tweenTarget, duration, c);
    }
}
