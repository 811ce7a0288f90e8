/*
 * Serializable pair of integer timer settings: a duration and when it shows.
 */
using System;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public struct GameplayModifierTimer
	{
		public int Duration;
		public int ShowsAt;
	}
}
