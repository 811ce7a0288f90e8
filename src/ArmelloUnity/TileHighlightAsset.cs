/*
 * Configures one highlight type with a color for each state, plus the duration and easing for
 * normal and pulse tweens.
 */
using System;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class TileHighlightAsset : RaldeRa.UnityCommon.GameDatabaseAsset
	{
		public TileHighlightType Type;
		public GoEaseType TweenEaseType;
		public Color ValidColor = Color.white;
		public Color ValidSelectedColor = Color.white;
		public Color InvalidColor = Color.white;

		public float TweenDuration = 0.1f;

		public float PulseTweenDuration = 0.325f;
		public GoEaseType PulseTweenEaseType = GoEaseType.QuadInOut;

		public Color GetColor(TileHighlightState state)
		{
			switch (state)
			{
				case TileHighlightState.Valid: return ValidColor;
				case TileHighlightState.ValidSelected: return ValidSelectedColor;
				case TileHighlightState.Invalid: return InvalidColor;
				// Any state other than the three listed gives a fully transparent color.
				default: return Color.clear;
			}
		}
	}
}
