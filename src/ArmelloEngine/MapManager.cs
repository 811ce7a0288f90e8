using System.Collections.Generic;
using System;

namespace RaldeRa.ArmelloEngine
{
    public class MapManager
    {
        public const int QuadrantFeatureTileCount = 4;

        public enum Quadrant
        {
            None = -1,

            Southeast = 0,
            Southwest = 1,
            Northwest = 2,
            Northeast = 3,

            Count = 4,
        }

        /// <summary>
        /// Indicates the upper iteration bound for generating a  feature tile layout.
        /// </summary>
        private const int MAX_ITERATIONS = 65536;

        private HexGrid _hexGrid;
        private Dictionary<TileType, TileConfig> _tileConfigs;
        private Dictionary<Quadrant, List<Pos>> _quadrantPosListDictionary = new Dictionary<Quadrant, List<Pos>>();

        /// <summary>
        /// A dictionary mapping <see cref="Pos"/> to it's angle around the map in degrees, with respect to the center of the map.
        /// </summary>
        private Dictionary<Pos, float> _posAngleDictionary;

        #region Exposed Properties
        public readonly List<TileType> FeatureTileTypes = new List<TileType>();
        public readonly List<TileType> PalaceTileTypes = new List<TileType>();
        public readonly List<TileType> BaseTileTypes = new List<TileType>();

        public HexGrid HexGrid => _hexGrid;
        #endregion
        public void Init(
            Pos size,
            List<TileConfig> tileConfigs,
            Dictionary<Quadrant, List<Pos>> quadrantPosListDictionary,
            Dictionary<Pos, float> posAngleDictionary)
        {
            // The dictionaries are copied, so later changes to the caller's dictionaries do not
            // affect this map.
            _quadrantPosListDictionary = new Dictionary<Quadrant, List<Pos>>(quadrantPosListDictionary);
            _posAngleDictionary = new Dictionary<Pos, float>(posAngleDictionary);
            _hexGrid = new HexGrid(size);

            // Populate the tile configs dictionary.
            _tileConfigs = new Dictionary<TileType, TileConfig>(tileConfigs.Count);
            foreach (var tileConfig in tileConfigs)
            {
                // Add throws on a duplicate TileType, so each type may appear only once in
                // tileConfigs.
                _tileConfigs.Add(tileConfig.Type, tileConfig);
                if (tileConfig.Category == TileCategory.Feature)
                    FeatureTileTypes.Add(tileConfig.Type);
                else if (tileConfig.Category == TileCategory.Palace)
                    PalaceTileTypes.Add(tileConfig.Type);
                else if (tileConfig.Category == TileCategory.Base)
                    BaseTileTypes.Add(tileConfig.Type);
            }
        }

        public TileInfo[] GenerateTiles()
        {
            Log.Trace(LogTag.MapMaking, "Generating Tiles: number of tiles in map: {0}", HexGrid.NumHexes);
            // Order matters. Castles and their plains neighbours are placed first, then the
            // palace, then the King; quadrant filling only writes slots that are still null.
            var tiles = new TileInfo[HexGrid.NumHexes + 1]; // King's position counts towards one extra tile, so have to increment by one for that.
            MakeClanCastleTiles(tiles);
            MakeKingsPalaceTiles(tiles);
            MakeKingTile(tiles);

            var featureTilePositionsByQuadrant = GenerateFeatureTileLayout();

            // Build tiles for each quadrant.
            for (int i = 0; i < (int)Quadrant.Count; ++i)
            {
                Quadrant quadrant = (Quadrant)i;
                // GetQuadrant is copied before use. featureTilePositionsByQuadrant[quadrant]
                // throws if the layout has no entry for that quadrant.
                MakeQuadrantTiles(quadrant, new List<Pos>(GetQuadrant(quadrant)), featureTilePositionsByQuadrant[quadrant], tiles);
            }

            // Print results of map generation to console for debugging, including the number of each tile that got generated.
            Log.Trace(LogTag.MapMaking, "Tiles have been generated! These are the final counts for the map of each tile type:");
            var tileTypeToCountMapping = new Dictionary<TileType, int>();
            foreach (var tile in tiles)
            {
                // Every slot must be filled by this point; a null tile would throw when its
                // TileType is read here.
                if (!tileTypeToCountMapping.ContainsKey(tile.TileType))
                {
                    tileTypeToCountMapping.Add(tile.TileType, 1);
                }
                else
                {
                    ++tileTypeToCountMapping[tile.TileType];
                }
            }

            foreach (var tileType in Enum.GetValues<TileType>())
            {
                int count;
                tileTypeToCountMapping.TryGetValue(tileType, out count);
                Log.Trace(LogTag.MapMaking, "{0}: {1}", tileType, count);
            }
            return tiles;
        }

