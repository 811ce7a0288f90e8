// Stand-in for the LeanTween library: LeanTween's static tween starters, the LTDescr tween
// description and LeanTweenType. Tweens advance every frame from a hidden object's Update
// (created on first use, kept across scene loads) and call their completion callbacks.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType
{
	notUsed,
	linear,
	easeOutQuad, easeInQuad, easeInOutQuad,
	easeInCubic, easeOutCubic, easeInOutCubic,
	easeInQuart, easeOutQuart, easeInOutQuart,
	easeInQuint, easeOutQuint, easeInOutQuint,
	easeInSine, easeOutSine, easeInOutSine,
	easeInExpo, easeOutExpo, easeInOutExpo,
	easeInCirc, easeOutCirc, easeInOutCirc,
	easeInBounce, easeOutBounce, easeInOutBounce,
	easeInBack, easeOutBack, easeInOutBack,
	easeInElastic, easeOutElastic, easeInOutElastic,
	easeShake,
	punch
}

public static class LeanTween
{
	/// <summary>
	/// This list has no size limit, unlike LeanTween, which keeps a fixed number of tween slots set
	/// by LeanTween.init and logs an error when they run out.
	/// </summary>
	static readonly List<LTDescr> _tweens = new List<LTDescr>();
	static LeanTweenUpdater _updater;

	static LTDescr add(LTDescr tween)
	{
		if (_updater == null)
		{
			GameObject go = new GameObject("LeanTween");
			go.hideFlags = HideFlags.HideInHierarchy;
			UnityEngine.Object.DontDestroyOnLoad(go);
			_updater = go.AddComponent<LeanTweenUpdater>();
		}
		_tweens.Add(tween);
		return tween;
	}

	public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
	{
		return add(new LTDescr(LTDescr.Kind.Scale, gameObject, to, time));
	}

	public static LTDescr moveLocal(GameObject gameObject, Vector3 to, float time)
	{
		return add(new LTDescr(LTDescr.Kind.MoveLocal, gameObject, to, time));
	}

	public static LTDescr moveLocalX(GameObject gameObject, float to, float time)
	{
		return add(new LTDescr(LTDescr.Kind.MoveLocalX, gameObject, new Vector3(to, 0f, 0f), time));
	}

	/// <summary>The options table may carry "ease" (a LeanTweenType) and "delay" (seconds).</summary>
	public static LTDescr moveLocalY(GameObject gameObject, float to, float time, Hashtable optional)
	{
		LTDescr tween = add(new LTDescr(LTDescr.Kind.MoveLocalY, gameObject, new Vector3(0f, to, 0f), time));
		// Only the ease and delay keys are read from the table. LeanTween's hashtable form also
		// takes other keys, such as onComplete, which this stub ignores.
		if (optional != null)
		{
			if (optional["ease"] is LeanTweenType) tween.setEase((LeanTweenType)optional["ease"]);
			if (optional["delay"] != null) tween.setDelay(Convert.ToSingle(optional["delay"]));
		}
		return tween;
	}

	public static LTDescr rotateZ(GameObject gameObject, float to, float time)
	{
		return add(new LTDescr(LTDescr.Kind.RotateZ, gameObject, new Vector3(0f, 0f, to), time));
	}

	public static LTDescr rotateAroundLocal(GameObject gameObject, Vector3 axis, float add, float time)
	{
		LTDescr tween = new LTDescr(LTDescr.Kind.RotateAroundLocal, gameObject, new Vector3(add, 0f, 0f), time);
		tween.axis = axis;
		return LeanTween.add(tween);
	}

	public static LTDescr value(GameObject gameObject, Action<Color> callOnUpdate, Color from, Color to, float time)
	{
		LTDescr tween = new LTDescr(LTDescr.Kind.ValueColor, gameObject, Vector3.zero, time);
		tween.onUpdateColor = callOnUpdate;
		tween.fromColor = from;
		tween.toColor = to;
		return add(tween);
	}

