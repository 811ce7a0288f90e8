/*
 * Settings for one tile type. RandomQuantityPerQuadrant draws a value between
 * QuantityPerQuadrantMin and QuantityPerQuadrantMax, and the +1 lets the maximum itself be drawn
 * when Next excludes its upper bound.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
	[System.Serializable]
	public class TileConfig
	{
		public TileType Type;
		public TileCategory Category;
		public int QuantityPerQuadrantMin;
		public int QuantityPerQuadrantMax;
		public int EnterDamage;
		public int EnterHealth;
		public int MovementCost = 1;

		public int RandomQuantityPerQuadrant { get { return Game.Instance.GameplayRandom.Next(QuantityPerQuadrantMin, QuantityPerQuadrantMax + 1); } }
	}
}