        /// <summary>
        /// Generates a feature tile layout with exactly 4 feature tiles per quadrant.
        /// 
        /// Feature tiles are never placed adjacent to each other.
        /// </summary>
        private Dictionary<Quadrant, List<Pos>> GenerateFeatureTileLayout()
        {
            // Find a valid feature tile layout with exactly 4 feature tiles per quadrant.
            for (int i = 0; i < MAX_ITERATIONS; ++i)
            {
                Dictionary<Quadrant, List<Pos>> layout = new Dictionary<Quadrant, List<Pos>>();
                for (int j = 0; j < (int)Quadrant.Count; ++j)
                    layout.Add((Quadrant)j, new List<Pos>());

                // Concat all quadrant positions to a contiguous list.
                List<Pos> positions = new List<Pos>();
                foreach (var quadrantPosList in _quadrantPosListDictionary.Values)
                {
                    positions.AddRange(quadrantPosList);
                }
                // The shuffle uses the shared gameplay RNG, so the layout depends on the RNG state
                // and on how many draws earlier steps made.
                positions.Shuffle(Game.Instance.GameplayRandom);

                for (int j = positions.Count - 1; j >= 0; --j)
                {
                    // Remove the last position of the shuffled list and try to place a feature tile there.
                    Pos p = positions[j];
                    // Because the list was shuffled, choosing from the end is a random pick.
                    // Removing by value drops the first equal entry.
                    positions.Remove(p);

                    // Bail out early if not a quadrant position
                    Quadrant quadrant = GetQuadrantOfPos(p);
                    if (quadrant == Quadrant.None || layout[quadrant].Count >= QuadrantFeatureTileCount)
                        continue;

                    // Add the position to its quadrant in the generated layout.
                    layout[quadrant].Add(p);

                    var adjacentPositions = new List<Pos>(HexGrid.CalculateAdjacentPositionsInBounds(p));
                    // Remove any adjacent positions that are already in the positions list,
                    // since they are not valid feature tile positions.
                    for (int k = positions.Count - 1; k >= 0; --k)
                    {
                        // Neighbours of a placed feature tile are removed so that no two feature
                        // tiles are ever adjacent.
                        if (adjacentPositions.Contains(positions[k]))
                        {
                            positions.Remove(positions[k]);
                            // Each removal shortens the list, so j is also decremented to keep it
                            // pointing past the remaining unvisited entries.
                            --j;
                        }
                    }
                }

                int featureTileCount = 0;
                foreach (var featureTilePositions in layout.Values)
                    featureTileCount += featureTilePositions.Count;

                // Return early because the map is valid.
                if (featureTileCount == QuadrantFeatureTileCount * (int)Quadrant.Count)
                {
                    return layout;
                }
                // Couldn't find a solution, so bail out.
                else if (i == MAX_ITERATIONS - 1)
                {
                    Log.Assert(false, "Couldn't find a feature tile layout with 4 in each quadrant! Returning whatever we last generated.");
                    // After the last attempt, an incomplete layout is returned, so quadrants may
                    // end up with fewer than four feature tiles.
                    return layout;
                }
            }
            // This section is never reached but done to satisfy the compiler.
            return null;
        }

