namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Tile types as the flags that cards and status effects name them by.
	/// </summary>
	public static class TileTypeExtensions
	{
		/// <summary>
		/// The flag of a tile type: the four palace tiles and the King's tile are Palace, a clan
		/// castle is ClanGrounds; None (or an unknown type) has no flag.
		/// </summary>
		public static TileTypeFlags ToTileTypeFlags(this TileType tileType)
		{
			switch (tileType)
			{
				case TileType.Dungeon: return TileTypeFlags.Dungeon;
				case TileType.Forest: return TileTypeFlags.Forest;
				case TileType.Mountains: return TileTypeFlags.Mountains;
				case TileType.Plains: return TileTypeFlags.Plains;
				case TileType.Settlement: return TileTypeFlags.Settlement;
				case TileType.StoneCircle: return TileTypeFlags.StoneCircle;
				case TileType.Swamp: return TileTypeFlags.Swamp;
				case TileType.KingsPalaceNorth:
				case TileType.KingsPalaceEast:
				case TileType.KingsPalaceSouth:
				case TileType.KingsPalaceWest:
				case TileType.King:
					return TileTypeFlags.Palace;
				case TileType.ClanCastle: return TileTypeFlags.ClanGrounds;
				default: return (TileTypeFlags)0;
			}
		}

		/// <summary>
		/// The flag of the tile at this position; no flag when there is no tile there.
		/// </summary>
		public static TileTypeFlags GetTileType(this Pos pos)
		{
			Tile tile = Game.Instance.TileManager.GetTile(pos);
			return tile != null ? tile.Type.ToTileTypeFlags() : (TileTypeFlags)0;
		}

		/// <summary>
		/// How many tile types the flags name (the number of bits set).
		/// </summary>
		public static int NumOfTileTypes(this TileTypeFlags flags)
		{
			int count = 0;
			for (uint bits = (uint)flags; bits != 0; bits &= bits - 1)
			{
				++count;
			}
			return count;
		}
	}
}
