// Stand-in for the engine's physics types (colliders, Rigidbody, Collision, RaycastHit, Physics): shapes and body state; there is no simulation beyond a thrown body's tumble (see Rigidbody), so bodies never move by themselves, nothing collides and rays hit nothing.
using System.Collections.Generic;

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

    // Velocities are whatever the code sets, until a push (AddForce, AddTorque) throws the body: it tumbles where it
    // is, rolling the way it was pushed and spinning about its torque, slows evenly to rest over a second (its
    // velocities with it) and settles lying flat on the face nearest the table. Its resting pose follows only from its pose when pushed and the
    // pushes, so the same throw always lands on the same face. No gravity, collisions or travel.
    public class Rigidbody : Component
    {
        // A force acts over one physics step of this length, on a mass of 1 with a unit cube's inertia (1/6).
        const float PushStep = 0.02f, Inertia = 1f / 6f, HalfSize = 0.5f, SettleTime = 1f;
        static readonly List<Rigidbody> s_Thrown = new List<Rigidbody>();

        [SerializeField] internal bool m_IsKinematic;
        [SerializeField] internal float m_SleepThreshold = 0.005f;

        bool m_Pushed;
        float m_ThrowTime;
        Quaternion m_ThrowPose;
        Vector3 m_ThrowVelocity, m_ThrowSpin, m_ThrowRoll;

        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool isKinematic { get { return m_IsKinematic; } set { m_IsKinematic = value; } }
        public float sleepThreshold { get { return m_SleepThreshold; } set { m_SleepThreshold = value; } }

        // A kinematic body ignores forces.
        public void AddForce(Vector3 force)
        {
            if (m_IsKinematic) return;
            velocity += force * PushStep;
            Push();
        }

        public void AddTorque(Vector3 torque)
        {
            if (m_IsKinematic) return;
            angularVelocity += torque * (PushStep / Inertia);
            Push();
        }

        void Push()
        {
            m_Pushed = true;
            if (!s_Thrown.Contains(this)) s_Thrown.Add(this);
        }

        // At rest when both speeds are under the threshold.
        public bool IsSleeping()
        {
            return velocity.magnitude <= m_SleepThreshold && angularVelocity.magnitude <= m_SleepThreshold;
        }

        // The physics step, once a frame before the scripts' Update: thrown bodies tumble on; one made kinematic,
        // switched off or destroyed stops where it is.
        internal static void StepAll()
        {
            foreach (Rigidbody body in s_Thrown.ToArray())
            {
                if (!body || body.m_IsKinematic || !body.gameObject.activeInHierarchy) s_Thrown.Remove(body);
                else body.Tumble(Time.deltaTime);
            }
        }

        void Tumble(float deltaTime)
        {
            if (m_Pushed)
            {
                m_Pushed = false;
                m_ThrowTime = 0f;
                m_ThrowPose = transform.rotation;
                m_ThrowVelocity = velocity;
                m_ThrowSpin = angularVelocity;
                // Rolling along the table without slipping turns the body by its travel over its half size.
                m_ThrowRoll = Vector3.Cross(Vector3.up, new Vector3(velocity.x, 0f, velocity.z)) / HalfSize;
            }
            m_ThrowTime = Mathf.Min(m_ThrowTime + deltaTime, SettleTime);
            float left = 1f - m_ThrowTime / SettleTime;
            // Slowing evenly, the body has turned this much of the whole throw's turn (half its first speed times the time).
            float turned = (1f - left * left) * SettleTime * 0.5f * Mathf.Rad2Deg;
            Quaternion pose = Quaternion.AngleAxis(m_ThrowSpin.magnitude * turned, m_ThrowSpin)
                * Quaternion.AngleAxis(m_ThrowRoll.magnitude * turned, m_ThrowRoll) * m_ThrowPose;
            velocity = m_ThrowVelocity * left;
            angularVelocity = (m_ThrowSpin + m_ThrowRoll) * left;
            if (left <= 0f)
            {
                pose = Quaternion.FromToRotation(Uppermost(pose), Vector3.up) * pose;
                velocity = angularVelocity = Vector3.zero;
                s_Thrown.Remove(this);
            }
            transform.rotation = pose;
        }

        // The world direction of the body's side that faces most nearly up.
        static Vector3 Uppermost(Quaternion pose)
        {
            Vector3 best = Vector3.up;
            float highest = float.MinValue;
            foreach (Vector3 side in new[] { Vector3.up, Vector3.down, Vector3.forward, Vector3.back, Vector3.left, Vector3.right })
            {
                Vector3 world = pose * side;
                if (world.y > highest) { highest = world.y; best = world; }
            }
            return best;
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
