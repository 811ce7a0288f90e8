/*
 * Counts one fighter's resolved dice into three totals that are fixed once the constructor
 * finishes: each Hit adds one to Hits, each Pierce adds one to Pierces and each Block adds one to
 * Shields.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The totals of one fighter's resolved dice.
	/// </summary>
	public class CombatRollResult
	{
		public int Hits { get; private set; }
		public int Pierces { get; private set; }
		public int Shields { get; private set; }

		public CombatRollResult(IEnumerable<SymbolResolver.Resolution> resolutions)
		{
			foreach (SymbolResolver.Resolution resolution in resolutions)
			{
				// Any other resolution value matches no case and changes nothing. For example,
				// Hit, Block, Hit, Pierce gives Hits=2, Pierces=1, Shields=1, and an empty
				// sequence leaves all three at zero.
				switch (resolution)
				{
					case SymbolResolver.Resolution.Hit:
						++Hits;
						break;
					case SymbolResolver.Resolution.Pierce:
						++Pierces;
						break;
					case SymbolResolver.Resolution.Block:
						++Shields;
						break;
				}
			}
		}

		public override string ToString()
		{
			return string.Format("[CombatRollResult: Hits={0}, Pierces={1}, Shields={2}]", Hits, Pierces, Shields);
		}
	}
}
