/*
 * Stores one set of shadow settings as a database asset: mode, cascades, resolution, directional
 * projection and draw distance.
 */
using System;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using Random = UnityEngine.Random;

namespace RaldeRa.ArmelloUnity
{
	public class ShadowOptions : GameDatabaseAsset
	{
		/// <summary>
		/// Display sorting of these assets uses AssetDisplayOrder.
		/// </summary>
		public override IComparable AssetDisplaySortKey => AssetDisplayOrder;
		
		public int AssetDisplayOrder;
		public ShadowMode Mode = ShadowMode.Hard;
		public ShadowCascades Cascades;
		public ShadowResolution Resolution = ShadowResolution.Medium;
		public ShadowProjection DirectionalProjection = ShadowProjection.StableFit;
		public float DrawDistance = 15.0f;
	}
}
