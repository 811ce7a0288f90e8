/*
 * Target flags; EmptyTile is 6 and includes Tile's bit, so Tile tests match it.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
	[Flags]
	public enum CardTargetType
	{
		None = 0,
		Creature = 1 << 0,
		Tile = 1 << 1,
		EmptyTile = 1 << 2 | Tile,
		Peril = 1 << 3,

		CreatureAndTile = Creature | Tile
	}
}
