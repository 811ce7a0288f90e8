// Stand-in for GoKit's tween property classes: each captures its start value when the tween
// begins and sets the target's value for the eased progress on every tick.
using System;
using System.Reflection;
using UnityEngine;

public abstract class AbstractTweenProperty
{
	protected bool _isRelative;

	protected AbstractTweenProperty(bool isRelative)
	{
		_isRelative = isRelative;
	}

	internal AbstractTweenProperty copy()
	{
		return (AbstractTweenProperty)MemberwiseClone();
	}

	public virtual bool validateTarget(object target)
	{
		return true;
	}

	/// <summary>Reads the start value from the target.</summary>
	public abstract void prepareForUse(object target);

	/// <summary>Applies the value at linear progress t (0..1) and eased progress easedT.</summary>
	public abstract void tick(object target, float t, float easedT);

	internal static Transform transformOf(object target)
	{
		Transform transform = target as Transform;
		if (!ReferenceEquals(transform, null)) return transform;
		Component component = target as Component;
		if (!ReferenceEquals(component, null)) return component.transform;
		GameObject gameObject = target as GameObject;
		if (!ReferenceEquals(gameObject, null)) return gameObject.transform;
		return null;
	}

	internal static Material materialOf(object target)
	{
		Material material = target as Material;
		if (!ReferenceEquals(material, null)) return material;
		Renderer renderer = target as Renderer;
		if (!ReferenceEquals(renderer, null)) return renderer.material;
		return null;
	}

	protected static float lerp(float from, float to, float t) { return from + (to - from) * t; }
	protected static Vector3 lerp(Vector3 from, Vector3 to, float t) { return from + (to - from) * t; }
	protected static Vector4 lerp(Vector4 from, Vector4 to, float t) { return from + (to - from) * t; }
	protected static Color lerp(Color from, Color to, float t)
	{
		return new Color(lerp(from.r, to.r, t), lerp(from.g, to.g, t), lerp(from.b, to.b, t), lerp(from.a, to.a, t));
	}
}

/// <summary>Base of the properties that act on a Transform.</summary>
public abstract class AbstractTransformTweenProperty : AbstractTweenProperty
{
	protected AbstractTransformTweenProperty(bool isRelative) : base(isRelative)
	{
	}

	public override bool validateTarget(object target)
	{
		return !ReferenceEquals(transformOf(target), null);
	}
}

public class PositionTweenProperty : AbstractTransformTweenProperty
{
	readonly Vector3 _endValue;
	readonly bool _useLocalPosition;
	Vector3 _start;
	Vector3 _end;

	public PositionTweenProperty(Vector3 endValue, bool isRelative = false, bool useLocalPosition = false) : base(isRelative)
	{
		_endValue = endValue;
		_useLocalPosition = useLocalPosition;
	}

	public override void prepareForUse(object target)
	{
		Transform transform = transformOf(target);
		_start = _useLocalPosition ? transform.localPosition : transform.position;
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		Transform transform = transformOf(target);
		Vector3 value = lerp(_start, _end, easedT);
		if (_useLocalPosition) transform.localPosition = value;
		else transform.position = value;
	}
}

public class ScaleTweenProperty : AbstractTransformTweenProperty
{
	readonly Vector3 _endValue;
	Vector3 _start;
	Vector3 _end;

	public ScaleTweenProperty(Vector3 endValue, bool isRelative = false) : base(isRelative)
	{
		_endValue = endValue;
	}

	public override void prepareForUse(object target)
	{
		_start = transformOf(target).localScale;
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		transformOf(target).localScale = lerp(_start, _end, easedT);
	}
}

/// <summary>Rotation by Euler angles (world or local).</summary>
public class RotationTweenProperty : AbstractTransformTweenProperty
{
	readonly Vector3 _endValue;
	readonly bool _useLocalRotation;
	Vector3 _start;
	Vector3 _end;

	public RotationTweenProperty(Vector3 endValue, bool isRelative = false, bool useLocalRotation = false) : base(isRelative)
	{
		_endValue = endValue;
		_useLocalRotation = useLocalRotation;
	}

	public override void prepareForUse(object target)
	{
		Transform transform = transformOf(target);
		_start = _useLocalRotation ? transform.localRotation.eulerAngles : transform.rotation.eulerAngles;
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		Transform transform = transformOf(target);
		Vector3 value = lerp(_start, _end, easedT);
		if (_useLocalRotation) transform.localRotation = Quaternion.Euler(value);
		else transform.rotation = Quaternion.Euler(value);
	}
}

