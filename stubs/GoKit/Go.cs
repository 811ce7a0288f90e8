// Stand-in for GoKit's Go class: keeps the running tweens and advances them every frame from a
// hidden object's Update/LateUpdate (created on first use, kept across scene loads).
using System.Collections.Generic;
using UnityEngine;

public static class Go
{
	public static GoEaseType defaultEaseType = GoEaseType.Linear;
	public static GoLoopType defaultLoopType = GoLoopType.RestartFromBeginning;
	public static GoUpdateType defaultUpdateType = GoUpdateType.Update;

	static readonly List<AbstractGoTween> _tweens = new List<AbstractGoTween>();
	static GoKitUpdater _updater;

	static void ensureUpdater()
	{
		if (_updater == null)
		{
			GameObject go = new GameObject("GoKit");
			go.hideFlags = HideFlags.HideInHierarchy;
			Object.DontDestroyOnLoad(go);
			_updater = go.AddComponent<GoKitUpdater>();
		}
	}

	public static GoTween to(object target, float duration, GoTweenConfig config)
	{
		GoTween tween = new GoTween(target, duration, config);
		addTween(tween);
		return tween;
	}

	public static void addTween(AbstractGoTween tween)
	{
		if (tween == null || tween.parent != null)
		{
			return;
		}
		ensureUpdater();
		if (!_tweens.Contains(tween))
		{
			_tweens.Add(tween);
		}
	}

	public static bool removeTween(AbstractGoTween tween)
	{
		return _tweens.Remove(tween);
	}

	public static List<GoTween> tweensWithTarget(object target)
	{
		List<GoTween> result = new List<GoTween>();
		foreach (AbstractGoTween tween in _tweens.ToArray())
		{
			if (tween.state == GoTweenState.Destroyed) continue;
			AbstractGoTweenCollection collection = tween as AbstractGoTweenCollection;
			if (collection != null)
			{
				collection.addTweensWithTarget(target, result);
			}
			else if (tween.hasTarget(target))
			{
				result.Add((GoTween)tween);
			}
		}
		return result;
	}

	public static void killAllTweensWithTarget(object target)
	{
		foreach (AbstractGoTween tween in _tweens.ToArray())
		{
			AbstractGoTweenCollection collection = tween as AbstractGoTweenCollection;
			if (collection != null)
			{
				collection.killItemsWithTarget(target);
			}
			else if (tween.hasTarget(target))
			{
				tween.destroy();
			}
		}
	}

	public static void killAllTweens()
	{
		foreach (AbstractGoTween tween in _tweens.ToArray())
		{
			tween.destroy();
		}
		_tweens.Clear();
	}

	internal static void handleUpdate(bool lateUpdate)
	{
		foreach (AbstractGoTween tween in _tweens.ToArray())
		{
			// FixedUpdate tweens also go through this Update branch, because the updater has no
			// FixedUpdate message. In this stub they therefore advance once per frame by
			// Time.deltaTime, unlike GoKit, which advances them from its own FixedUpdate.
			if (tween.state == GoTweenState.Running && (tween.updateType == GoUpdateType.LateUpdate) == lateUpdate)
			{
				float delta = tween.updateType == GoUpdateType.TimeScaleIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime;
				tween.update(delta);
			}
			if (tween.state == GoTweenState.Destroyed || (tween.state == GoTweenState.Complete && tween.autoRemoveOnComplete))
			{
				_tweens.Remove(tween);
			}
		}
	}
}

/// <summary>The hidden object whose frame messages drive Go's tweens.</summary>
internal class GoKitUpdater : MonoBehaviour
{
	void Update()
	{
		Go.handleUpdate(false);
	}

	void LateUpdate()
	{
		Go.handleUpdate(true);
	}
}
