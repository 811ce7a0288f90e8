// Stand-in for the engine's renderers, meshes and text mesh: they hold materials, mesh bounds and flags; nothing is drawn.
using System;

namespace UnityEngine
{
    public class Mesh : Object
    {
        [SerializeField] internal Bounds m_Bounds;

        Vector3[] m_Vertices = new Vector3[0];
        int[] m_Triangles = new int[0];

        public Mesh() { }

        public Bounds bounds { get { return m_Bounds; } set { m_Bounds = value; } }

        // Setting the vertices recomputes the bounds, as the engine does.
        public Vector3[] vertices
        {
            get { return (Vector3[])m_Vertices.Clone(); }
            set
            {
                m_Vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone();
                if (m_Vertices.Length == 0) { m_Bounds = new Bounds(); return; }
                Bounds b = new Bounds(m_Vertices[0], Vector3.zero);
                foreach (Vector3 v in m_Vertices) b.Encapsulate(v);
                m_Bounds = b;
            }
        }

        public int[] triangles
        {
            get { return (int[])m_Triangles.Clone(); }
            // Indices are stored unchecked here, whereas Unity rejects a triangle array whose
            // indices point past the vertex count and logs an error.
            set { m_Triangles = value == null ? new int[0] : (int[])value.Clone(); }
        }

        public void Clear()
        {
            m_Vertices = new Vector3[0];
            m_Triangles = new int[0];
        }
    }

    public class MeshFilter : Component
    {
        [SerializeField] internal Mesh m_Mesh;

        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
    }

    public class Renderer : Component
    {
        [SerializeField] internal Material[] m_Materials = new Material[0];
        [SerializeField] internal bool m_Enabled = true;
        [System.NonSerialized] bool[] m_Instanced = new bool[0];

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }

        public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;

        // No cameras cull here: an enabled renderer of an active object counts as seen.
        public bool isVisible { get { return m_Enabled && (object)gameObject != null && gameObject.activeInHierarchy; } }

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set
            {
                if (m_Materials.Length == 0) m_Materials = new Material[1];
                m_Materials[0] = value;
                MarkShared(0);
            }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set
            {
                m_Materials = value == null ? new Material[0] : (Material[])value.Clone();
                m_Instanced = new bool[m_Materials.Length];
            }
        }

        // Reading gives this renderer its own copy of the material (once), as the engine does.
        public Material material
        {
            get { return m_Materials.Length > 0 ? Instance(0) : null; }
            set { sharedMaterial = value; }
        }

        public Material[] materials
        {
            get
            {
                Material[] result = new Material[m_Materials.Length];
                for (int i = 0; i < result.Length; i++) result[i] = Instance(i);
                return result;
            }
            set { sharedMaterials = value; }
        }

        void MarkShared(int index)
        {
            if (m_Instanced.Length != m_Materials.Length) Array.Resize(ref m_Instanced, m_Materials.Length);
            m_Instanced[index] = false;
        }

        Material Instance(int index)
        {
            if (m_Instanced.Length != m_Materials.Length) Array.Resize(ref m_Instanced, m_Materials.Length);
            Material shared = m_Materials[index];
            if (!m_Instanced[index] && (object)shared != null)
            {
                Material copy = new Material(shared);
                copy.name = shared.name + " (Instance)";
                m_Materials[index] = copy;
                m_Instanced[index] = true;
            }
            return m_Materials[index];
        }

        // World-space box of the mesh (from a MeshFilter beside it), else a point at the object.
        public Bounds bounds
        {
            get
            {
                Transform t = transform;
                if ((object)t == null) return new Bounds();
                MeshFilter filter = GetComponent<MeshFilter>();
                // SpriteRenderer and TrailRenderer inherit this, so without a MeshFilter their
                // bounds are a point at the object; in Unity a sprite renderer's bounds come from
                // its sprite and a trail's from the trail.
                if (filter == null || filter.sharedMesh == null) return new Bounds(t.position, Vector3.zero);
                Bounds local = filter.sharedMesh.bounds;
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
    }

    public class MeshRenderer : Renderer
    {
    }

    public class TrailRenderer : Renderer
    {
    }

    public class ParticleSystemRenderer : Renderer
    {
    }

    public class SpriteRenderer : Renderer
    {
        [SerializeField] internal Sprite m_Sprite;

        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; } }
    }

    public class TextMesh : Component
    {
        [SerializeField] internal string m_Text = "";

        public string text { get { return m_Text; } set { m_Text = value; } }
    }

    public class Font : Object
    {
        /// <summary>
        /// This constructor is internal in the stub, so scripts cannot create fonts, while Unity's
        /// Font has public constructors.
        /// </summary>
        internal Font() { }
    }
}