        /// <summary>
        /// Gets the position of the clan castle for the given quadrant.
        /// </summary>
        /// <remarks> Clans (players) are situated near the edges of the map in the four corners predominantly.</remarks>
        public Pos GetClanCastlePos(Quadrant quadrant)
        {
            Pos pos = Pos.InvalidPos;
            switch (quadrant)
            {
                // The quadrant names are mapped to the opposite grid corners (Northwest to
                // BottomRight, and so on). GetClanCastleQuadrant uses the inverse mapping, so the
                // two must change together.
                case Quadrant.Northwest:
                    pos = _hexGrid.BottomRightPos;
                    break;
                case Quadrant.Northeast:
                    pos = _hexGrid.BottomLeftPos;
                    break;
                case Quadrant.Southwest:
                    pos = _hexGrid.TopRightPos;
                    break;
                case Quadrant.Southeast:
                    pos = _hexGrid.TopLeftPos;
                    break;
                default:
                    break;
            }
            // Returns InvalidPos for None or Count.
            return pos;
        }

        /// <summary>
        /// Given a position, converts this to the matching <see cref="Quadrant"/> if it matches an exact clan castle position,
        /// otherwise <see cref="Quadrant.None"/> is returned.
        /// </summary>
        /// <param name="pos">The position to test</param>
        public Quadrant GetClanCastleQuadrant(Pos pos)
        {
            if (pos == _hexGrid.BottomRightPos)
                return Quadrant.Northwest;
            else if (pos == _hexGrid.BottomLeftPos)
                return Quadrant.Northeast;
            else if (pos == _hexGrid.TopRightPos)
                return Quadrant.Southwest;
            else if (pos == _hexGrid.TopLeftPos)
                return Quadrant.Southeast;
            else
                return Quadrant.None;
        }

        /// <summary>
        /// Returns the map pos (grid vertex position in hexgrid) of the piece placed required to activate a clan's palace quest
        /// </summary>
        // Supported map layout below. Note rows are not aligned exactly to what you'd expect.
        //          .
        //       X X .
        //      X X X X 
        //     X X X X .
        //    . X X X X
        //     X X X X .
        //      X X X X
        //       X X .
        //          .
        public Pos GetPalaceQuestPos(Quadrant quadrant)
        {
            Pos pos = Pos.InvalidPos;

            TileType tileType = TileType.None;
            switch (quadrant)
            {
                case Quadrant.Southeast:
                    tileType = TileType.KingsPalaceEast;
                    break;
                case Quadrant.Southwest:
                    tileType = TileType.KingsPalaceSouth;
                    break;
                case Quadrant.Northwest:
                    tileType = TileType.KingsPalaceWest;
                    break;
                case Quadrant.Northeast:
                    tileType = TileType.KingsPalaceNorth;
                    break;
                default:
                    Log.FatalError("Unknown map position");
                    break;
            }

            // using this because the map data position doesn't seem to be set at the time of usage
            pos = Game.Instance.TileManager.TilesByType[tileType][0].MapPos;

            return pos;
        }

        public List<Pos> GetQuadrant(Quadrant quadrant)
        {
            return _quadrantPosListDictionary[quadrant];
        }

        public Quadrant GetQuadrantOfPos(Pos pos)
        {
            foreach (var kvPair in _quadrantPosListDictionary)
            {
                if (kvPair.Value.Contains(pos))
                    return kvPair.Key;
            }
            return Quadrant.None;
        }

        public float GetPosAngle(Pos pos)
        {
            // Throws KeyNotFoundException for a position missing from the angle table given to
            // Init.
            return _posAngleDictionary[pos];
        }

        /// <summary>
        /// Compares two <see cref="Pos"/> in clockwise order relative to the center of the map.
        /// </summary>
        /// <returns> Returns the result of <see cref="float.CompareTo(object)"/> called on the two Pos's angles.</returns>
        public int CompareClockwise(Pos p0, Pos p1)
        {
            // Because the angle map assumes postive Y axis is facing down,
            // to rotate in clockwise order on the hexgrid, we have to subtract the angles.
            float ang0 = GetPosAngle(p0);
            float ang1 = GetPosAngle(p1);
            // The operands are swapped relative to CompareAntiClockwise, which reverses the sort
            // order.
            return ang1.CompareTo(ang0);
        }

