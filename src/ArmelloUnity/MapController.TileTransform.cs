using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public partial class MapController
	{
		/// <summary>
		/// Where a tile's model sits on the board, relative to the map: its hex cell laid out from
		/// the corner min of the map bounds (the same layout as MapPosToWorldPos), unrotated.
		/// </summary>
		private void MakeTileTransform(Tile tile, Vector3 min, out Vector3 pos, out Quaternion rot)
		{
			Pos zzPos = HexGrid.SlantToZigZag(tile.MapPos);
			int x = zzPos.x;
			int y = zzPos.y;

			// Even rows are shifted left by half a tile width, which staggers the hex rows.
			float offset = y % 2 == 0 ? _altRowOffset : 0;

			pos = new Vector3(min.x + offset + ((x + 1) * _xSpacing), 0, min.z + (_xSpacing / 2) + y * _ySpacing);
			rot = Quaternion.identity;
		}
	}
}
