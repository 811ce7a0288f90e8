/*
 * Serialisable flag settings: an offset scale, a rotation, and appear and disappear tweens. Each
 * tween has an ease, duration and delay, plus a distance shown for position tweens.
 */
using System;
using RaldeRa.Common;
using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;

[Serializable]
public class FlagConfig
{
	#region Public Fields

	public float FlagOffsetScale = 0.9f;
	public float FlagRotation;

	/// <summary>
	/// Keeps values saved under the old misspelt field name when assets load.
	/// </summary>
	[FormerlySerializedAs("DisapppearConfig")]
	public FlagTweenConfig DisappearConfig;
	public FlagTweenConfig AppearConfig;

	#endregion

	#region Serializable Types

	[Serializable]
	public class FlagTweenConfig
	{
		#region Public Fields

		public FlagTweenType TweenType;

		public GoEaseType EaseType = GoEaseType.BounceOut;
		public float TweenDuration = 0.3f;
		public float Delay = 0.2f;
		[Hideable("TweenType", FlagTweenType.Position, HideableAttributeType.ShowIfFound)]
		public float Distance = 1.7f;

		#endregion


	}

	#endregion
}
