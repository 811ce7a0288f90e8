/*
 * Builds an invisible box of colliders around the area the child camera sees, so dice stay on
 * screen. Awake projects the camera's screen corners to this object's height to get the floor
 * rectangle. It then creates four walls, a floor and, when DividerWidth is positive, a central
 * divider as child objects, and gives the divider's collider to the child DiceController. Enabling
 * the object or resizing the screen starts a coroutine that recomputes the rectangle at the end of
 * the frame and resizes the same child objects. Against a perspective camera, each wall is tilted
 * along the camera's line of sight.
 */
using UnityEngine;
using System.Collections;
namespace RaldeRa.ArmelloUnity
{
    public class DiceBoxBuilder : MonoBehaviour
    {
        /// <summary>
        /// Vertical extent of the box; the bounds run from y 0 to Height in local space.
        /// </summary>
        public float Height = 10.0f;
        /// <summary>
        /// Thickness of each wall and the floor; the floor's top face sits at y 0.
        /// </summary>
        public float ColliderThickness = 2.0f;
        /// <summary>
        /// Size along x of the central divider; zero or less means no divider is built or resized.
        /// </summary>
        public float DividerWidth = 3.0f;
        public PhysicMaterial PhysicMaterial;

        private Camera _diceCamera;
        /// <summary>
        /// Local-space box centred at (0, Height/2, 0); only its size comes from the camera.
        /// </summary>
        private Bounds _bounds;
        private Transform _divider, _frontWall, _backWall, _rightWall, _leftWall, _floor;

        private void Awake()
        {
            // Bounds are measured in world units but applied as local positions and sizes, so a
            // rotated or scaled parent would misplace every collider.
            Log.Assert(transform.rotation == Quaternion.identity, "Transform must be unrotated", new object[0]);
            Log.Assert(transform.lossyScale == Vector3.one, "Transform must be unscaled", new object[0]);
            // Must be found before CalculateBounds, which reads the camera.
            _diceCamera = GetComponentInChildren<Camera>();
            _bounds = CalculateBounds();
            CreateColliders();
            var diceController = GetComponentInChildren<DiceController>();
            diceController.Divider = _divider.GetComponent<Collider>();

            // Unsubscribed in OnDestroy so a destroyed builder is not called back.
            UICamera.onScreenResize += ScreenSizeChanged;
        }

        private void OnEnable()
        {
            // On first enable this runs after Awake, so the colliders already exist when the
            // coroutine repositions them.
            ScreenSizeChanged();
        }

        private void OnDestroy()
        {
            UICamera.onScreenResize -= ScreenSizeChanged;
        }

        private Bounds CalculateBounds()
        {
            // Used as the depth for ScreenToWorldPoint, so the screen corners are projected that
            // far in front of the camera.
            float diceCameraHeight = _diceCamera.transform.position.y - transform.position.y;
            Vector3 worldMinPoint = _diceCamera.ScreenToWorldPoint(new Vector3(0, 0, diceCameraHeight));
            Vector3 worldMaxPoint = _diceCamera.ScreenToWorldPoint(new Vector3(_diceCamera.pixelWidth, _diceCamera.pixelHeight, diceCameraHeight));
            // If the corners land at x -8 and 8 and z -4.5 and 4.5, size becomes (16, Height, 9).
            var size = new Vector3(worldMaxPoint.x - worldMinPoint.x, Height, worldMaxPoint.z - worldMinPoint.z);
            var center = Height / 2 * Vector3.up;
            return new Bounds(center, size);
        }

        private void CreateColliders()
        {
            float halfColliderThickness = ColliderThickness / 2;
            _frontWall = CreateSide("FrontWall");
            // Base positions lie on the edges at y 0; ConfigureSide then lifts, tilts and pushes
            // each wall outward.
            ConfigureSide(_frontWall, new Vector3(0, 0, _bounds.max.z), new Vector3(_bounds.size.x, _bounds.size.y, ColliderThickness));
            _backWall = CreateSide("Back Wall");
            ConfigureSide(_backWall, new Vector3(0, 0, _bounds.min.z), new Vector3(_bounds.size.x, _bounds.size.y, ColliderThickness));
            _rightWall = CreateSide("Right Wall");
            ConfigureSide(_rightWall, new Vector3(_bounds.max.x, 0, 0), new Vector3(ColliderThickness, _bounds.size.y, _bounds.size.z));
            _leftWall = CreateSide("Left Wall");
            ConfigureSide(_leftWall, new Vector3(_bounds.min.x, 0, 0), new Vector3(ColliderThickness, _bounds.size.y, _bounds.size.z));
            _floor = CreateColliderObject("Floor");
            // Centred half a thickness below y 0, so its top face is the floor the dice land on.
            ConfigureCollider(_floor, -Vector3.up * halfColliderThickness, new Vector3(_bounds.size.x, ColliderThickness, _bounds.size.z));
            if (DividerWidth > 0)
            {
                _divider = CreateColliderObject("Divider");
                // Centred at x 0 and half height, spanning the full depth, so it splits the box
                // into left and right halves.
                ConfigureCollider(_divider, new Vector3(_bounds.center.x, _bounds.extents.y, 0), new Vector3(DividerWidth, _bounds.size.y, _bounds.size.z));
            }
        }