	/// <summary>Builds an options table from alternating keys and values.</summary>
	public static Hashtable h(object[] arr)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < arr.Length; i += 2)
		{
			table[arr[i]] = arr[i + 1];
		}
		return table;
	}

	internal static void update(float deltaTime)
	{
		foreach (LTDescr tween in _tweens.ToArray())
		{
			if (tween.update(deltaTime))
			{
				_tweens.Remove(tween);
				tween.finish();
			}
		}
		_tweens.RemoveAll(t => t.cancelled);
	}
}

public class LTDescr
{
	internal enum Kind { Scale, MoveLocal, MoveLocalX, MoveLocalY, RotateZ, RotateAroundLocal, ValueColor }

	readonly Kind _kind;
	readonly GameObject _gameObject;
	readonly Vector3 _to;
	readonly float _time;
	float _delay;
	LeanTweenType _ease = LeanTweenType.linear;
	AnimationCurve _curve;
	bool _pingPong;
	int _loopCount;
	Action _onComplete;
	Action<object> _onCompleteObject;
	object _onCompleteParam;

	internal Vector3 axis;
	internal Action<Color> onUpdateColor;
	internal Color fromColor;
	internal Color toColor;
	internal bool cancelled;

	bool _started;
	float _passed;
	int _passes;
	bool _backwards;
	Vector3 _from;
	Quaternion _fromRotation;

	internal LTDescr(Kind kind, GameObject gameObject, Vector3 to, float time)
	{
		_kind = kind;
		_gameObject = gameObject;
		_to = to;
		_time = Math.Max(0f, time);
	}

	public LTDescr setEase(LeanTweenType easeType)
	{
		_ease = easeType;
		_curve = null;
		return this;
	}

	public LTDescr setEase(AnimationCurve easeCurve)
	{
		_curve = easeCurve;
		return this;
	}

	public LTDescr setDelay(float delay)
	{
		_delay = delay;
		return this;
	}

	/// <summary>Goes back and forth; endless unless setRepeat gives the number of passes.</summary>
	public LTDescr setLoopPingPong()
	{
		_pingPong = true;
		if (_loopCount == 0)
		{
			_loopCount = -1;
		}
		return this;
	}

	/// <summary>Number of passes to play (negative: endless).</summary>
	public LTDescr setRepeat(int repeat)
	{
		_loopCount = repeat;
		return this;
	}

	public LTDescr setOnComplete(Action onComplete)
	{
		_onComplete = onComplete;
		return this;
	}

	public LTDescr setOnComplete(Action<object> onComplete)
	{
		return setOnComplete(onComplete, null);
	}

	public LTDescr setOnComplete(Action<object> onComplete, object onCompleteParam)
	{
		_onCompleteObject = onComplete;
		_onCompleteParam = onCompleteParam;
		return this;
	}

	/// <summary>Stops the tween where it is, without its completion callback.</summary>
	public void cancel()
	{
		cancelled = true;
	}

	/// <summary>Returns true when the tween has played all its passes.</summary>
	internal bool update(float deltaTime)
	{
		if (cancelled)
		{
			return false;
		}
		if (_gameObject == null)
		{
			cancelled = true;
			return false;
		}
		_passed += deltaTime;
		if (_passed < _delay)
		{
			return false;
		}
		if (!_started)
		{
			_started = true;
			capture();
		}

		float t = _time <= 0f ? 1f : (_passed - _delay) / _time;
		while (t >= 1f)
		{
			apply(_backwards ? 0f : 1f);
			_passes++;
			if (_loopCount >= 0 && _passes >= Math.Max(1, _loopCount))
			{
				return true;
			}
			if (_time <= 0f)
			{
				return true;
			}
			if (_pingPong)
			{
				_backwards = !_backwards;
			}
			_passed -= _time;
			t -= 1f;
		}
		apply(_backwards ? 1f - t : t);
		return false;
	}

	internal void finish()
	{
		if (_onComplete != null)
		{
			_onComplete();
		}
		if (_onCompleteObject != null)
		{
			_onCompleteObject(_onCompleteParam);
		}
	}