        /// <summary>
        /// Compares two <see cref="Pos"/> in anti-clockwise order relative to the center of the map.
        /// </summary>
        /// <returns> Returns the result of <see cref="float.CompareTo(object)"/> called on the two Pos's angles.</returns>
        public int CompareAntiClockwise(Pos p0, Pos p1)
        {
            float ang0 = GetPosAngle(p0);
            float ang1 = GetPosAngle(p1);
            return ang0.CompareTo(ang1);
        }

        /// <summary>
        /// Create a shuffled list of <see cref="TileType"/> based on the random quantities methods in <see cref="TileConfig"/>.
        /// </summary>
        /// <param name="quadrant">The quadrant to use during logging</param>
        /// <param name="count">The size of the list</param>
        /// <param name="defaultType"> The base type to assign and fill the rest of the list (defaults to Plains)
        /// <returns> Returns a shuffled list of <see cref="TileType"/> based on the <see cref="TileConfig"/> quantities.</returns>
        private List<TileType> MakeShuffledTileTypesFromQuantities(Quadrant quadrant, int count, TileType defaultType = TileType.Plains)
        {
            // assumes that tileconfigs define the 'quantitiesPerQuadrant' in such a way that it doesn't exceed number available to fill in the specific quadrant
            // could make a requirement uasually based on dividing the total number of specified tiles by 4)

            List<TileType> tileTypeList = new List<TileType>(count);
            foreach (TileConfig tileConfig in _tileConfigs.Values)
            {
                if (tileConfig.Category == TileCategory.Base)
                {
                    // Each base config adds a random number of tiles. If their total goes over
                    // count, the list grows past its capacity and remainingTiles becomes negative,
                    // so no default tiles are added.
                    var tileCountToBuild = tileConfig.RandomQuantityPerQuadrant;
                    Log.Trace(LogTag.MapMaking, "Creating {0} Tiles of Base Type {1} in Quadrant {2}, min and max Quantity Per Quadrant was ({3}-{4})", tileCountToBuild, tileConfig.Type, quadrant, tileConfig.QuantityPerQuadrantMin, tileConfig.QuantityPerQuadrantMax);

                    for (int i = 0; i < tileCountToBuild; ++i)
                        tileTypeList.Add(tileConfig.Type);
                }
            }

            // Populate extra tiles with "Default" Type to not exceed the amount required.
            var remainingTiles = tileTypeList.Capacity - tileTypeList.Count;
            Log.Trace(LogTag.MapMaking, "After all Base Tiles were created for Quadrant {0}, there were {1} Tiles left over. Setting them all up as Default Type: {2}", quadrant, remainingTiles, defaultType);
            for (int i = 0; i < remainingTiles; ++i)
                tileTypeList.Add(defaultType);

            tileTypeList.Shuffle(Game.Instance.GameplayRandom);
            // Setting Capacity below Count throws, so this line requires the total to be no more
            // than count.
            tileTypeList.Capacity = count;
            return tileTypeList;
        }

        /// <summary>
        /// Makes a list of <see cref="TileInfo"/> and inserts it into the <see cref="TileInfo"/> array from the given positions and <see cref="TileType"/> list.
        /// </summary>
        /// <param name="positions">A list of positions to place tiles at.</param>
        /// <param name="tileInfoArray">An array of <see cref="TileInfo"/> that tiles will be positioned in.</param>
        /// <param name="tileTypes"> A shuffled list of <see cref="TileType"/> to draw the current <see cref="TileInfo.TileType"/> from.</param>
        private void MakeTilesAtPositions(List<Pos> positions, TileInfo[] tileInfoArray, List<TileType> tileTypes)
        {
            int numPositions = positions.Count;
            // Every position needs exactly one type; tileTypes[count] would throw if there are
            // fewer types than positions.
            Log.Assert(numPositions == tileTypes.Count);

            for (int count = 0; count < numPositions; ++count)
            {
                Pos p = positions[count];
                var tileInfo = new TileInfo(p, tileTypes[count], Game.Instance.GenerateInstanceId());
                int index = _hexGrid.PosToIndex(p);
                tileInfoArray[index] = tileInfo;
            }
        }
        