        private Transform CreateSide(string name)
        {
            return CreateColliderObject(name);
        }

        private Transform CreateColliderObject(string colliderObjectName)
        {
            // Copies this object's layer so the colliders share it.
            var wallObject = new GameObject(colliderObjectName) { layer = gameObject.layer };
            var wallTransform = wallObject.transform;
            wallTransform.parent = transform;
            var wallCollider = wallObject.AddComponent<BoxCollider>();
            wallCollider.material = PhysicMaterial;
            return wallTransform;
        }

        private void ScreenSizeChanged()
        {//we refresh the properties on the next frame because the UIManager rescales the world on the next frame
            // Coroutines cannot start on an inactive object; OnEnable repeats the refresh once it
            // is active again.
            if (gameObject.activeInHierarchy)
                StartCoroutine(RefreshDiceWalls());
        }

        private IEnumerator RefreshDiceWalls()
        {
            //we wait for the dice to be rescaled and set up correctly as well
            yield return new WaitForEndOfFrame();

            RefreshDiceWallPositions();
        }

        private void RefreshDiceWallPositions()
        {
            // Camera pixel size may have changed, so the box is recomputed before the existing
            // objects are resized.
            _bounds = CalculateBounds();
            ConfigureSide(_frontWall, new Vector3(0, 0, _bounds.max.z), new Vector3(_bounds.size.x, _bounds.size.y, ColliderThickness));
            ConfigureSide(_backWall, new Vector3(0, 0, _bounds.min.z), new Vector3(_bounds.size.x, _bounds.size.y, ColliderThickness));
            ConfigureSide(_rightWall, new Vector3(_bounds.max.x, 0, 0), new Vector3(ColliderThickness, _bounds.size.y, _bounds.size.z));
            ConfigureSide(_leftWall, new Vector3(_bounds.min.x, 0, 0), new Vector3(ColliderThickness, _bounds.size.y, _bounds.size.z));
            ConfigureCollider(_floor, -Vector3.up * (ColliderThickness * 0.5f), new Vector3(_bounds.size.x, ColliderThickness, _bounds.size.z));
            if (DividerWidth > 0)
            {
                ConfigureCollider(_divider, new Vector3(_bounds.center.x, _bounds.extents.y, 0), new Vector3(DividerWidth, _bounds.size.y, _bounds.size.z));
            }
        }

        private void ConfigureSide(Transform sideTransform, Vector3 basePosition, Vector3 size)
        {
            ConfigureCollider(sideTransform, basePosition, size);
            //move side objects vertically so that they are above the floor collider
            sideTransform.localPosition += Vector3.up * size.y / 2;
            //rotate the wall objects so that they are perpendicular to the floor as seen by the dice camera
            if (!_diceCamera.orthographic)
            {
                // Rotation taking the up axis onto the line from the wall's base toward the
                // camera. Both positions are local to this object.
                var rotation = Quaternion.FromToRotation(Vector3.up, _diceCamera.transform.localPosition - basePosition);
                float angle;
                Vector3 axis;
                rotation.ToAngleAxis(out angle, out axis);
                sideTransform.rotation = Quaternion.identity;
                // Rotation is reset first so repeated refreshes do not add up.
                sideTransform.RotateAround(transform.TransformPoint(basePosition), axis, angle);//rotate around the point on the wall that is at the collider's base
            }
            //move the wall collider outwards to center it against the edge on the floor (like the floor and divider)
            sideTransform.Translate(basePosition.normalized * ColliderThickness / 2);
        }

        private void ConfigureCollider(Transform colliderTransform, Vector3 basePosition, Vector3 size)
        {
            // Only position and size change; the collider's centre stays at the object's origin.
            colliderTransform.localPosition = basePosition;
            var colliderObject = colliderTransform.GetComponent<BoxCollider>();
            colliderObject.size = size;
        }

        //debug drawing
        private void OnDrawGizmos()
        {
            // Draws the current bounds in the editor; before Awake they are zero-sized.
            Gizmos.color = Color.red;
            Gizmos.DrawWireCube(transform.position + _bounds.center, _bounds.size);
        }
    }
}
