/*
 * Adds pose shortcuts to GoTweenConfig and a serializable tween setting that turns a target Pose
 * into a GoTweenConfig on demand. It layers position, rotation and scale onto the duration and
 * easing from TweenConfig.
 */
using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Quick extension method for setting both position and rotation in Gotween's GoTweenConfig class.
	/// </summary>
    public static class GoTweenConfigExtension
    {
        /// <summary>
        /// Chains local rotation, scale and local position from one Pose onto the same config and
        /// returns it, so calls can keep chaining.
        /// </summary>
        public static GoTweenConfig LocalPose(this GoTweenConfig config, Pose pose)
        {
            return config.localRotation(pose.Rotation)
                    .scale(pose.Scale)
                    .localPosition(pose.Position);
        }

        /// <summary>
        /// Same as LocalPose but uses the world-space rotation and position setters.
        /// </summary>
        public static GoTweenConfig Pose(this GoTweenConfig config, Pose pose)
        {
            return config.rotation(pose.Rotation)
                    .scale(pose.Scale)
                    .position(pose.Position);
        }
    }

    [Serializable]
    public class PoseTweenConfig : TweenConfig
    {
        public bool Relative;
        public Pose To;
        public System.Action<AbstractGoTween> OnCompleteHandler;

        public PoseTweenConfig(TweenConfig conf, bool relative, Pose to) : this(conf.Duration, conf.EaseType, relative, to)
        {
        }
        public PoseTweenConfig(float duration, GoEaseType easeType, bool relative, Pose to) : base(duration, easeType)
        {
            Relative = relative;
            To = new Pose(to.Position, to.Rotation, to.Scale);
        }
        public PoseTweenConfig(float duration, GoEaseType easeType, bool relative, Pose to, System.Action<AbstractGoTween> onComplete)
            : this(duration, easeType, relative, to)
        {
            OnCompleteHandler = onComplete;
        }

        /// <summary>
        /// Rotation is passed as Euler angles, so with Relative set each axis offset is added in
        /// degrees. OnCompleteHandler is passed through as it is, null included.
        /// </summary>
        public override GoTweenConfig MakeGoTweenConfig()
        {
            return base.MakeGoTweenConfig()
                    .localPosition(To.Position, Relative)
                    .localRotation(To.Rotation.eulerAngles, Relative)
                    .scale(To.Scale, Relative)
                    .onComplete(OnCompleteHandler);
        }

        public override string ToString()
        {
            return String.Format("{0} [PoseTweenConfig: Relative={1} To:{2}", base.ToString(), Relative, To);
        }
    }
}
