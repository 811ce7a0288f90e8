/*
 * Stores a tile's size and precomputes six hexagon corner offsets, each the half-width point on
 * the x axis rotated about Y by a multiple of 60 degrees.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Measurements for a tile.
	/// </summary>
	public struct TileMeasurements
	{
		/// <summary>
		/// Chaining to this() lets the auto-properties be assigned inside a struct constructor.
		/// </summary>
		public TileMeasurements(Vector2 tileSize) : this()
		{
			// Size
			Size = tileSize;

			// Corner Offset
			CornerOffset = new Vector3(Width / 2, 0, 0);

			// Corner Offsets
			CornerOffsets = new Vector3[6];
			var cornerOffset = CornerOffset;
			for (int i = 0; i < 6; ++i)
			{
				// For width 2, corner 0 is (1,0,0) and corner 1 is about (0.5,0,-0.866).
				CornerOffsets[i] = Quaternion.Euler(0, 60 * i, 0) * cornerOffset;
			}
		}


		public Vector2 Size { get; private set; }
		public float Width { get { return Size.x; } }
		public float Height { get { return Size.y; } }
		public Vector3 CornerOffset { get; private set; }
		public Vector3[] CornerOffsets { get; private set; }

		/// <summary>
		/// Valid indices are 0 to 5; others throw IndexOutOfRangeException.
		/// </summary>
		public Vector3 GetCornerOffset(int index)
		{
			return CornerOffsets[index];
		}


		public override string ToString()
		{
			return string.Format("[TileMeasurements: Size={0}, Width={1}, Height={2}, CornerOffset={3}]", 
			                     Size, Width, Height, CornerOffset);
		}
	}
}
