using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
/// <summary>
/// Simple tweened button moves the transform to a new location, creating a "pressed" effect.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Offset")]
public class UIOffset : MonoBehaviour
{
	/// <summary>
	/// Transform to move; falls back to this object's transform on first use.
	/// </summary>
	public Transform tweenTarget;
	public Vector3 hover = Vector3.zero;
	/// <summary>
	/// Offset from the rest position used on click, in local units.
	/// </summary>
	public Vector3 clicked = new Vector3(2f, -2f);

	public float duration = 0.2f;

	public UITweener.Method tweenMethod;

	/// <summary>
	/// Rest position, captured once on first hover or click and used as the base for every offset.
	/// </summary>
	Vector3 mPos;
	bool mInit = false;
	bool mStarted = false;
	bool mHighlighted = false;

	void Start ()
	{
		mStarted = true;
	}

	/// <summary>
	/// Restore the position in case this script gets disabled.
	/// </summary>

	void OnDisable ()
	{
		if (tweenTarget != null)
		{
			var tc = tweenTarget.GetComponent<TweenPosition>();

			if (tc != null)
			{
				tc.value = mPos;
				tc.enabled = false;
			}
		}
	}

	void OnEnable ()
	{
		// Re-check hover after re-enabling, since the pointer may have left while disabled.
		if (mStarted && mHighlighted) OnHover(UICamera.IsHighlighted(gameObject));
	}

	/// <summary>
	/// Deferred to first use so mPos records the position after layout has placed the target.
	/// </summary>
	void Init ()
	{
		mInit = true;
		if (tweenTarget == null) tweenTarget = transform;
		mPos = tweenTarget.localPosition;
	}

	void OnClick ()
	{
		if (enabled)
		{
			if (!mInit) Init();
			TweenPosition.Begin(tweenTarget.gameObject, duration, mPos + clicked).method = tweenMethod;
		}
	}

	void OnHover (bool isOver)
	{
		if (enabled)
		{
			if (!mInit) Init();
			// Hover always eases in and out; tweenMethod applies only to the click tween.
			TweenPosition.Begin(tweenTarget.gameObject, duration, isOver ? (mPos + hover) : mPos).method = UITweener.Method.EaseInOut;
			mHighlighted = isOver;
		}
	}
}
}
