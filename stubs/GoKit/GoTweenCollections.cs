// Stand-in for GoKit's tween collections: GoTweenFlow (items at given times, overlapping),
// GoTweenChain (items one after another) and their GoTweenCollectionConfig.
using System;
using System.Collections.Generic;

public class GoTweenCollectionConfig
{
	public int iterations = 1;
	public GoLoopType loopType = Go.defaultLoopType;

	public GoTweenCollectionConfig setIterations(int iterations)
	{
		this.iterations = iterations;
		return this;
	}

	public GoTweenCollectionConfig setIterations(int iterations, GoLoopType loopType)
	{
		this.iterations = iterations;
		this.loopType = loopType;
		return this;
	}

}

public abstract class AbstractGoTweenCollection : AbstractGoTween
{
	protected class Item
	{
		public float startTime;
		public AbstractGoTween tween;

		public float endTime
		{
			get
			{
				if (tween == null) return startTime;
				float end = tween.endTime;
				// an endless item counts with its first iteration only
				return startTime + (float.IsInfinity(end) ? tween.delay + tween.duration : end);
			}
		}
	}

	protected readonly List<Item> _items = new List<Item>();

	protected AbstractGoTweenCollection(GoTweenCollectionConfig config)
	{
		// a collection waits for play()
		state = GoTweenState.Paused;
		if (config != null)
		{
			iterations = config.iterations == 0 ? 1 : config.iterations;
			loopType = config.loopType;
		}
		setDurations(0f);
	}

	protected void addItem(float startTime, AbstractGoTween tween)
	{
		if (tween != null)
		{
			// the collection drives the tween from now on
			if (tween.parent == null)
			{
				Go.removeTween(tween);
			}
			tween.parent = this;
			tween.prepareForParent();
		}
		Item item = new Item { startTime = startTime, tween = tween };
		int index = _items.Count;
		while (index > 0 && _items[index - 1].startTime > startTime)
		{
			index--;
		}
		_items.Insert(index, item);
		recalculateDuration();
	}

	protected void recalculateDuration()
	{
		float length = 0f;
		foreach (Item item in _items)
		{
			length = Math.Max(length, item.endTime);
		}
		setDurations(length);
	}

	protected override void onInit()
	{
	}

	protected override void applyIterationTime(float iterationTime, bool forward)
	{
		if (forward)
		{
			for (int i = 0; i < _items.Count; i++)
			{
				driveItem(_items[i], iterationTime);
				if (state == GoTweenState.Destroyed) return;
			}
		}
		else
		{
			for (int i = _items.Count - 1; i >= 0; i--)
			{
				driveItem(_items[i], iterationTime);
				if (state == GoTweenState.Destroyed) return;
			}
		}
	}

	void driveItem(Item item, float time)
	{
		if (item.tween == null || item.tween.state == GoTweenState.Destroyed)
		{
			return;
		}
		float local = time - item.startTime;
		float end = item.endTime - item.startTime;
		if (local > end) local = end;
		item.tween.setPosition(local);
	}

	internal override void resetRun()
	{
		base.resetRun();
		restartItems();
	}

	protected override void onIterationChanged()
	{
		if (loopType == GoLoopType.RestartFromBeginning)
		{
			restartItems();
		}
	}

	void restartItems()
	{
		for (int i = _items.Count - 1; i >= 0; i--)
		{
			if (_items[i].tween != null)
			{
				_items[i].tween.resetToStart();
			}
		}
	}

	internal override bool hasTarget(object target)
	{
		foreach (Item item in _items)
		{
			if (item.tween != null && item.tween.state != GoTweenState.Destroyed && item.tween.hasTarget(target))
			{
				return true;
			}
		}
		return false;
	}

	internal void killItemsWithTarget(object target)
	{
		foreach (Item item in _items)
		{
			if (item.tween == null || item.tween.state == GoTweenState.Destroyed) continue;
			AbstractGoTweenCollection collection = item.tween as AbstractGoTweenCollection;
			if (collection != null)
			{
				collection.killItemsWithTarget(target);
			}
			else if (item.tween.hasTarget(target))
			{
				item.tween.destroy();
			}
		}
	}

	internal void addTweensWithTarget(object target, List<GoTween> result)
	{
		foreach (Item item in _items)
		{
			if (item.tween == null || item.tween.state == GoTweenState.Destroyed) continue;
			AbstractGoTweenCollection collection = item.tween as AbstractGoTweenCollection;
			if (collection != null)
			{
				collection.addTweensWithTarget(target, result);
			}
			else if (item.tween.hasTarget(target))
			{
				result.Add((GoTween)item.tween);
			}
		}
	}
}

/// <summary>Plays its items at the times they were inserted at, overlapping where they meet.</summary>
public class GoTweenFlow : AbstractGoTweenCollection
{
	public GoTweenFlow() : this(new GoTweenCollectionConfig())
	{
	}

	public GoTweenFlow(GoTweenCollectionConfig config) : base(config)
	{
	}

	public GoTweenFlow insert(float startTime, AbstractGoTween tween)
	{
		addItem(startTime, tween);
		return this;
	}
}

/// <summary>Plays its items one after another.</summary>
public class GoTweenChain : AbstractGoTweenCollection
{
	public GoTweenChain() : this(new GoTweenCollectionConfig())
	{
	}

	public GoTweenChain(GoTweenCollectionConfig config) : base(config)
	{
	}

	float chainEnd
	{
		get
		{
			float end = 0f;
			foreach (Item item in _items)
			{
				end = Math.Max(end, item.endTime);
			}
			return end;
		}
	}

	public GoTweenChain append(AbstractGoTween tween)
	{
		addItem(chainEnd, tween);
		return this;
	}

	public GoTweenChain appendDelay(float delay)
	{
		addItem(chainEnd + Math.Max(0f, delay), null);
		return this;
	}

	public GoTweenChain prependDelay(float delay)
	{
		shift(Math.Max(0f, delay));
		addItem(0f, null);
		recalculateDuration();
		return this;
	}

	void shift(float by)
	{
		foreach (Item item in _items)
		{
			item.startTime += by;
		}
	}
}
