using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Represents a hexagonal grid using a *regular slant* coordinate system, as described here: http://www.redblobgames.com/grids/hexagons/#coordinates
    /// </summary>
    public class HexGrid
    {        
        #region public
        
        /// <summary>
        /// Construct a <see cref="HexGrid"/> with the specified width and height.
        /// </summary>
        /// <param name="xSize">The width of the grid.</param>
        /// <param name="ySize">The height of the grid.</param>
        public HexGrid(int xSize, int ySize) : this(new Pos(xSize, ySize))
        {
        }

        /// <summary>
        /// Construct a <see cref="HexGrid"/> with the specified size.
        /// </summary>
        /// <param name="size">The size of the grid.</param>
        public HexGrid(Pos size)
        {
            // Size must be set first because MakeGrid reads it through NumHexes and WidthAtRow.
            Size = size;
            // Grid holds one slant position per hex, in row-major zigzag order, so
            // Grid[PosToIndex(p)] == p for every in-bounds p.
            Grid = MakeGrid();
        }

        /// <summary>
        /// Backing storage for the entire grid.
        /// </summary>
        public Pos[] Grid;

        /// <summary>
        /// The size of the grid as a <see cref="Pos"/>.
        /// </summary>
        public Pos Size;

        /// <summary>
        /// The number of hexes contained in this grid instance.
        /// </summary>       
        public int NumHexes => Size.x * Size.y - HalfHeight(Size.y);

		/// <summary>
		/// The position of the bottom-left vertex of the grid.
		/// <summary>
		public Pos BottomLeftPos => new Pos(0, 0);

		/// <summary>
		/// The position of the bottom-right vertex of the grid.
		/// <summary>
		public Pos BottomRightPos => new Pos(WidthAtRow(0) - 1, 0);

		/// <summary>
		/// The position of the top-left vertex of the grid.
		/// <summary>
		public Pos TopLeftPos => new Pos(-HalfHeight(Size.y - 1), Size.y - 1);

		/// <summary>
		/// The position of the top-right vertex of the grid.
		/// <summary>
		public Pos TopRightPos => new Pos(WidthAtRow(Size.y - 1) - HalfHeight(Size.y - 1) - 1, Size.y - 1);

        /// <summary>
        /// The position of a vertex representing the middle of the grid.
        /// <summary>
        public Pos MiddlePos
        {
            get
            {
                // Centre column and row in zigzag terms, rounded down; for a 9x9 grid x = 4, y =
                // 4.
                int x = (Size.x - 1) / 2;
                int y = (Size.y - 1) / 2;
                // The x is shifted into slant space by the row's half height, but the y is
                // HalfHeight(Size.y - 1), not the zigzag y. For 9x9: x = 4 - 2 = 2 and y = 4,
                // giving (2,4).
                return new Pos(x - HalfHeight(y), HalfHeight(Size.y - 1));
            }
        }
        
        /// <summary>
        /// Indicates if the position is within the grid's bounds.
        /// </summary>
        /// <param name="slantPos">The position to check.</param>
        public bool IsInBounds(Pos slantPos)
        {
            // The King's position is a valid position but not contained within the bounds in the map, so
            // bail out early.
            if (slantPos == King.KingPos)
            {
                // The King position counts as valid even though it lies outside the rows and
                // columns tested below.
                return true;
            }

            // In slant space each row starts at x = -floor(y/2). Row 3 of a grid 9 wide starts at
            // x = -1 and holds 8 hexes, so x runs from -1 to 6.
            int xMin = -HalfHeight(slantPos.y), xVal = slantPos.x, yVal = slantPos.y, xCap = WidthAtRow(yVal);

            // Assert x and y positions exist in bounds.
            return xVal >= xMin && xVal < xCap + xMin && yVal >= 0 && yVal < Size.y;
        }

        /// <summary>
        /// Returns a list of only the adjacent <see cref="Pos"/>s that are within this <see cref="HexGrid"/>'s bounds.
        /// </summary>
        /// <param name="p">The position to base calculations from.</param>
        public IEnumerable<Pos> CalculateAdjacentPositionsInBounds(Pos p)
        {
            // The six neighbour offsets are the same as in Adjacent, in the same order, so callers
            // see neighbours in a fixed order.
            Pos adjacentPos = new Pos(p.x + 1, p.y);
            if (IsInBounds(adjacentPos))
                yield return adjacentPos;
            
            adjacentPos = new Pos(p.x, p.y + 1);
            if (IsInBounds(adjacentPos))
                yield return adjacentPos;

            adjacentPos = new Pos(p.x + 1, p.y - 1);
            if (IsInBounds(adjacentPos))
                yield return adjacentPos;

            adjacentPos = new Pos(p.x - 1, p.y);
            if (IsInBounds(adjacentPos))
                yield return adjacentPos;

            adjacentPos = new Pos(p.x, p.y - 1);
            if (IsInBounds(adjacentPos))
                yield return adjacentPos;

            adjacentPos = new Pos(p.x - 1, p.y + 1);
            if (IsInBounds(adjacentPos))
                yield return adjacentPos;
        }

        /// <summary>
        /// Returns a list of only the 3-wide adjacent <see cref="Pos"/>s given a pos and direction that are within this <see cref="HexGrid"/>'s bounds.
        /// </summary>
        /// <param name="pos">The position to base calculations from.</param>
        /// <param name="direction">The direction represented by an offset to base calculations from.</param>
        public IEnumerable<Pos> CalculateAdjacentPositionsInBoundsInDirection(Pos pos, Pos direction)
        {
            // Yields up to three positions (the facing hex and its two sides), dropping any that
            // fall off the grid; an unrecognised direction yields nothing.
            var adjPos = CalculateAdjacentPositionsInDirection(pos, direction);
            foreach (var adjacentPos in adjPos)
                if (IsInBounds(adjacentPos))
                    yield return adjacentPos;
        }

        /// <summary>
        /// Returns positions given a starting position and a height and width in zigzag form
        /// </summary>
        /// <param name="zigZagStart">The position to start from</param>
        /// <param name="width">The width of the region</param>
        /// <param name="height">The height of the region</param>
        public IEnumerable<Pos> RegionInBounds(Pos zigZagStart, int width, int height)
        {
            // The region is a rectangle in zigzag space, which may spill past the grid edges, so
            // positions outside are filtered out.
            IEnumerable<Pos> region = Region(zigZagStart, width, height);
            foreach (var pos in region)
                if (IsInBounds(pos))
                    yield return pos;
        }

        /// <summary>
        /// The width of a grid at a given row. This accounts for <see cref="HexGrid"/>'s "roller" shape.
        /// </summary>
        /// <param name="row">A specific row on the <see cref="HexGrid"/></param>
        /// <returns>Returns the width at a given row as an <see cref="int"/></returns>
        public int WidthAtRow(int row)
        {
            // Odd rows are one hex shorter than even rows. With Size.x = 9, even rows hold 9 and
            // odd rows hold 8.
            int yIsOdd = row % 2 == 0 ? 0 : 1;
            return Size.x - yIsOdd;
        }

        /// <summary>
        /// Get the index in the backing array of the position <paramref name="pos"/>.
        /// </summary>
        /// <param name="pos">The <see cref="Pos"/> to find the index of.</param>
        /// <returns>Returns an integer index if the <paramref name="pos"/> is valid, otherwise -1.</returns>
        public int PosToIndex(Pos pos)
        {
            // Check for the King position first because it happens to be out of bounds, so bail out early.
            if (pos == King.KingPos)
            {
				// The King gets the slot just past the last hex, which is why tile arrays are
				// sized NumHexes + 1.
				return NumHexes;
            }

            if (pos == Pos.InvalidPos)
            {
                // Returns -1 for invalid or out-of-bounds positions; callers that index an array
                // with the result must not pass such positions.
                return -1;
            }

            if (!this.IsInBounds(pos))
            {
                Log.Trace(LogTag.Gameplay, "Pos {0} not in bounds", pos);
                return -1;
            }
            
            var zigZagPos = SlantToZigZag(pos);
            // Row-major index minus the hexes missing from the shorter odd rows above. With Size.x
            // = 9, zigzag (2,3) gives 27 + 2 - 1 = 28.
            int index = Size.x * zigZagPos.y + zigZagPos.x;
            index -= HalfHeight(zigZagPos.y);
            return index;
        }

        /// <summary>
        /// Get the <see cref="Pos"/> of the index <paramref name="index"/> into the backing array.
        /// </summary>
        /// <param name="index">The index to find the <see cref="Pos"/> of.</param>
        /// <returns>Returns a valid <see cref="Pos"/>.</returns>
        public Pos IndexToPos(int index)
        {
            // Each row averages Size.x - 0.5 hexes, so dividing by that recovers the row. With
            // Size.x = 9, index 28 / 8.5 gives row 3, and the column is 28 - (27 - 1) = 2.
            int rowIndex = (int)Math.Floor(index / (Size.x - 0.5f));
            int col = index - (rowIndex * Size.x - HalfHeight(rowIndex));

            return ZigZagToSlant(new Pos(col, rowIndex));
        }

        /// <summary>
        /// Returns a string representing the current state of the map (tile types and positions).
        /// </summary>           
        public string Dump()
        {
            var sb = new StringBuilder();

            // Grid is walked in the same row order and row widths that MakeGrid used, so one line
            // of output is one grid row.
            var gridIndex = 0;
            for (var y = 0; y < Size.y; y++)
            {
                var xCap = WidthAtRow(y);
                for (var x = 0; x < xCap; x++)
                {                    
                    sb.AppendFormat("{0}", Grid[gridIndex]);
                    gridIndex++;
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }
        #endregion

        #region private

        /// <summary>
        /// Given a position in regular zigzag coordinates, converts it to a position with slant coordinates.
        /// </summary>
        /// <para>Used only for public functionality facing towards all devs/designers (from axial to slant), not to serialize and send coordinates.</para>
        /// <param name="zigZagPos">A position in regular zigzag coordinates to convert.</param>
        /// <returns>Returns a valid <see cref="Pos"/> in slant coordinates.</returns>
        public static Pos ZigZagToSlant(Pos zigZagPos)
        {
            // Slant x is shifted left by floor(y/2): zigzag (2,3) becomes slant (1,3).
            // SlantToZigZag undoes this.
            return new Pos(zigZagPos.x - HalfHeight(zigZagPos.y), zigZagPos.y);
        }
        
        
        /// <summary>
        /// Assumes a hex offset/zigzag grid shape, where all odd rows = max width, and all even rows = max width - 1.

        /// Given a position in regular slant coordinates, converts it to a position with zigzag coordinates.
        /// </summary>
        /// <para>Used only for public functionality facing towards all devs/designers (from axial to slant), not to serialize and send coordinates.</para>
        /// <param name="slantPos">A position in regular slant coordinates to convert.</param>
        /// <returns>Returns a valid <see cref="Pos"/> in zigzag coordinates.</returns>
        static public Pos SlantToZigZag(Pos slantPos)
        {
            return new Pos(slantPos.x + HalfHeight(slantPos.y), slantPos.y);
        }
        
        /// <summary>
        // a sample hex offset grid shape in zigzag format (hexes with position are labelled and the rest are dots): 
        ///     a b . .
        //    . 2 3 4 .
        //   . 5 6 7 8 .
        //  . 0 1 . . . .
        //    . . . .
        //
        // a hex (for eg - 6)is surrounded by 6 equidistant positions (from its center point) 
        //  3 4: the 3 positions are at coordinate difference (-1,1) (0,1)(1,0) from the original position
        //  0 1: the other 3 positions are at coordinate difference (0,-1) (1,-1) (-1, 0) from the original position
        //
        /// Gets the pattern of adjacent Pos in slant coordinates.
        /// </summary>
        /// <param name="p"> The position to calculate adjacent positions from.</param>
        public static IEnumerable<Pos> Adjacent(Pos p)
        {
            // In slant coordinates the six neighbours use the same offsets on every row, with no
            // odd/even adjustment.
            yield return new Pos(p.x + 1, p.y);
            yield return new Pos(p.x, p.y + 1);
            yield return new Pos(p.x + 1, p.y - 1);
            yield return new Pos(p.x - 1, p.y);
            yield return new Pos(p.x, p.y - 1);
            yield return new Pos(p.x - 1, p.y + 1);
        }

        /// <summary>
        /// Gets a enumerable of <see cref="Pos"/>es representating relative hex directions to calculate <see cref="Pos"/>es in a relative direction from other position.
        /// </summary>
        /// <returns> An enumerable of <see cref="Pos"/>es representating relative hex directions</returns>
        static readonly Pos[] _offsetList = new Pos[] { new Pos(0, 1), new Pos(1, 0), new Pos(1, -1), new Pos(0, -1), new Pos(-1, 0), new Pos(-1, 1) };

        public static IEnumerable<Pos> CalculateAdjacentPositionsInDirection(Pos p, Pos direction)
        {
            // Finds where the direction sits in the ring of six offsets; the neighbours on either
            // side of it form the 3-wide fan.
            int dirIdx = -1;
            for (int i = 0; i < _offsetList.Length; ++i)
            {
                if (_offsetList[i] == direction)
                {
                    dirIdx = i;
                    break;
                }
            }
            if (dirIdx == -1)
                yield break;
            // Adding the ring length before taking the modulo keeps dirIdx - 1 from going negative
            // when the match is at index 0.
            dirIdx += _offsetList.Length;

            yield return p + _offsetList[(dirIdx - 1) % _offsetList.Length];
            yield return p + _offsetList[(dirIdx - 0) % _offsetList.Length];
            yield return p + _offsetList[(dirIdx + 1) % _offsetList.Length];
        }


        
        /// <summary>
        /// Gets a rectangular region in slant coordinate-space.
        /// </summary>
        /// <param name="zigZagStart">The zigzag coordinate position to base calculations from.</param>
        /// <param name="width">The width of the region in slant coordinates.</param>
        /// <param name="height">The height of the region in slant coordinates.</param>        
        public static IEnumerable<Pos> Region(Pos zigZagStart, int width, int height)
        {
            // Width and height count zigzag columns and rows; each position is converted to slant
            // as it is yielded.
            for (var y = 0; y < height; y++)            
                for (var x = 0; x < width; x++)
                    yield return ZigZagToSlant(new Pos(zigZagStart.x + x, zigZagStart.y + y));
        }

        /// <summary>
        /// Gets a row in slant coordinate-space. Doesn't take into account ZigZag's opposite offset on odd and even rows.
        /// </summary>
        /// <param name="zigZagStart">The zigzag coordinate position to base calculations from.</param>
        /// <param name="width">The width of the region in slant coordinates.</param>
        ///         
        public static IEnumerable<Pos> Row(Pos zigZagStart, int width)
        {          
            for (var x = 0; x < width; x++)
                yield return ZigZagToSlant(new Pos(zigZagStart.x + x, zigZagStart.y));
        }

        /// <summary>
        /// Gets the odd columns in a row in slant coordinate-space.
        /// </summary>
        /// <param name="zigZagStart">The zigzag coordinate position to base calculations from.</param>
        /// <param name="width">The width of the region in slant coordinates.</param>
        ///         
        public static IEnumerable<Pos> OddRow(Pos zigZagStart, int width)
        {
            // Starts at 1 and steps by 2, so only zigzag columns 1, 3, 5 and so on are yielded.
            // EvenRow below starts at 0.
            for (var x = 1; x < width; x += 2)
                yield return ZigZagToSlant(new Pos(zigZagStart.x + x, zigZagStart.y));
        }

        /// <summary>
        /// Gets the even columns in a row in slant coordinate-space.
        /// </summary>
        /// <param name="zigZagStart">The zigzag coordinate position to base calculations from.</param>
        /// <param name="width">The width of the region in slant coordinates.</param>
        ///         
        public static IEnumerable<Pos> EvenRow(Pos zigZagStart, int width)
        {
            for (var x = 0; x < width; x += 2)
                yield return ZigZagToSlant(new Pos(zigZagStart.x + x, zigZagStart.y));
        }

        /// <summary>
        /// Used for zigzag<-> slant conversion calculations, where slant position offset values are derived from the positions height.
        /// </summary>
        /// <param name="height">Represents the Y position in a <see cref="Pos"/> <see cref="Pos.y"/>.</param>         
        static int HalfHeight(int height)
        {
            // Floor of y/2: rows 0 and 1 give 0, rows 2 and 3 give 1. Negative rows round toward
            // minus infinity, for example -1 gives -1.
            return (int) Math.Floor(height / 2.0f);
        }

        /// <summary>
        /// Builds the internal backing storage of the grid, and initializes it with the slant position of each hex.
        /// </summary>
        Pos[] MakeGrid()
        {
            // The array size comes from NumHexes. For 9x9, that is 81 - 4 = 77, which matches the
            // five rows of 9 and four rows of 8 filled below.
            var grid = new Pos[NumHexes];
            int cnt = 0;
            for (var y = 0; y < Size.y; y++)
            {
                var xCap = WidthAtRow(y);
                for (var x = 0; x < xCap; x++)
                {
                    grid[cnt] = ZigZagToSlant(new Pos(x, y));
                    cnt++;
                }
            }
            return grid;
        }
        #endregion
    }
}
