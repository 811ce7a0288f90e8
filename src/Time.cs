/*
 * A static Time class that passes most of Unity's time values straight through, and also keeps its
 * own pause flag, game time scale and debug multiplier. The timeScale setter is the only place
 * that writes the engine's scale: it pushes 0 while paused, and otherwise _timeScale times
 * _debugTimeScale. Setting debugTimeScale or paused stores the new value and then re-assigns
 * timeScale, so the engine value is recomputed after any of the three changes.
 */
using UnityEngine;

using RaldeRa.Common;

public static class Time
{
	public static int captureFramerate
	{
		get
		{
			return UnityEngine.Time.captureFramerate;
		}
		
		set
		{
			UnityEngine.Time.captureFramerate = value;
		}
	}
	
	public static float deltaTime
	{
		get
		{
			return UnityEngine.Time.deltaTime;
		}
	}
	
	public static float fixedDeltaTime
	{
		get
		{
			return UnityEngine.Time.fixedDeltaTime;
		}
	}
	
	public static float fixedTime
	{
		get
		{
			return UnityEngine.Time.fixedTime;
		}
	}
	
	public static int frameCount
	{
		get
		{
			return UnityEngine.Time.frameCount;
		}
	}
	
	public static float maximumDeltaTime
	{
		get
		{
			return UnityEngine.Time.maximumDeltaTime;
		}
		
		set
		{
			UnityEngine.Time.maximumDeltaTime = value;
		}
	}
	
	public static float realtimeSinceStartup
	{
		get
		{
			return UnityEngine.Time.realtimeSinceStartup;
		}
	}
	
	public static float smoothDeltaTime
	{
		get
		{
			return UnityEngine.Time.smoothDeltaTime;
		}
	}
	
	public static float time
	{
		get
		{
			return UnityEngine.Time.time;
		}
	}
	
	public static float realTimeScale
	{
		get
		{
			return UnityEngine.Time.timeScale;
		}
	}
	
	/// <summary>
	/// These hold the game-side state; UnityEngine.Time.timeScale is written only from the
	/// timeScale setter.
	/// </summary>
	private static bool _paused = false;
	private static float _timeScale = 1f;
	
	public static float timeScale
	{
		get
		{
			// This reports 0 while paused, and otherwise the game scale without the debug
			// multiplier, so it can differ from realTimeScale; with _timeScale 1 and
			// _debugTimeScale 2 this reads 1 while realTimeScale reads 2.
			if (_paused == true)
			{
				return 0f;
			}
			else
			{
				return _timeScale;
			}
		}
		
		set
		{
			_timeScale = value;
			UnityEngine.Time.timeScale = ((_paused == true) ? (0f) : (_timeScale * _debugTimeScale));
		}
	}
	
	private static float _debugTimeScale = 1f;
	
	public static float debugTimeScale
	{
		get
		{
			return _debugTimeScale;
		}
		
		set
		{
			// The value must be stored first because the timeScale assignment below reads
			// _debugTimeScale when it recomputes the engine scale.
			_debugTimeScale = value;
			
			// This is a hack to get it to go through the setter, could just call the setter directly.
			timeScale = _timeScale;
		}
	}
	
	public static bool paused
	{
		get
		{
			return _paused;
		}
		
		set
		{
			// Re-assigning the current scale makes pausing push 0 to the engine, and unpausing
			// restore _timeScale * _debugTimeScale.
			_paused = value;
			
			// This is a hack to get it to go through the setter, could just call the setter directly.
			timeScale = _timeScale;
		}
	}
	
	public static float timeSinceLevelLoad
	{
		get
		{
			return UnityEngine.Time.timeSinceLevelLoad;
		}
	}
	
	public static float unscaledDeltaTime
	{
		get
		{
			return UnityEngine.Time.unscaledDeltaTime;
		}
	}
	
	public static float unscaledTime
	{
		get
		{
			return UnityEngine.Time.unscaledTime;
		}
	}
}
