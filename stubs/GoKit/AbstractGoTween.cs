// Stand-in for GoKit's AbstractGoTween: the shared timeline (delay, iterations, loop type,
// reversing, time scale) and the begin/iteration/update/complete events of tweens and collections.
using System;

public abstract class AbstractGoTween
{
	public GoTweenState state { get; protected set; }
	/// <summary>Length of one iteration in seconds.</summary>
	public float duration { get; protected set; }
	/// <summary>Length of all iterations (infinite when iterations is negative), delay not included.</summary>
	public float totalDuration { get; protected set; }
	public float delay { get; protected set; }
	public float timeScale { get; set; }
	public bool isReversed { get; protected set; }
	public bool autoRemoveOnComplete { get; set; }
	public bool allowEvents { get; set; }
	public int iterations { get; protected set; }
	public GoLoopType loopType { get; protected set; }
	public GoUpdateType updateType { get; protected set; }
	/// <summary>Position on the timeline, delay included.</summary>
	public float totalElapsedTime { get; protected set; }

	/// <summary>Set while a collection drives this tween; such a tween is not updated by Go.</summary>
	internal AbstractGoTweenCollection parent;

	protected Action<AbstractGoTween> _onBegin;
	protected Action<AbstractGoTween> _onIterationStart;
	protected Action<AbstractGoTween> _onUpdate;
	protected Action<AbstractGoTween> _onIterationEnd;
	protected Action<AbstractGoTween> _onComplete;

	bool _didInit;
	bool _didBegin;
	bool _didComplete;
	int _iteration;

	protected AbstractGoTween()
	{
		state = GoTweenState.Running;
		timeScale = 1f;
		autoRemoveOnComplete = true;
		allowEvents = true;
		iterations = 1;
		loopType = Go.defaultLoopType;
		updateType = Go.defaultUpdateType;
	}

	internal float endTime
	{
		get { return iterations < 0 ? float.PositiveInfinity : delay + totalDuration; }
	}

	protected void setDurations(float iterationDuration)
	{
		duration = Math.Max(0f, iterationDuration);
		totalDuration = iterations < 0 ? float.PositiveInfinity : duration * iterations;
	}

	#region handlers

	public void setOnBeginHandler(Action<AbstractGoTween> handler) { _onBegin = handler; }
	public void setonIterationStartHandler(Action<AbstractGoTween> handler) { _onIterationStart = handler; }
	public void setonIterationEndHandler(Action<AbstractGoTween> handler) { _onIterationEnd = handler; }
	public void setOnCompleteHandler(Action<AbstractGoTween> handler) { _onComplete = handler; }

	void fire(Action<AbstractGoTween> handler)
	{
		if (handler != null && allowEvents)
		{
			handler(this);
		}
	}

	#endregion

	/// <summary>Captures the start values the first time the tween begins.</summary>
	protected abstract void onInit();

	/// <summary>Applies a time within the current iteration (0..duration) to the targets.</summary>
	protected abstract void applyIterationTime(float iterationTime, bool forward);

	/// <summary>Clears begin/complete flags so that the next run fires its events again.</summary>
	internal virtual void resetRun()
	{
		_didBegin = false;
		_didComplete = false;
		_iteration = 0;
	}

	/// <summary>Readies a tween that a collection takes over to run from its start (it may have run before).</summary>
	internal void prepareForParent()
	{
		if (state == GoTweenState.Destroyed)
		{
			return;
		}
		resetRun();
		totalElapsedTime = 0f;
		if (state == GoTweenState.Complete)
		{
			state = GoTweenState.Running;
		}
	}

	/// <summary>Puts an item of a collection back to its start values, ready to run again.</summary>
	internal void resetToStart()
	{
		if (state == GoTweenState.Destroyed)
		{
			return;
		}
		if (_didInit)
		{
			applyTime(delay, false);
		}
		resetRun();
		totalElapsedTime = 0f;
		if (state == GoTweenState.Complete)
		{
			state = GoTweenState.Running;
		}
	}

	int iterationAt(float time)
	{
		if (duration <= 0f)
		{
			return 0;
		}
		int index = (int)Math.Floor((time - delay) / duration);
		if (index < 0)
		{
			index = 0;
		}
		if (iterations > 0 && index > iterations - 1)
		{
			index = iterations - 1;
		}
		return index;
	}

	void applyTime(float time, bool forward)
	{
		int index = iterationAt(time);
		float local = duration <= 0f ? 0f : (time - delay) - index * duration;
		if (local < 0f) local = 0f;
		if (local > duration || time >= endTime) local = duration;
		if (loopType == GoLoopType.PingPong && (index & 1) == 1)
		{
			local = duration - local;
			forward = !forward;
		}
		applyIterationTime(local, forward);
	}