/// <summary>Rotation to a Quaternion (world or local), along the shortest arc.</summary>
public class RotationQuaternionTweenProperty : AbstractTransformTweenProperty
{
	readonly Quaternion _endValue;
	readonly bool _useLocalRotation;
	Quaternion _start;
	Quaternion _end;

	public RotationQuaternionTweenProperty(Quaternion endValue, bool isRelative = false, bool useLocalRotation = false) : base(isRelative)
	{
		_endValue = endValue;
		_useLocalRotation = useLocalRotation;
	}

	public override void prepareForUse(object target)
	{
		Transform transform = transformOf(target);
		_start = _useLocalRotation ? transform.localRotation : transform.rotation;
		_end = _isRelative ? _start * _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		Transform transform = transformOf(target);
		Quaternion value = Quaternion.Slerp(_start, _end, easedT);
		if (_useLocalRotation) transform.localRotation = value;
		else transform.rotation = value;
	}
}

/// <summary>Moves along a GoSpline.</summary>
public class PositionPathTweenProperty : AbstractTransformTweenProperty
{
	readonly GoSpline _path;
	readonly bool _useLocalPosition;
	Vector3 _offset;

	public PositionPathTweenProperty(GoSpline path, bool isRelative = false, bool useLocalPosition = false) : base(isRelative)
	{
		_path = path;
		_useLocalPosition = useLocalPosition;
	}

	public override void prepareForUse(object target)
	{
		Transform transform = transformOf(target);
		_offset = _isRelative ? (_useLocalPosition ? transform.localPosition : transform.position) : Vector3.zero;
	}

	public override void tick(object target, float t, float easedT)
	{
		Transform transform = transformOf(target);
		Vector3 value = _path.getPointOnPath(easedT) + _offset;
		if (_useLocalPosition) transform.localPosition = value;
		else transform.position = value;
	}
}

/// <summary>Random jitter around the start values that dies down over the tween.</summary>
public class ShakeTweenProperty : AbstractTransformTweenProperty
{
	static readonly System.Random _random = new System.Random();

	readonly Vector3 _shakeMagnitude;
	readonly GoShakeType _shakeType;
	readonly int _frameMod;
	readonly bool _useLocalProperties;
	Vector3 _startPosition;
	Vector3 _startScale;
	Vector3 _startEulers;
	int _frameCount;

	public ShakeTweenProperty(Vector3 shakeMagnitude, GoShakeType shakeType = GoShakeType.Position, int frameMod = 1, bool useLocalProperties = false) : base(false)
	{
		_shakeMagnitude = shakeMagnitude;
		_shakeType = shakeType;
		_frameMod = Math.Max(1, frameMod);
		_useLocalProperties = useLocalProperties;
	}

	public override void prepareForUse(object target)
	{
		Transform transform = transformOf(target);
		_startPosition = _useLocalProperties ? transform.localPosition : transform.position;
		_startScale = transform.localScale;
		_startEulers = _useLocalProperties ? transform.localRotation.eulerAngles : transform.rotation.eulerAngles;
		_frameCount = 0;
	}

	Vector3 randomOffset(float strength)
	{
		return new Vector3(
			((float)_random.NextDouble() * 2f - 1f) * _shakeMagnitude.x * strength,
			((float)_random.NextDouble() * 2f - 1f) * _shakeMagnitude.y * strength,
			((float)_random.NextDouble() * 2f - 1f) * _shakeMagnitude.z * strength);
	}

	public override void tick(object target, float t, float easedT)
	{
		Transform transform = transformOf(target);
		bool done = t >= 1f;
		if (!done && (_frameCount++ % _frameMod) != 0)
		{
			return;
		}
		float strength = done ? 0f : 1f - t;
		if ((_shakeType & GoShakeType.Position) != 0)
		{
			Vector3 value = _startPosition + randomOffset(strength);
			if (_useLocalProperties) transform.localPosition = value;
			else transform.position = value;
		}
		if ((_shakeType & GoShakeType.Scale) != 0)
		{
			transform.localScale = _startScale + randomOffset(strength);
		}
		if ((_shakeType & GoShakeType.Eulers) != 0)
		{
			Vector3 value = _startEulers + randomOffset(strength);
			if (_useLocalProperties) transform.localRotation = Quaternion.Euler(value);
			else transform.rotation = Quaternion.Euler(value);
		}
	}
}

public class MaterialColorTweenProperty : AbstractTweenProperty
{
	readonly Color _endValue;
	readonly string _colorName;
	Color _start;
	Color _end;