        /// <summary>
        /// Makes a list of <see cref="TileInfo"/> and inserts it into the <see cref="TileInfo"/> array from the given positions and <see cref="TileType"/> list.
        /// </summary>
        /// <param name="positions">A list of positions to place tiles at.</param>
        /// <param name="tileInfoArray">An array of <see cref="TileInfo"/> that tiles will be positioned in.</param>
        /// <param name="tileTypes"> A shuffled list of <see cref="TileType"/> to draw the current <see cref="TileInfo.TileType"/> from.</param>
        private void MakeFeatureTiles(Quadrant quadrant, List<Pos> positions, TileInfo[] tileInfoArray, List<TileType> tileTypes)
        {
            if (positions.Count == 0)
                return;
            
            var shuffledPositions = new List<Pos>(positions);
            shuffledPositions.Shuffle(Game.Instance.GameplayRandom);
            shuffledPositions.RemoveAll(p => tileInfoArray[_hexGrid.PosToIndex(p)] != null);

            Log.Trace(LogTag.MapMaking, "Creating Feature Tiles for Quadrant: {0}", quadrant);

            // With more tile types than positions, the extra types are dropped; with more
            // positions than types, the extra positions stay empty for the base fill.
            for (int i = 0; i < tileTypes.Count; ++i)
            {
                if (i < shuffledPositions.Count)
                {
                    var currPos = shuffledPositions[i];
                    var index = _hexGrid.PosToIndex(currPos);
                    tileInfoArray[index] = new TileInfo(currPos, tileTypes[i], Game.Instance.GenerateInstanceId());
                    Log.Trace(LogTag.MapMaking, " - Created Feature Tile of Type: {0} at position: {1}", tileTypes[i], currPos);
                }
           }
        }

        /// <summary>
        /// Makes a quadrant's feature tile positions along with all other tiles from quantities defined in <see cref="TileConfig"/>.
        /// </summary>
        /// <param name="quadrant">The quadrant to use during logging.</param>
        /// <param name="quadrantPositions">A list of positions for the quadrant.</param>
        /// <param name="featureTilePositions">A list of feature tile positions for the specified quadrant.</param>
        /// <param name="tileInfoArray">An array of tile info that tiles will be placed in.</param>
        public void MakeQuadrantTiles(Quadrant quadrant, List<Pos> quadrantPositions, List<Pos> featureTilePositions, TileInfo[] tileInfoArray)
        {
            var emptyTilePositions = new List<Pos>();
            foreach (Pos p in quadrantPositions)
            {
                // Slots already taken by castles, plains and palace tiles are left untouched.
                if (tileInfoArray[_hexGrid.PosToIndex(p)] == null)
                    emptyTilePositions.Add(p);
            }
            Log.Trace(LogTag.MapMaking, "Creating Tiles for Quadrant: {0}, empty tiles in quadrant: {1}", quadrant, emptyTilePositions.Count);

            // Choose a random feature tile type.
            List<TileType> tileTypes = new List<TileType>(FeatureTileTypes);
            // Every feature type is included once, plus one random duplicate. That fills the four
            // feature slots when there are three feature types, and each MakeFeatureTiles call
            // reshuffles the positions.
            tileTypes.Add(FeatureTileTypes.Random(Game.Instance.GameplayRandom));

            MakeFeatureTiles(quadrant, featureTilePositions, tileInfoArray, tileTypes);

            // now fill the rest of the tileInfoArray with the base types using positionlist they if are still empty
            // use setter to set tile info
            emptyTilePositions = new List<Pos>();
            foreach (var p in quadrantPositions)
            {
                if (tileInfoArray[_hexGrid.PosToIndex(p)] == null)
                    emptyTilePositions.Add(p);
            }
            var quadrantTilesCount = emptyTilePositions.Count;

            // Make the remaining tiles for the quadrant.
            Log.Trace(LogTag.MapMaking, "Filling remaining Tiles for Quadrant: {0}, remaining empty tile count: {1}", quadrant, quadrantTilesCount);
            MakeTilesAtPositions(emptyTilePositions, tileInfoArray, MakeShuffledTileTypesFromQuantities(quadrant, quadrantTilesCount));
        }

