// Stand-in for the engine's physics types (colliders, Rigidbody, Collision, RaycastHit, Physics): shapes and body state only; there is no simulation, so bodies never move by themselves and rays hit nothing.
namespace UnityEngine
{
    public class Collider : Component
    {
        [SerializeField] internal bool m_Enabled = true;

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public PhysicMaterial material { get; set; }

        // World-space box of the collider's shape.
        public Bounds bounds
        {
            get
            {
                Transform t = transform;
                if ((object)t == null) return new Bounds();
                Bounds local = LocalBounds();
                Vector3 c = local.center, e = local.extents;
                Bounds world = new Bounds(t.TransformPoint(c), Vector3.zero);
                for (int i = 0; i < 8; i++)
                {
                    Vector3 corner = new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z);
                    world.Encapsulate(t.TransformPoint(c + corner));
                }
                return world;
            }
        }

        internal virtual Bounds LocalBounds() { return new Bounds(); }
    }

    public class BoxCollider : Collider
    {
        [SerializeField] internal Vector3 m_Center;
        [SerializeField] internal Vector3 m_Size = Vector3.one;

        public Vector3 center { get { return m_Center; } set { m_Center = value; } }
        public Vector3 size { get { return m_Size; } set { m_Size = value; } }

        internal override Bounds LocalBounds() { return new Bounds(m_Center, m_Size); }
    }

    public class MeshCollider : Collider
    {
        [SerializeField] internal Mesh m_Mesh;

        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }

        internal override Bounds LocalBounds() { return m_Mesh != null ? m_Mesh.bounds : new Bounds(); }
    }

    public class Collision
    {
        internal Collider m_Collider;

        public Collider collider { get { return m_Collider; } }
        public GameObject gameObject { get { return (object)m_Collider != null ? m_Collider.gameObject : null; } }
        public Transform transform { get { return (object)m_Collider != null ? m_Collider.transform : null; } }
    }

    public struct RaycastHit
    {
        internal Vector3 m_Point;
        internal Vector3 m_Normal;
        internal float m_Distance;
        internal Collider m_Collider;

        public Vector3 point { get { return m_Point; } set { m_Point = value; } }
        public Vector3 normal { get { return m_Normal; } set { m_Normal = value; } }
        public float distance { get { return m_Distance; } set { m_Distance = value; } }
        public Collider collider { get { return m_Collider; } }
        public Transform transform { get { return (object)m_Collider != null ? m_Collider.transform : null; } }
    }

    // Velocities are whatever the code sets; forces need a physics step, which never happens here.
    public class Rigidbody : Component
    {
        [SerializeField] internal bool m_IsKinematic;
        [SerializeField] internal float m_SleepThreshold = 0.005f;

        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool isKinematic { get { return m_IsKinematic; } set { m_IsKinematic = value; } }
        public float sleepThreshold { get { return m_SleepThreshold; } set { m_SleepThreshold = value; } }

        public void AddForce(Vector3 force) { }
        public void AddTorque(Vector3 torque) { }

        // At rest when both speeds are under the threshold.
        public bool IsSleeping()
        {
            return velocity.magnitude <= m_SleepThreshold && angularVelocity.magnitude <= m_SleepThreshold;
        }
    }

    public class Physics
    {
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }
}
