/*
 * Holds serializable tween settings (duration, GoEaseType ease and a time-scale flag) and turns
 * them into a config for either the Go tween library or LeanTween. For Go, MakeGoTweenConfig
 * builds a GoTweenConfig, and Play passes it to Go.to together with Duration. For LeanTween,
 * GetLeanTweenType maps the ease, and MakeLeanTweenConfig packs it into a Hashtable. The config
 * builders and Play are virtual, so subclasses can add extra settings.
 */
using System;
using System.Collections;

using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Config class that can be passed to go.to, MakeGoTweenConfig supplies a standard conversion. This is to prevent
	/// the user needing to create separate tween config functions for separate configs.
	/// </summary>
	[Serializable]
	public class TweenConfig
	{
		/// <summary>
		/// Passed to Go.to by Play, which asserts that it is nonzero.
		/// </summary>
		public float Duration = 1.0f;
		/// <summary>
		/// Go configs use this as it is; LeanTween configs use it after mapping through
		/// GetLeanTweenType.
		/// </summary>
		public GoEaseType EaseType;

		/// <summary>
		/// If true will use Time.realtimeSinceStartup, IE: Time based tweens will continue while the timescale is 0
		/// </summary>
		public bool IgnoreTimeScale = false;
		
		/// <summary>
		/// Keeps the field defaults: a duration of 1.0 and IgnoreTimeScale false.
		/// </summary>
		public TweenConfig() {}
		
		public TweenConfig(float duration, GoEaseType easeType)
		{
			Duration = duration;
			EaseType = easeType;
		}
		
		/// <summary>
		/// Maps each Go ease to its LeanTween counterpart, for example QuadOut to easeOutQuad and
		/// Punch to punch. Any value not listed is logged as a fatal error and falls back to
		/// linear.
		/// </summary>
		public static LeanTweenType GetLeanTweenType(GoEaseType type)
		{
            switch (type)
            {
                case GoEaseType.Linear: return LeanTweenType.linear;
                case GoEaseType.SineIn: return LeanTweenType.easeInSine;
                case GoEaseType.SineOut: return LeanTweenType.easeOutSine;
                case GoEaseType.SineInOut: return LeanTweenType.easeInOutSine;
                case GoEaseType.QuadIn: return LeanTweenType.easeInQuad;
                case GoEaseType.QuadOut: return LeanTweenType.easeOutQuad;
                case GoEaseType.QuadInOut: return LeanTweenType.easeInOutQuad;
                case GoEaseType.CubicIn: return LeanTweenType.easeInCubic;
                case GoEaseType.CubicOut: return LeanTweenType.easeOutCubic;
                case GoEaseType.CubicInOut: return LeanTweenType.easeInOutCubic;
                case GoEaseType.QuartIn: return LeanTweenType.easeInQuart;
                case GoEaseType.QuartOut: return LeanTweenType.easeOutQuart;
                case GoEaseType.QuartInOut: return LeanTweenType.easeInOutQuart;
                case GoEaseType.QuintIn: return LeanTweenType.easeInQuint;
                case GoEaseType.QuintOut: return LeanTweenType.easeOutQuint;
                case GoEaseType.QuintInOut: return LeanTweenType.easeInOutQuint;
                case GoEaseType.ExpoIn: return LeanTweenType.easeInExpo;
                case GoEaseType.ExpoOut: return LeanTweenType.easeOutExpo;
                case GoEaseType.ExpoInOut: return LeanTweenType.easeInOutExpo;
                case GoEaseType.CircIn: return LeanTweenType.easeInCirc;
                case GoEaseType.CircOut: return LeanTweenType.easeOutCirc;
                case GoEaseType.CircInOut: return LeanTweenType.easeInOutCirc;
                case GoEaseType.ElasticIn: return LeanTweenType.easeInElastic;
                case GoEaseType.ElasticOut: return LeanTweenType.easeOutElastic;
                case GoEaseType.ElasticInOut: return LeanTweenType.easeInOutElastic;
                case GoEaseType.Punch: return LeanTweenType.punch;
                case GoEaseType.BackIn: return LeanTweenType.easeInBack;
                case GoEaseType.BackOut: return LeanTweenType.easeOutBack;
                case GoEaseType.BackInOut: return LeanTweenType.easeInOutBack;
                case GoEaseType.BounceIn: return LeanTweenType.easeInBounce;
                case GoEaseType.BounceOut: return LeanTweenType.easeOutBounce;
                case GoEaseType.BounceInOut: return LeanTweenType.easeInOutBounce;
                default:
                    Log.FatalError("Invalid ease type: {0}", type);
                    return LeanTweenType.linear;
            }
		}
		
		/// <summary>
		/// This is recomputed on every read, so it always follows the current EaseType.
		/// </summary>
		public LeanTweenType LeanTweenEaseType
		{
			get
			{
				return GetLeanTweenType(EaseType);
			}
		}

		public virtual GoTweenConfig MakeGoTweenConfig()
		{
		    // Only the ease and update type are set here; Play supplies the duration.
		    GoTweenConfig cfg = new GoTweenConfig().setEaseType(EaseType);
		    if (IgnoreTimeScale)
		    {
		        // Otherwise the config keeps its default update type, so the tween follows the
		        // time scale.
		        cfg.setUpdateType(GoUpdateType.TimeScaleIndependentUpdate);
		    }
		    return cfg;
		}
		
		public static Hashtable MakeLeanTweenConfig(params object[] objects)
		{
			// The objects are passed as alternating keys and values, as in the "ease" pair below.
			return LeanTween.h(objects);
		}
                
        /// <summary>
        /// Can be overridden in user classes if there are additional config fields
        /// </summary>
		public virtual Hashtable MakeLeanTweenConfig()
		{
			// The base config carries only the ease; Duration and IgnoreTimeScale are not
			// included.
			return MakeLeanTweenConfig(
							"ease", LeanTweenEaseType
							);
		}

		public virtual GoTween Play(Transform target)
		{
			 // Builds the Go config from this instance's current settings on every call.
			 return Play(target, MakeGoTweenConfig());
		}

        public virtual GoTween Play(Transform target, GoTweenConfig config)
        {
            Log.Assert(Duration != 0, "Set a duration on your tween");
            
            return Go.to(target, Duration, config);
        }

		public override string ToString()
		{
			return string.Format("[TweenConfig: Duration={0}, EaseType={1}]", Duration, EaseType);
		}		
	}
}