	void capture()
	{
		Transform transform = _gameObject.transform;
		switch (_kind)
		{
			case Kind.Scale: _from = transform.localScale; break;
			case Kind.MoveLocal:
			case Kind.MoveLocalX:
			case Kind.MoveLocalY: _from = transform.localPosition; break;
			case Kind.RotateZ: _from = transform.localRotation.eulerAngles; break;
			case Kind.RotateAroundLocal: _fromRotation = transform.localRotation; break;
		}
	}

	void apply(float t)
	{
		float e = _curve != null ? _curve.Evaluate(t) : LeanEasing.Evaluate(_ease, t);
		Transform transform = _gameObject.transform;
		switch (_kind)
		{
			case Kind.Scale:
				transform.localScale = _from + (_to - _from) * e;
				break;
			case Kind.MoveLocal:
				transform.localPosition = _from + (_to - _from) * e;
				break;
			case Kind.MoveLocalX:
			{
				Vector3 p = transform.localPosition;
				p.x = _from.x + (_to.x - _from.x) * e;
				transform.localPosition = p;
				break;
			}
			case Kind.MoveLocalY:
			{
				Vector3 p = transform.localPosition;
				p.y = _from.y + (_to.y - _from.y) * e;
				transform.localPosition = p;
				break;
			}
			case Kind.RotateZ:
			{
				Vector3 angles = transform.localRotation.eulerAngles;
				angles.z = _from.z + (_to.z - _from.z) * e;
				transform.localRotation = Quaternion.Euler(angles);
				break;
			}
			case Kind.RotateAroundLocal:
				transform.localRotation = _fromRotation * Quaternion.AngleAxis(_to.x * e, axis);
				break;
			case Kind.ValueColor:
				if (onUpdateColor != null)
				{
					onUpdateColor(new Color(
						fromColor.r + (toColor.r - fromColor.r) * e,
						fromColor.g + (toColor.g - fromColor.g) * e,
						fromColor.b + (toColor.b - fromColor.b) * e,
						fromColor.a + (toColor.a - fromColor.a) * e));
				}
				break;
		}
	}
}

internal static class LeanEasing
{
	const double Back = 1.70158;