        /// <summary>
        /// Create the four clan castle tiles, and all tiles surrounding each clan castle are forcefully set to tile type <see cref="TileType.Plains"/>.
        /// </summary>
        /// <param name="tiles">A reference to a tile info array that the clan castles are placed at fixed positions in.</param>
        public void MakeClanCastleTiles(TileInfo[] tiles)
        {
            for (int i = 0; i < (int)Quadrant.Count; ++i)
            {
                Quadrant quadrant = (Quadrant)i;
                Pos ccPos = GetClanCastlePos(quadrant);
                // PosToIndex returns -1 for InvalidPos; every quadrant from 0 to 3 has a corner,
                // so that does not happen here.
                var ccHexIndex = _hexGrid.PosToIndex(ccPos);

                Log.Trace(LogTag.MapMaking, "Creating clan castle tile for quadrant {0} on position: {1}", quadrant, ccPos);
                tiles[ccHexIndex] = new TileInfo(ccPos, TileType.ClanCastle, Game.Instance.GenerateInstanceId());

                IEnumerable<Pos> adjacentPositions = _hexGrid.CalculateAdjacentPositionsInBounds(ccPos);

                // Set all tiles adjacent to a clan castle to be plains.
                foreach (var adjacentPos in adjacentPositions)
                {
                    Log.Trace(LogTag.MapMaking, "Creating clan castle-adjacent plains tile on position: {0}", adjacentPos);
                    ccHexIndex = _hexGrid.PosToIndex(adjacentPos);
                    // This overwrites whatever was in the slot. Corners that share neighbours
                    // simply write plains twice, each time with a new instance id.
                    tiles[ccHexIndex] = new TileInfo(adjacentPos, TileType.Plains, Game.Instance.GenerateInstanceId());
                }
            }
        }

        /// <summary>
        /// Create the four tiles making up the king's palace at a random position and rotation in the middle of the map.
        /// </summary>
        /// <param name="tiles">A reference to a tile info array that the king's palace is placed at fixed positions.</param>
        public void MakeKingsPalaceTiles(TileInfo[] tiles)
        {
            // Don't try to build a king's palace if there's only 4 tiles in the map because it can't fit.
            if (_hexGrid.NumHexes < 4) return;

            // find the middle positions of the map, and then create a DC around it to form the four king's palace tiles
            Pos kingPos = this.HexGrid.MiddlePos;

            // loop to create the four posiitons of the dc each directly rotated against the kings position
            foreach (var tileType in PalaceTileTypes)
            {
                // Pos is a struct, so each palace tile starts from its own copy of the middle
                // position.
                Pos palacePos = kingPos;
                switch (tileType)
                {
                    case TileType.KingsPalaceNorth:
                        palacePos.x += 1;
                        palacePos.y -= 1;
                        break;
                    case TileType.KingsPalaceEast:
                        break;
                    case TileType.KingsPalaceSouth:
                        palacePos.y += 1;
                        break;
                    case TileType.KingsPalaceWest:
                        palacePos.x += 1;
                        break;
                    default:
                        // Palace types other than the four known directions are skipped and get no
                        // tile.
                        continue;
                }

                Log.Trace(LogTag.MapMaking, "Creating King's Palace Tile on position: {0}", palacePos);
                var index = _hexGrid.PosToIndex(palacePos);
                tiles[index] = new TileInfo(palacePos, tileType, Game.Instance.GenerateInstanceId());
            }
        }
        