	public MaterialColorTweenProperty(Color endValue, string colorName = "_Color", bool isRelative = false) : base(isRelative)
	{
		_endValue = endValue;
		_colorName = colorName;
	}

	public override bool validateTarget(object target)
	{
		return !ReferenceEquals(materialOf(target), null);
	}

	public override void prepareForUse(object target)
	{
		_start = materialOf(target).GetColor(_colorName);
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		materialOf(target).SetColor(_colorName, lerp(_start, _end, easedT));
	}
}

public class MaterialFloatTweenProperty : AbstractTweenProperty
{
	readonly float _endValue;
	readonly string _propertyName;
	float _start;
	float _end;

	public MaterialFloatTweenProperty(string propertyName, float endValue, bool isRelative = false) : base(isRelative)
	{
		_propertyName = propertyName;
		_endValue = endValue;
	}

	public override bool validateTarget(object target)
	{
		return !ReferenceEquals(materialOf(target), null);
	}

	public override void prepareForUse(object target)
	{
		_start = materialOf(target).GetFloat(_propertyName);
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		materialOf(target).SetFloat(_propertyName, lerp(_start, _end, easedT));
	}
}

/// <summary>Base of the properties that set a named property or field of the target by reflection.</summary>
public abstract class AbstractNamedTweenProperty<T> : AbstractTweenProperty
{
	protected readonly string _propertyName;
	protected readonly T _endValue;
	protected T _start;
	protected T _end;

	protected AbstractNamedTweenProperty(string propertyName, T endValue, bool isRelative) : base(isRelative)
	{
		_propertyName = propertyName;
		_endValue = endValue;
	}

	const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

	PropertyInfo property(object target)
	{
		for (Type type = target.GetType(); type != null; type = type.BaseType)
		{
			PropertyInfo info = type.GetProperty(_propertyName, Flags | BindingFlags.DeclaredOnly);
			if (info != null && info.PropertyType == typeof(T) && info.CanRead && info.CanWrite) return info;
		}
		return null;
	}

	/// <summary>
	/// This stub falls back to a field of the given name and type when no matching property exists;
	/// GoKit's named properties look up properties only.
	/// </summary>
	FieldInfo field(object target)
	{
		for (Type type = target.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo info = type.GetField(_propertyName, Flags | BindingFlags.DeclaredOnly);
			if (info != null && info.FieldType == typeof(T)) return info;
		}
		return null;
	}

	public override bool validateTarget(object target)
	{
		return target != null && (property(target) != null || field(target) != null);
	}

	protected T getValue(object target)
	{
		PropertyInfo info = property(target);
		if (info != null) return (T)info.GetValue(target, null);
		return (T)field(target).GetValue(target);
	}

	protected void setValue(object target, T value)
	{
		PropertyInfo info = property(target);
		if (info != null) info.SetValue(target, value, null);
		else field(target).SetValue(target, value);
	}
}

public class FloatTweenProperty : AbstractNamedTweenProperty<float>
{
	public FloatTweenProperty(string propertyName, float endValue, bool isRelative = false) : base(propertyName, endValue, isRelative)
	{
	}

	public override void prepareForUse(object target)
	{
		_start = getValue(target);
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		setValue(target, lerp(_start, _end, easedT));
	}
}

public class ColorTweenProperty : AbstractNamedTweenProperty<Color>
{
	public ColorTweenProperty(string propertyName, Color endValue, bool isRelative = false) : base(propertyName, endValue, isRelative)
	{
	}

	public override void prepareForUse(object target)
	{
		_start = getValue(target);
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		setValue(target, lerp(_start, _end, easedT));
	}
}

public class Vector3TweenProperty : AbstractNamedTweenProperty<Vector3>
{
	public Vector3TweenProperty(string propertyName, Vector3 endValue, bool isRelative = false) : base(propertyName, endValue, isRelative)
	{
	}

	public override void prepareForUse(object target)
	{
		_start = getValue(target);
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		setValue(target, lerp(_start, _end, easedT));
	}
}

public class Vector4TweenProperty : AbstractNamedTweenProperty<Vector4>
{
	public Vector4TweenProperty(string propertyName, Vector4 endValue, bool isRelative = false) : base(propertyName, endValue, isRelative)
	{
	}

	public override void prepareForUse(object target)
	{
		_start = getValue(target);
		_end = _isRelative ? _start + _endValue : _endValue;
	}

	public override void tick(object target, float t, float easedT)
	{
		setValue(target, lerp(_start, _end, easedT));
	}
}
