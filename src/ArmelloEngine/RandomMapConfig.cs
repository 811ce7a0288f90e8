/*
 * Map asset paired with a probability the Unity inspector restricts to 0–1.
 */
using System;
using RaldeRa.ArmelloUnity;
using UnityEngine;


namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public struct RandomMapConfig
	{
		public MapAsset Map;
		
		[Range(0.0f, 1.0f)]
		public float Probability;
	}
}
