// Stand-in for GoKit's GoTween: animates the tween properties of one target over a duration.
using System;
using System.Collections.Generic;

public class GoTween : AbstractGoTween
{
	public object target { get; private set; }
	public GoEaseType easeType { get; set; }

	readonly List<AbstractTweenProperty> _properties = new List<AbstractTweenProperty>();

	public GoTween(object target, float duration, GoTweenConfig config, Action<AbstractGoTween> onComplete = null)
	{
		this.target = target;
		if (config == null)
		{
			config = new GoTweenConfig();
		}
		delay = Math.Max(0f, config.delay);
		// A config iteration count of zero becomes one in this stub, and a negative delay becomes
		// zero; GoKit takes both as given.
		iterations = config.iterations == 0 ? 1 : config.iterations;
		loopType = config.loopType;
		updateType = config.propertyUpdateType;
		timeScale = config.timeScale;
		easeType = config.easeType;
		setDurations(duration);

		_onBegin = config.onBeginHandler;
		_onIterationStart = config.onIterationStartHandler;
		_onUpdate = config.onUpdateHandler;
		_onIterationEnd = config.onIterationEndHandler;
		_onComplete = onComplete ?? config.onCompleteHandler;

		// Each tween gets its own copies, so one config can be used for several tweens.
		foreach (AbstractTweenProperty property in config.tweenProperties)
		{
			// This stub copies every property for each tween. GoKit adds the config's own property
			// and clones it only when another tween has already initialized it.
			AbstractTweenProperty copy = property.copy();
			if (copy.validateTarget(target))
			{
				_properties.Add(copy);
			}
			else
			{
				UnityEngine.Debug.LogWarning("GoTween: " + property.GetType().Name + " does not apply to target " + target);
			}
		}

		if (config.isPaused)
		{
			state = GoTweenState.Paused;
		}
	}

	protected override void onInit()
	{
		foreach (AbstractTweenProperty property in _properties)
		{
			property.prepareForUse(target);
		}
	}

	protected override void applyIterationTime(float iterationTime, bool forward)
	{
		UnityEngine.Object unityTarget = target as UnityEngine.Object;
		if (!ReferenceEquals(unityTarget, null) && unityTarget == null)
		{
			// the target was destroyed: the tween ends with it
			destroy();
			return;
		}
		float t = duration <= 0f ? 1f : iterationTime / duration;
		float eased = GoEasing.Evaluate(easeType, t);
		foreach (AbstractTweenProperty property in _properties)
		{
			property.tick(target, t, eased);
		}
	}

	internal override bool hasTarget(object other)
	{
		return ReferenceEquals(target, other) || (target != null && target.Equals(other));
	}
}
