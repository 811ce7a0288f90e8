/*
 * Groups the hit, block and unresolved dice grids and an optional perils grid; they are selected
 * by GridType or cleared together.
 */
using System;
using RaldeRa.UnityCommon;
using UnityEngine;



namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Manages a set of <see cref="DiceGrid"/> for hit/block/unresolved groups including
	/// convenience methods for clearing the dice.
	/// </summary>
	[Serializable]
	public class GridSet
	{
		public DiceGrid Hit;
		public DiceGrid Block;
		public DiceGrid Unresolved;
		public DicePerilsGrid PerilsGrid;

		public enum GridType
		{
			Hit,
			Block,
			Unresolved,
			None = -1
		}

		public DiceGrid this[GridType type]
		{
			get
			{
				// Any value other than Hit or Block, including None, returns Unresolved.
				return type==GridType.Hit ? Hit : type==GridType.Block ? Block : Unresolved;
			}
		}

		public void ClearDice()
		{
			Log.Trace(LogTag.Dice,"Hit.Clear()");
			Hit.ClearAndReset();
			Log.Trace(LogTag.Dice,"Block.Clear()");
			Block.ClearAndReset();
			Log.Trace(LogTag.Dice,"Unresolved.Clear()");
			Unresolved.ClearAndReset();
			// The perils grid is optional; the other three grids are cleared without a null check.
			if (PerilsGrid != null)
			{
				Log.Trace(LogTag.Dice,"PerilsGrid.Clear()");
				PerilsGrid.ClearAndReset();
			}
		}
	}
}
