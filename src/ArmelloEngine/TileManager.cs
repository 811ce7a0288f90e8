using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The tiles of the map: built on every peer from the same TileInfo array (SetupTiles, from the
	/// SetupGame event), and looked up by position, instance id, type and category. It also answers
	/// adjacency, movement and occupancy questions, keeps track of the tiles that hold perils and of
	/// the settlements that have an owner, and owns MapRandom, the seeded random numbers of the
	/// map's own (presentation) choices, so the rules' GameplayRandom is left untouched by them.
	///
	/// Only the tiles and MapRandom are saved; every index is rebuilt from the tiles on load.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class TileManager : ISaveGameData
	{
		private static readonly TileType[] PalaceTileTypes =
		{
			TileType.KingsPalaceNorth, TileType.KingsPalaceEast, TileType.KingsPalaceSouth, TileType.KingsPalaceWest
		};

		[JsonProperty]
		private Tile[] _tiles = new Tile[0];

		private readonly Dictionary<Pos, Tile> _tilesByPos = new Dictionary<Pos, Tile>();
		private readonly Dictionary<InstanceId, Tile> _tilesByInstanceId = new Dictionary<InstanceId, Tile>();
		private readonly List<Tile> _perilTiles = new List<Tile>();

		public TileManager()
		{
			MapRandom = new SeededRandom(0);
			TilesByType = new Dictionary<TileType, List<Tile>>();
			TilesByCategory = new Dictionary<TileCategory, List<Tile>>();
			ClearIndices();
		}

		/// <summary>
		/// Every tile of the map, the King's tile included, in the map grid's order.
		/// </summary>
		public Tile[] Tiles { get { return _tiles; } }

		/// <summary>
		/// Every tile type has an entry, empty when the map has no tile of that type.
		/// </summary>
		public Dictionary<TileType, List<Tile>> TilesByType { get; private set; }

		/// <summary>
		/// Every tile category has an entry, empty when the map has no tile of that category.
		/// </summary>
		public Dictionary<TileCategory, List<Tile>> TilesByCategory { get; private set; }

		/// <summary>
		/// Seeded by SetupTiles with the seed every peer was sent, so the map looks the same
		/// everywhere.
		/// </summary>
		[JsonProperty]
		public SeededRandom MapRandom { get; private set; }

		#region Setup
		/// <summary>
		/// Builds a tile for each entry of the array (null entries are skipped), each with the
		/// state data its type needs, then links every tile to its neighbours. A preset tile
		/// without an instance id is given one here.
		/// </summary>
		public void SetupTiles(TileInfo[] tileInfos, int seed)
		{
			Log.Trace(LogTag.MapMaking, "TileManager.SetupTiles {0} tiles, seed {1}", tileInfos != null ? tileInfos.Length : 0, seed);

			MapRandom = new SeededRandom(seed);

			List<Tile> tiles = new List<Tile>();
			_tilesByPos.Clear();
			if (tileInfos != null)
			{
				foreach (TileInfo tileInfo in tileInfos)
				{
					if (tileInfo == null)
					{
						continue;
					}

					if (_tilesByPos.ContainsKey(tileInfo.Pos))
					{
						Log.Warn(LogTag.MapMaking, "TileManager.SetupTiles - a second tile at {0} is skipped", tileInfo.Pos);
						continue;
					}

					InstanceId instanceId = tileInfo.InstanceId != InstanceId.Invalid ? tileInfo.InstanceId : Game.Instance.GenerateInstanceId();
					Tile tile = new Tile(tileInfo.Pos, GetTileConfig(tileInfo.TileType), instanceId,
						tileInfo.IsPrologueBlocked, tileInfo.IsPrologueAIBlocked, tileInfo.PresetNameStringTableKey);
					tile.StateData = CreateStateData(tile.Type);
					tile.SortTieBreakValue = MapRandom.NextFloat();

					_tilesByPos.Add(tile.MapPos, tile);
					tiles.Add(tile);
				}
			}

			// In the map's grid order (the King's tile last), so a tile's place in Tiles is the
			// grid index of its position, as the map's presentation looks tiles up.
			HexGrid hexGrid = Game.Instance.MapManager != null ? Game.Instance.MapManager.HexGrid : null;
			if (hexGrid != null)
			{
				List<KeyValuePair<int, Tile>> ordered = new List<KeyValuePair<int, Tile>>();
				foreach (Tile tile in tiles)
				{
					int index = hexGrid.PosToIndex(tile.MapPos);
					ordered.Add(new KeyValuePair<int, Tile>(index >= 0 ? index : int.MaxValue, tile));
				}
				// A stable sort: tiles off the grid keep their order, after all the others.
				tiles.Clear();
				foreach (KeyValuePair<int, Tile> pair in System.Linq.Enumerable.OrderBy(ordered, pair => pair.Key))
				{
					tiles.Add(pair.Value);
				}
			}

			_tiles = tiles.ToArray();
			RebuildIndices();
		}

		private static TileStateData CreateStateData(TileType type)
		{
			switch (type)
			{
				case TileType.Settlement:
					return new SettlementStateData();
				case TileType.StoneCircle:
					return new StoneCircleStateData();
				default:
					return new TileStateData();
			}
		}

		/// <summary>
		/// The game's configuration of the type; a type the configuration leaves out (such as the
		/// King's own tile) gets the default costs and the category its type implies.
		/// </summary>
		private static TileConfig GetTileConfig(TileType type)
		{
			List<TileConfig> tileConfigs = Game.Instance.Config != null ? Game.Instance.Config.TileConfigList : null;
			if (tileConfigs != null)
			{
				foreach (TileConfig tileConfig in tileConfigs)
				{
					if (tileConfig != null && tileConfig.Type == type)
					{
						return tileConfig;
					}
				}
			}

			TileCategory category;
			switch (type)
			{
				case TileType.ClanCastle:
					category = TileCategory.ClanCastle;
					break;
				case TileType.KingsPalaceNorth:
				case TileType.KingsPalaceEast:
				case TileType.KingsPalaceSouth:
				case TileType.KingsPalaceWest:
				case TileType.King:
					category = TileCategory.Palace;
					break;
				case TileType.Settlement:
				case TileType.StoneCircle:
				case TileType.Dungeon:
					category = TileCategory.Feature;
					break;
				case TileType.None:
					category = TileCategory.None;
					break;
				default:
					category = TileCategory.Base;
					break;
			}
			return new TileConfig { Type = type, Category = category };
		}

		private void ClearIndices()
		{
			_tilesByPos.Clear();
			_tilesByInstanceId.Clear();
			_perilTiles.Clear();

			TilesByType.Clear();
			foreach (TileType type in System.Enum.GetValues(typeof(TileType)))
			{
				TilesByType[type] = new List<Tile>();
			}

			TilesByCategory.Clear();
			foreach (TileCategory category in System.Enum.GetValues(typeof(TileCategory)))
			{
				TilesByCategory[category] = new List<Tile>();
			}
		}

		/// <summary>
		/// The lookups, the peril list and each tile's neighbours, from _tiles.
		/// </summary>
		private void RebuildIndices()
		{
			ClearIndices();

			foreach (Tile tile in _tiles)
			{
				_tilesByPos[tile.MapPos] = tile;
				_tilesByInstanceId[tile.InstanceId] = tile;
				TilesByType[tile.Type].Add(tile);
				TilesByCategory[tile.Category].Add(tile);
				if (tile.HasPeril())
				{
					_perilTiles.Add(tile);
				}
			}

			foreach (Tile tile in _tiles)
			{
				tile.AdjacentTiles.Clear();
				foreach (Pos pos in HexGrid.Adjacent(tile.MapPos))
				{
					Tile adjacentTile;
					if (_tilesByPos.TryGetValue(pos, out adjacentTile))
					{
						tile.AdjacentTiles.Add(adjacentTile);
					}
				}
			}
		}

		/// <summary>
		/// Forgets the map; a new one comes with the next SetupTiles.
		/// </summary>
		public void Reset()
		{
			_tiles = new Tile[0];
			ClearIndices();
		}
		#endregion

		#region Lookups
		/// <summary>
		/// The tile at a position, or null when the map has none there.
		/// </summary>
		public Tile GetTile(Pos pos)
		{
			Tile tile;
			_tilesByPos.TryGetValue(pos, out tile);
			return tile;
		}

		public Tile GetTileByInstanceId(InstanceId instanceId)
		{
			Tile tile;
			if (_tilesByInstanceId.TryGetValue(instanceId, out tile))
			{
				return tile;
			}

			// While a save is being loaded the lookups may not be rebuilt yet.
			foreach (Tile t in _tiles)
			{
				if (t.InstanceId == instanceId)
				{
					return t;
				}
			}
			return null;
		}

		/// <summary>
		/// The tiles next to a position (up to six; fewer at the edge of the map).
		/// </summary>
		public List<Tile> GetAdjacentTiles(Pos pos)
		{
			Tile tile = GetTile(pos);
			if (tile != null)
			{
				return new List<Tile>(tile.AdjacentTiles);
			}

			List<Tile> adjacentTiles = new List<Tile>();
			foreach (Pos adjacentPos in HexGrid.Adjacent(pos))
			{
				Tile adjacentTile = GetTile(adjacentPos);
				if (adjacentTile != null)
				{
					adjacentTiles.Add(adjacentTile);
				}
			}
			return adjacentTiles;
		}

		/// <summary>
		/// The three tiles that face a direction from a position (the one straight ahead and the
		/// two beside it), leaving out those off the map.
		/// </summary>
		public List<Tile> CalculateAdjacentTilesInDirection(Pos pos, Pos direction)
		{
			List<Tile> tiles = new List<Tile>();
			foreach (Pos adjacentPos in HexGrid.CalculateAdjacentPositionsInDirection(pos, direction))
			{
				Tile tile = GetTile(adjacentPos);
				if (tile != null)
				{
					tiles.Add(tile);
				}
			}
			return tiles;
		}

		/// <summary>
		/// The nearest tile of a type (by hex distance; the first in map order on a tie), or null
		/// when the map has none.
		/// </summary>
		public Tile GetClosestTileOfType(TileType type, Pos pos)
		{
			Tile closestTile = null;
			int closestDistance = int.MaxValue;
			foreach (Tile tile in TilesByType[type])
			{
				int distance = Pos.HexDistance(pos, tile.MapPos);
				if (distance < closestDistance)
				{
					closestDistance = distance;
					closestTile = tile;
				}
			}
			return closestTile;
		}

		/// <summary>
		/// The four tiles of the King's palace, and with includeKingTile the King's own tile too.
		/// </summary>
		public List<Tile> GetPalaceTiles(bool includeKingTile = false)
		{
			List<Tile> palaceTiles = new List<Tile>();
			foreach (TileType type in PalaceTileTypes)
			{
				palaceTiles.AddRange(TilesByType[type]);
			}
			if (includeKingTile)
			{
				palaceTiles.AddRange(TilesByType[TileType.King]);
			}
			return palaceTiles;
		}

		public bool IsInPalace(Pos pos, bool includeKingTile = false)
		{
			Tile tile = GetTile(pos);
			if (tile == null)
			{
				return false;
			}
			return System.Array.IndexOf(PalaceTileTypes, tile.Type) >= 0 || (includeKingTile && tile.Type == TileType.King);
		}

		/// <summary>
		/// Whether a card or status effect that names tile flags applies to a tile type.
		/// </summary>
		public static bool TileTypeMatchesTileFlags(TileType tileType, TileTypeFlags tileTypeFlags)
		{
			return (tileType.ToTileTypeFlags() & tileTypeFlags) != 0;
		}
		#endregion

		#region Settlements
		/// <summary>
		/// The settlements that have an owner (whoever it is).
		/// </summary>
		public List<Tile> OwnedSettlements
		{
			get
			{
				List<Tile> ownedSettlements = new List<Tile>();
				foreach (Tile tile in TilesByType[TileType.Settlement])
				{
					SettlementStateData stateData = tile.SettlementStateData;
					if (stateData != null && stateData.Owner != null)
					{
						ownedSettlements.Add(tile);
					}
				}
				return ownedSettlements;
			}
		}

		public int OwnedSettlementCount(Creature creature)
		{
			int count = 0;
			if (creature == null)
			{
				return count;
			}

			foreach (Tile tile in TilesByType[TileType.Settlement])
			{
				SettlementStateData stateData = tile.SettlementStateData;
				if (stateData != null && stateData.Owner == creature)
				{
					++count;
				}
			}
			return count;
		}
		#endregion

		#region Movement and occupancy
		public bool IsOccupied(Pos pos)
		{
			Tile tile = GetTile(pos);
			return tile != null ? tile.IsOccupied() : Game.Instance.FindFirstPlaceable<Creature>(pos) != null;
		}

		/// <summary>
		/// False off the map, or where the tile refuses entry (an encounter under way, a forced
		/// move's reservation, a blocking status).
		/// </summary>
		public bool CanMoveTo(Pos pos)
		{
			Tile tile = GetTile(pos);
			return tile != null && tile.CanMoveTo;
		}

		/// <summary>
		/// Only a blocking status on the tile keeps a creature from leaving it.
		/// </summary>
		public bool CanMoveFrom(Pos pos)
		{
			Tile tile = GetTile(pos);
			return tile == null || tile.CanMoveFrom;
		}

		/// <summary>
		/// A tile the prologue act closes to the player.
		/// </summary>
		public bool IsDisabledForPrologue(Pos pos)
		{
			Tile tile = GetTile(pos);
			return Game.Instance.IsPrologue && tile != null && tile.IsPrologueBlocked;
		}

		/// <summary>
		/// A tile the prologue act closes to the bots' path planning.
		/// </summary>
		public bool IsPosAIBlocked(Pos pos)
		{
			Tile tile = GetTile(pos);
			return Game.Instance.IsPrologue && tile != null && tile.IsPrologueAIBlocked;
		}
		#endregion

		#region Perils
		/// <summary>
		/// The tiles that hold a peril, in the order the perils were placed.
		/// </summary>
		public List<Tile> AllPerilTiles { get { return new List<Tile>(_perilTiles); } }

		public bool HasPeril(Pos pos)
		{
			Tile tile = GetTile(pos);
			return tile != null && tile.HasPeril();
		}

		public Peril GetPeril(Pos pos)
		{
			Tile tile = GetTile(pos);
			return tile != null ? tile.Peril : null;
		}

		public Peril GetPerilByInstanceId(InstanceId instanceId)
		{
			foreach (Tile tile in _tiles)
			{
				if (tile.Peril != null && tile.Peril.InstanceId == instanceId)
				{
					return tile.Peril;
				}
			}
			return null;
		}

		/// <summary>
		/// The peril that a card was played as, or null when that card is not on the map.
		/// </summary>
		public Peril GetPerilForCard(Card card)
		{
			if (card == null)
			{
				return null;
			}

			foreach (Tile tile in _tiles)
			{
				Peril peril = tile.Peril;
				if (peril != null && peril.Card != null && (peril.Card == card || peril.Card.InstanceId == card.InstanceId))
				{
					return peril;
				}
			}
			return null;
		}

		public Tile GetPerilTile(Peril peril)
		{
			if (peril == null)
			{
				return null;
			}

			foreach (Tile tile in _tiles)
			{
				if (tile.Peril == peril)
				{
					return tile;
				}
			}
			return null;
		}

		/// <summary>
		/// Takes a peril off its tile (the tile announces it).
		/// </summary>
		public void RemovePeril(Peril peril)
		{
			Tile tile = GetPerilTile(peril);
			if (tile != null)
			{
				tile.RemovePeril();
			}
			else
			{
				Log.Warn(LogTag.Peril, "TileManager.RemovePeril - peril {0} is on no tile", peril != null ? peril.InstanceId.ToString() : "null");
			}
		}

		/// <summary>
		/// Called by a tile when a peril is placed on it.
		/// </summary>
		public void PerilAdded(Tile tile, Peril peril)
		{
			if (!_perilTiles.Contains(tile))
			{
				_perilTiles.Add(tile);
			}
		}

		/// <summary>
		/// Called by a tile when its peril is taken off.
		/// </summary>
		public void PerilRemoved(Tile tile)
		{
			_perilTiles.Remove(tile);
		}
		#endregion

		#region ISaveGameData
		public void OnSaveGamePreSerialize()
		{
			foreach (Tile tile in _tiles)
			{
				tile.OnSaveGamePreSerialize();
			}
		}

		/// <summary>
		/// The tiles take their places again (and find their owners and perils' cards), then the
		/// lookups and neighbours are rebuilt.
		/// </summary>
		public void OnSaveGameDeserialized()
		{
			if (_tiles == null)
			{
				_tiles = new Tile[0];
			}

			foreach (Tile tile in _tiles)
			{
				tile.OnSaveGameDeserialized();
			}

			RebuildIndices();
		}
		#endregion
	}
}
