/*
 * Status icon tween settings. Play records the target's pose so Reset can restore it. The base Go
 * tween config gains a local position and scale, which are relative when Relative is set, plus a
 * float property named "Alpha". Delay is not used here, so callers apply it.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	using UnityEngine;
	[System.Serializable]
	public class IconTweenConfig : TweenConfig
	{
		public bool Relative = false;
		public float Delay = 0;
		public Vector3 ToPos = new Vector3();
		public Vector3 ToScale;
		[Range(0, 1)]
		public float ToAlpha;

		private Pose _startPose;

		public override GoTween Play(Transform target)
		{
			_startPose = target.ToPose();
			return base.Play(target);
		}

		public void Reset(Transform target)
		{
			if (_startPose != null)
			{
				_startPose.ApplyToTransform(target, true);
			}
		}
		public override GoTweenConfig MakeGoTweenConfig()
		{
			return base.MakeGoTweenConfig()
				.localPosition(ToPos, Relative)
					.scale(ToScale, Relative)
					.floatProp("Alpha", ToAlpha); 
		}

		#region Object
		public override string ToString()
		{
			return string.Format("[IconTweenConfig] {0} [IconTweenConfig] Delay:{1} ToPos:{2} ToScale:{3} ToAlpha:{4}", base.ToString(), Delay, ToPos, ToScale, ToAlpha);
		}
		#endregion
	}
}