	public static float Evaluate(LeanTweenType type, float t)
	{
		double x = t;
		switch (type)
		{
			case LeanTweenType.easeInQuad: return (float)Math.Pow(x, 2);
			case LeanTweenType.easeOutQuad: return (float)(1 - Math.Pow(1 - x, 2));
			case LeanTweenType.easeInOutQuad: return InOut(x, 2);
			case LeanTweenType.easeInCubic: return (float)Math.Pow(x, 3);
			case LeanTweenType.easeOutCubic: return (float)(1 - Math.Pow(1 - x, 3));
			case LeanTweenType.easeInOutCubic: return InOut(x, 3);
			case LeanTweenType.easeInQuart: return (float)Math.Pow(x, 4);
			case LeanTweenType.easeOutQuart: return (float)(1 - Math.Pow(1 - x, 4));
			case LeanTweenType.easeInOutQuart: return InOut(x, 4);
			case LeanTweenType.easeInQuint: return (float)Math.Pow(x, 5);
			case LeanTweenType.easeOutQuint: return (float)(1 - Math.Pow(1 - x, 5));
			case LeanTweenType.easeInOutQuint: return InOut(x, 5);
			case LeanTweenType.easeInSine: return (float)(1 - Math.Cos(x * Math.PI / 2));
			case LeanTweenType.easeOutSine: return (float)Math.Sin(x * Math.PI / 2);
			case LeanTweenType.easeInOutSine: return (float)(0.5 * (1 - Math.Cos(Math.PI * x)));
			case LeanTweenType.easeInExpo: return x <= 0 ? 0f : (float)Math.Pow(2, 10 * (x - 1));
			case LeanTweenType.easeOutExpo: return x >= 1 ? 1f : (float)(1 - Math.Pow(2, -10 * x));
			case LeanTweenType.easeInOutExpo:
				if (x <= 0) return 0f;
				if (x >= 1) return 1f;
				return (float)(x < 0.5 ? 0.5 * Math.Pow(2, 20 * x - 10) : 1 - 0.5 * Math.Pow(2, -20 * x + 10));
			case LeanTweenType.easeInCirc: return (float)(1 - Math.Sqrt(Math.Max(0, 1 - x * x)));
			case LeanTweenType.easeOutCirc: return (float)Math.Sqrt(Math.Max(0, 1 - (x - 1) * (x - 1)));
			case LeanTweenType.easeInOutCirc:
				return (float)(x < 0.5
					? 0.5 * (1 - Math.Sqrt(Math.Max(0, 1 - 4 * x * x)))
					: 0.5 * (Math.Sqrt(Math.Max(0, 1 - (2 * x - 2) * (2 * x - 2))) + 1));
			case LeanTweenType.easeInBounce: return (float)(1 - BounceOut(1 - x));
			case LeanTweenType.easeOutBounce: return (float)BounceOut(x);
			case LeanTweenType.easeInOutBounce:
				return (float)(x < 0.5 ? 0.5 * (1 - BounceOut(1 - 2 * x)) : 0.5 * BounceOut(2 * x - 1) + 0.5);
			case LeanTweenType.easeInBack: return (float)(x * x * ((Back + 1) * x - Back));
			case LeanTweenType.easeOutBack: { double u = x - 1; return (float)(u * u * ((Back + 1) * u + Back) + 1); }
			case LeanTweenType.easeInOutBack:
			{
				double s = Back * 1.525;
				if (x < 0.5) { double u = 2 * x; return (float)(0.5 * (u * u * ((s + 1) * u - s))); }
				double v = 2 * x - 2;
				return (float)(0.5 * (v * v * ((s + 1) * v + s) + 2));
			}
			case LeanTweenType.easeInElastic: return (float)(1 - ElasticOut(1 - x));
			case LeanTweenType.easeOutElastic: return (float)ElasticOut(x);
			case LeanTweenType.easeInOutElastic:
				return (float)(x < 0.5 ? 0.5 * (1 - ElasticOut(1 - 2 * x)) : 0.5 * (1 + ElasticOut(2 * x - 1)));
			case LeanTweenType.easeShake:
				// swings to the end value, past the start the other way, and settles back at the start
				if (x <= 0 || x >= 1) return 0f;
				return (float)(Math.Sin(x * Math.PI * 2) * (1 - x) * 1.5);
			// Punch and shake are computed from formulas here, while LeanTween shapes them with
			// fixed keyframed animation curves, so the in-between values differ from the
			// library's.
			case LeanTweenType.punch:
				if (x <= 0 || x >= 1) return 0f;
				return (float)(Math.Pow(2, -10 * x) * Math.Sin(x * Math.PI * 6) * 3);
		}
		return t;
	}

	static float InOut(double x, int p)
	{
		return (float)(x < 0.5 ? 0.5 * Math.Pow(2 * x, p) : 1 - 0.5 * Math.Pow(2 - 2 * x, p));
	}

	static double ElasticOut(double x)
	{
		if (x <= 0) return 0;
		if (x >= 1) return 1;
		const double period = 0.3;
		return Math.Pow(2, -10 * x) * Math.Sin((x - period / 4) * Math.PI * 2 / period) + 1;
	}

	static double BounceOut(double x)
	{
		if (x < 1 / 2.75) return 7.5625 * x * x;
		if (x < 2 / 2.75) { x -= 1.5 / 2.75; return 7.5625 * x * x + 0.75; }
		if (x < 2.5 / 2.75) { x -= 2.25 / 2.75; return 7.5625 * x * x + 0.9375; }
		x -= 2.625 / 2.75;
		return 7.5625 * x * x + 0.984375;
	}
}

/// <summary>The hidden object whose Update drives LeanTween's tweens.</summary>
internal class LeanTweenUpdater : MonoBehaviour
{
	void Update()
	{
		LeanTween.update(Time.deltaTime);
	}
}
