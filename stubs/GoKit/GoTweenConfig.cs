// Stand-in for GoKit's GoTweenConfig: the fluent description of a tween (properties, ease,
// delay, iterations, update type, event handlers) handed to Go.to or new GoTween.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoTweenConfig
{
	readonly List<AbstractTweenProperty> _tweenProperties = new List<AbstractTweenProperty>();
	public List<AbstractTweenProperty> tweenProperties { get { return _tweenProperties; } }

	public float delay;
	public int iterations = 1;
	public float timeScale = 1f;
	public GoLoopType loopType = Go.defaultLoopType;
	public GoEaseType easeType = Go.defaultEaseType;
	public bool isPaused;
	public GoUpdateType propertyUpdateType = Go.defaultUpdateType;

	/// <summary>
	/// Only onBegin, onUpdate and onComplete have setter methods in this stub; GoKit's config also
	/// has setters for the iteration start and iteration end handlers.
	/// </summary>
	public Action<AbstractGoTween> onBeginHandler;
	public Action<AbstractGoTween> onIterationStartHandler;
	public Action<AbstractGoTween> onUpdateHandler;
	public Action<AbstractGoTween> onIterationEndHandler;
	public Action<AbstractGoTween> onCompleteHandler;

	#region properties

	public GoTweenConfig position(Vector3 endValue, bool isRelative = false, bool isLocalPosition = false)
	{
		return addTweenProperty(new PositionTweenProperty(endValue, isRelative, isLocalPosition));
	}

	public GoTweenConfig localPosition(Vector3 endValue, bool isRelative = false)
	{
		return addTweenProperty(new PositionTweenProperty(endValue, isRelative, true));
	}

	public GoTweenConfig positionPath(GoSpline path, bool isRelative = false)
	{
		return addTweenProperty(new PositionPathTweenProperty(path, isRelative));
	}

	public GoTweenConfig scale(Vector3 endValue, bool isRelative = false)
	{
		return addTweenProperty(new ScaleTweenProperty(endValue, isRelative));
	}

	public GoTweenConfig scale(float endValue, bool isRelative = false)
	{
		return addTweenProperty(new ScaleTweenProperty(new Vector3(endValue, endValue, endValue), isRelative));
	}

	public GoTweenConfig rotation(Vector3 endValue, bool isRelative = false)
	{
		return addTweenProperty(new RotationTweenProperty(endValue, isRelative, false));
	}

	public GoTweenConfig rotation(Quaternion endValue, bool isRelative = false)
	{
		return addTweenProperty(new RotationQuaternionTweenProperty(endValue, isRelative, false));
	}

	public GoTweenConfig localRotation(Vector3 endValue, bool isRelative = false)
	{
		return addTweenProperty(new RotationTweenProperty(endValue, isRelative, true));
	}

	public GoTweenConfig localRotation(Quaternion endValue, bool isRelative = false)
	{
		return addTweenProperty(new RotationQuaternionTweenProperty(endValue, isRelative, true));
	}

	public GoTweenConfig localEulerAngles(Vector3 endValue, bool isRelative = false)
	{
		return addTweenProperty(new RotationTweenProperty(endValue, isRelative, true));
	}

	public GoTweenConfig materialColor(Color endValue, string colorName = "_Color", bool isRelative = false)
	{
		return addTweenProperty(new MaterialColorTweenProperty(endValue, colorName, isRelative));
	}

	public GoTweenConfig shake(Vector3 shakeMagnitude, GoShakeType shakeType = GoShakeType.Position, int frameMod = 1, bool useLocalProperties = false)
	{
		return addTweenProperty(new ShakeTweenProperty(shakeMagnitude, shakeType, frameMod, useLocalProperties));
	}

	public GoTweenConfig floatProp(string propertyName, float endValue, bool isRelative = false)
	{
		return addTweenProperty(new FloatTweenProperty(propertyName, endValue, isRelative));
	}

	public GoTweenConfig colorProp(string propertyName, Color endValue, bool isRelative = false)
	{
		return addTweenProperty(new ColorTweenProperty(propertyName, endValue, isRelative));
	}

	public GoTweenConfig vector3Prop(string propertyName, Vector3 endValue, bool isRelative = false)
	{
		return addTweenProperty(new Vector3TweenProperty(propertyName, endValue, isRelative));
	}

	public GoTweenConfig vector4Prop(string propertyName, Vector4 endValue, bool isRelative = false)
	{
		return addTweenProperty(new Vector4TweenProperty(propertyName, endValue, isRelative));
	}

	public GoTweenConfig addTweenProperty(AbstractTweenProperty tweenProp)
	{
		if (tweenProp != null)
		{
			_tweenProperties.Add(tweenProp);
		}
		return this;
	}

	public GoTweenConfig clearProperties()
	{
		_tweenProperties.Clear();
		return this;
	}

	#endregion

	#region settings

	public GoTweenConfig setDelay(float seconds)
	{
		delay = seconds;
		return this;
	}

	public GoTweenConfig setIterations(int iterations)
	{
		this.iterations = iterations;
		return this;
	}

	public GoTweenConfig setIterations(int iterations, GoLoopType loopType)
	{
		this.iterations = iterations;
		this.loopType = loopType;
		return this;
	}

	public GoTweenConfig setTimeScale(float timeScale)
	{
		this.timeScale = timeScale;
		return this;
	}

	public GoTweenConfig setEaseType(GoEaseType easeType)
	{
		this.easeType = easeType;
		return this;
	}

	public GoTweenConfig setUpdateType(GoUpdateType updateType)
	{
		propertyUpdateType = updateType;
		return this;
	}

	public GoTweenConfig startPaused()
	{
		isPaused = true;
		return this;
	}

	public GoTweenConfig onBegin(Action<AbstractGoTween> onBegin)
	{
		onBeginHandler = onBegin;
		return this;
	}

	public GoTweenConfig onUpdate(Action<AbstractGoTween> onUpdate)
	{
		onUpdateHandler = onUpdate;
		return this;
	}

	public GoTweenConfig onComplete(Action<AbstractGoTween> onComplete)
	{
		onCompleteHandler = onComplete;
		return this;
	}

	#endregion
}
