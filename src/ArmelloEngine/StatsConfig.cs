/*
 * Holds one set of character stat values. The copy constructor copies all six fields, and
 * AddOtherConfig adds another config's numbers onto this one.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class StatsConfig
	{
		public int Fight;
		public int Health;
		public int Body;
		public int Rot;
		public int RefillActionPoints;

		public bool ShouldLoseAllAPOnPalaceTiles;
		
		public StatsConfig()
		{}
		
		public StatsConfig(StatsConfig other) 
		{
			Fight = other.Fight;
			Health = other.Health;
			Body = other.Body;
			Rot = other.Rot;
			RefillActionPoints = other.RefillActionPoints;
			ShouldLoseAllAPOnPalaceTiles = other.ShouldLoseAllAPOnPalaceTiles;
		}
		
		/// <summary>
		/// Adds only the five integers, for example Fight 2 plus 1 gives 3; the palace-tile flag
		/// keeps this instance's value.
		/// </summary>
		public void AddOtherConfig(StatsConfig other)
		{
			Fight += other.Fight;
			Health += other.Health;
			Body += other.Body;
			Rot += other.Rot;
			RefillActionPoints += other.RefillActionPoints;
		}
	}
}
