using System;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The grid of dice that matched a peril's symbols. It remembers which peril symbol each die
	/// was placed for (its resolution index) until the lookups are cleared, even after the die
	/// has left the grid.
	/// </summary>
	public class DicePerilsGrid : DiceGrid
	{
		private readonly Dictionary<PhysicalDie, int> _resolutionIndices = new Dictionary<PhysicalDie, int>();

		public override void PositionDie(PhysicalDie die, int slot, Action onComplete = null)
		{
			_resolutionIndices[die] = slot;
			base.PositionDie(die, slot, onComplete);
		}

		/// <summary>
		/// -1 for a die placed without one.
		/// </summary>
		public int GetResolutionIndex(PhysicalDie die)
		{
			int index;
			return _resolutionIndices.TryGetValue(die, out index) ? index : -1;
		}

		public void ClearResolutionDictionary()
		{
			_resolutionIndices.Clear();
		}

		public override void ClearAndReset()
		{
			base.ClearAndReset();
			ClearResolutionDictionary();
		}
	}
}
