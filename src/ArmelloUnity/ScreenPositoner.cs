using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class ScreenPositoner : MonoBehaviour
	{
		public Camera cam;
		public Vector2 padding = Vector2.zero;

		void Awake()
		{
			if( cam == null )
				cam = Camera.main;

			// calc bounds of all renderers
			var bounds = default( Bounds );
			// Bounds start at the origin with zero size, so the origin is always included. Mesh
			// bounds are in each mesh's local space.
			var meshFilters = GetComponentsInChildren<MeshFilter>();
			foreach( var mf in meshFilters )
				bounds.Encapsulate( mf.sharedMesh.bounds );

			// resize the bounds by the size of the object
			bounds = new Bounds( Vector3.Scale( bounds.center, transform.localScale ), Vector3.Scale( bounds.size, transform.localScale ) );
			print("Bounds: " + bounds);

			// get corner position
			Vector2 screenXZ = new Vector2( 0, Screen.height ) + padding;
			// Screen y grows upward, so (0, Screen.height) is the top-left corner. The z value is
			// distance from the camera, taken here from the camera's height above the object.
			Vector3 worldPos = cam.ScreenToWorldPoint( new Vector3( screenXZ.x, screenXZ.y, cam.transform.position.y - transform.position.y ) );
			print("Top Left: " + worldPos);

			// move the object by the extents
			transform.position = worldPos + new Vector3( bounds.extents.x, 0f, -bounds.extents.z );
		}
	}
}
