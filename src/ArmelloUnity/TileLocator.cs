/*
 * Tags a scene object with a map quadrant and grid position.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[ExecuteInEditMode]
	public class TileLocator : MonoBehaviour
	{
		public MapManager.Quadrant Quadrant;
		public Pos MapPos;
	}
}