        /// <summary>
        /// Make the tile containing the king.
        /// </summary>
        /// <param name="tiles">A reference to a tile info array that the king will be placed at.</param>
        public void MakeKingTile(TileInfo[] tiles)
        {            
            Pos kingPos = King.KingPos;
            var kingHexIndex = _hexGrid.PosToIndex(kingPos);
            tiles[kingHexIndex] = new TileInfo(kingPos, TileType.King, Game.Instance.GenerateInstanceId());            
        }

        public TileConfig GetTileConfig(TileType type)
        {
            TileConfig tileConfig;
            _tileConfigs.TryGetValue(type, out tileConfig);
            return tileConfig;
        }
    }

    /// <summary>
    /// A comparer to determine order of which <see cref="Pos"/> is greater than the other.
    /// </summary>
    public class PosComparer : IComparer<Pos>
    {
        public int Compare(Pos p0, Pos p1)
        {
            // Both the comparison and the hash are built from x * 1000 + y, so this ordering is
            // only consistent while y stays within ±999 and the values are far enough from int
            // limits not to overflow.
            return p0.GetHashCode() - p1.GetHashCode();
        }
    }

    /// <summary>
    /// A serializable XY position.
    /// </summary>
    [Serializable]
    public struct Pos
    {
        public int x;
        public int y;
        public Pos(int _x, int _y)
        {
            x = _x;
            y = _y;
        }

        public static readonly Pos ZeroPos = new Pos(0, 0);
        public static readonly Pos InvalidPos = new Pos(-1, -1);
        public static readonly PosComparer Comparer = new PosComparer();

        /// <summary>
        /// Calculates the number of hexes between two positions on a map.
        /// </summary>
        /// <param name="p0">Position 1.</param>
        /// <param name="p1">Position 2.</param>
        public static int HexDistance(Pos p0, Pos p1)
        {
            // Third cube coordinate, w = -x - y. The distance is the largest of the three axis
            // differences: from (0,0) to (2,-1) it is max(2, 1, 1) = 2.
            int w = - (p0.x + p0.y);
            int w2 = - (p1.x + p1.y);

            int u = Math.Abs(p1.x - p0.x);
            int v = Math.Abs(p1.y - p0.y);
            int w3 = Math.Abs(w2 - w);

            return Math.Max(u, Math.Max(v, w3));
        }

        public bool EvenColumn => x % 2 == 0;
        public bool EvenRow => y % 2 == 0;

        public Pos Normalized()
        {
            // Each axis becomes -1, 0 or 1.
            int normX = x == 0 ? 0 : x / Math.Abs(x);
            int normY = y == 0 ? 0 : y / Math.Abs(y);
            return new Pos(normX, normY);
        }

        public int Magnitude()
        {
            // Euclidean length truncated to an int, not a hex distance: (1,1) gives 1.
            return (int)Math.Sqrt(x * x + y * y);
        }

        public Pos Abs()
        {
            return new Pos(Math.Abs(x), Math.Abs(y));
        }

        public Pos Add(Pos p1)
        {
            return p1 + this;
        }

        public Pos Subtract(Pos p1)
        {
            // Returns p1 - this rather than this - p1.
            return p1 - this;
        }

        public float Dot(Pos p1)
        {
            return x * p1.x + y * p1.y;
        }
        
		public override string ToString()
		{
            return string.Format("({0},{1})", x, y);
		}

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is Pos))
                return false;

            Pos p = (Pos)obj;
            return x == p.x && y == p.y;
        }

        public override int GetHashCode()
        {
            // Unique for y in 0..999. Equal positions always give equal hashes, which the
            // dictionary keyed by Pos relies on.
            return x * 1000 + y;
        }

        public static Pos operator +(Pos p1, Pos p2)
		{
			return new Pos(p1.x + p2.x, p1.y + p2.y);
		}

        public static Pos operator -(Pos p1, Pos p2)
		{
            return new Pos(p1.x - p2.x, p1.y - p2.y);
        }

        public static bool operator == (Pos p1, Pos p2)
        {
            return p1.x == p2.x && p1.y == p2.y;
        }

        public static bool operator !=(Pos p1, Pos p2)
        {
            return !(p1.x == p2.x) || !(p1.y == p2.y);
        }
    }
}