	/// <summary>
	/// Moves the tween to a point of its timeline, firing begin, iteration and complete events on
	/// the way. Returns true when the tween has reached its end.
	/// </summary>
	internal bool setPosition(float newTime)
	{
		if (state == GoTweenState.Destroyed)
		{
			return true;
		}
		float end = endTime;
		if (newTime < 0f) newTime = 0f;
		if (newTime > end) newTime = end;
		bool forward = newTime >= totalElapsedTime;
		totalElapsedTime = newTime;

		if (!_didBegin)
		{
			if (!(newTime > delay || newTime >= end))
			{
				return false;
			}
			_didBegin = true;
			_didComplete = false;
			if (!_didInit)
			{
				_didInit = true;
				onInit();
			}
			_iteration = forward ? 0 : iterationAt(newTime);
			fire(_onBegin);
			fire(_onIterationStart);
			if (state == GoTweenState.Destroyed) return true;
		}

		int index = iterationAt(newTime);
		if (forward)
		{
			while (_iteration < index)
			{
				// finish the iteration being left before the next one starts
				applyTime(delay + (_iteration + 1) * duration - 0.00001f, true);
				fire(_onIterationEnd);
				if (state == GoTweenState.Destroyed) return true;
				_iteration++;
				onIterationChanged();
				fire(_onIterationStart);
				if (state == GoTweenState.Destroyed) return true;
			}
		}
		else
		{
			_iteration = index;
		}

		applyTime(newTime, forward);
		fire(_onUpdate);
		if (state == GoTweenState.Destroyed) return true;

		if (forward && newTime >= end && !_didComplete)
		{
			_didComplete = true;
			fire(_onIterationEnd);
			if (state == GoTweenState.Destroyed) return true;
			state = GoTweenState.Complete;
			fire(_onComplete);
			return true;
		}
		return _didComplete;
	}

	/// <summary>Called when a new iteration starts (collections restart their items here).</summary>
	protected virtual void onIterationChanged()
	{
	}

	/// <summary>Advances a running top-level tween by a frame's delta time.</summary>
	internal void update(float deltaTime)
	{
		if (state != GoTweenState.Running)
		{
			return;
		}
		float step = deltaTime * timeScale;
		if (!isReversed)
		{
			setPosition(totalElapsedTime + step);
			return;
		}

		// Played backwards: the tween ends when it is back at its start.
		float time = totalElapsedTime - step;
		if (time <= 0f)
		{
			if (_didInit)
			{
				applyTime(0f, false);
			}
			totalElapsedTime = 0f;
			state = GoTweenState.Complete;
			fire(_onComplete);
			return;
		}
		setPosition(time);
	}

	public virtual void play()
	{
		if (state == GoTweenState.Complete || state == GoTweenState.Destroyed)
		{
			resetRun();
			totalElapsedTime = isReversed ? endTime : 0f;
		}
		state = GoTweenState.Running;
		if (parent == null)
		{
			Go.addTween(this);
		}
	}

	public void pause()
	{
		if (state == GoTweenState.Running)
		{
			state = GoTweenState.Paused;
		}
	}

	/// <summary>Goes back to the start (the end when reversed) without events, and pauses.</summary>
	public void rewind(bool skipDelay = true)
	{
		if (state == GoTweenState.Destroyed)
		{
			return;
		}
		resetRun();
		if (isReversed && iterations >= 0)
		{
			totalElapsedTime = endTime;
			if (_didInit) applyTime(totalElapsedTime, true);
		}
		else
		{
			totalElapsedTime = skipDelay ? delay : 0f;
			if (_didInit) applyTime(delay, false);
		}
		state = GoTweenState.Paused;
	}

	public void restart(bool skipDelay = true)
	{
		rewind(skipDelay);
		play();
	}

	public void reverse()
	{
		isReversed = !isReversed;
	}

	/// <summary>Jumps to the end, applying the final values and firing the completion events.</summary>
	public void complete()
	{
		if (state == GoTweenState.Complete || state == GoTweenState.Destroyed)
		{
			return;
		}
		if (iterations < 0)
		{
			// an endless tween ends where its current iteration ends
			float iterationEnd = delay + (iterationAt(totalElapsedTime) + 1) * duration;
			setPosition(iterationEnd);
			if (state != GoTweenState.Destroyed && !_didComplete)
			{
				_didComplete = true;
				state = GoTweenState.Complete;
				fire(_onComplete);
			}
			return;
		}
		setPosition(endTime);
	}

	public virtual void destroy()
	{
		state = GoTweenState.Destroyed;
		if (parent == null)
		{
			Go.removeTween(this);
		}
	}

	/// <summary>True when this tween (or one of its items) animates the given target.</summary>
	internal abstract bool hasTarget(object target);
}
