// Stand-in for the engine's UnityEngine.Material and Shader: hold the shader and the named properties the code sets.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> s_PropertyIds = new Dictionary<string, int>();
        static readonly Dictionary<string, float> s_GlobalFloats = new Dictionary<string, float>();

        // Names of the properties this shader declares (empty unless data names them).
        [SerializeField] internal string[] m_Properties = new string[0];

        // Every shader name answers with one shader object per name (no shader files exist here).
        public static Shader Find(string name)
        {
            if (name == null) return null;
            Shader shader;
            // Unlike Unity, which returns null for a shader it cannot find, any name gives a
            // shader here, and a cached one that was destroyed is replaced.
            if (!s_Shaders.TryGetValue(name, out shader) || !shader)
            {
                shader = new Shader();
                shader.name = name;
                s_Shaders[name] = shader;
            }
            return shader;
        }

        public static int PropertyToID(string name)
        {
            int id;
            if (!s_PropertyIds.TryGetValue(name, out id))
            {
                id = s_PropertyIds.Count + 1;
                s_PropertyIds[name] = id;
            }
            return id;
        }

        public static void SetGlobalFloat(string propertyName, float value) { s_GlobalFloats[propertyName] = value; }

        public static float GetGlobalFloat(string propertyName)
        {
            float value;
            return s_GlobalFloats.TryGetValue(propertyName, out value) ? value : 0f;
        }

        /// <summary>
        /// Always the Geometry queue in this stub, whereas Unity reports the queue the shader
        /// declares.
        /// </summary>
        public int renderQueue { get { return (int)Rendering.RenderQueue.Geometry; } }
    }

    public class Material : Object
    {
        Shader m_Shader;
        int m_RenderQueue = -1;
        readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();
        readonly HashSet<string> m_Keywords = new HashSet<string>();

        // For the Resources loader (blank placeholder materials).
        internal Material() { }

        public Material(Shader shader) { m_Shader = shader; }

        public Material(Material source)
        {
            if ((object)source == null) return;
            name = source.name;
            CopyPropertiesFromMaterial(source);
        }

        public Shader shader { get { return m_Shader; } set { m_Shader = value; } }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        // -1 means "the shader's queue".
        public int renderQueue
        {
            get { return m_RenderQueue >= 0 ? m_RenderQueue : ((object)m_Shader != null ? m_Shader.renderQueue : (int)Rendering.RenderQueue.Geometry); }
            set { m_RenderQueue = value; }
        }

        public bool HasProperty(string propertyName)
        {
            // A property that was only set counts here too, unlike Unity, where only properties
            // the shader declares count.
            if (m_Properties.ContainsKey(propertyName)) return true;
            if ((object)m_Shader != null)
                foreach (string p in m_Shader.m_Properties) if (p == propertyName) return true;
            return false;
        }

        T Get<T>(string propertyName, T fallback)
        {
            object value;
            return m_Properties.TryGetValue(propertyName, out value) && value is T ? (T)value : fallback;
        }

        public void SetFloat(string propertyName, float value) { m_Properties[propertyName] = value; }
        public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
        public void SetColor(string propertyName, Color value) { m_Properties[propertyName] = value; }
        public Color GetColor(string propertyName) { return Get(propertyName, Color.white); }
        public void SetVector(string propertyName, Vector4 value) { m_Properties[propertyName] = value; }
        public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
        public void SetMatrix(string propertyName, Matrix4x4 value) { m_Properties[propertyName] = value; }
        public void SetTexture(string propertyName, Texture value) { m_Properties[propertyName] = value; }
        public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }

        public void SetTextureOffset(string propertyName, Vector2 offset) { m_Properties[propertyName + "_ST.offset"] = offset; }
        public Vector2 GetTextureOffset(string propertyName) { return Get(propertyName + "_ST.offset", Vector2.zero); }

        public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return m_Keywords.Contains(keyword); }

        // No drawing here: a pass is always "available".
        public bool SetPass(int pass) { return true; }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            m_Shader = mat.m_Shader;
            m_RenderQueue = mat.m_RenderQueue;
            m_Properties.Clear();
            foreach (KeyValuePair<string, object> p in mat.m_Properties) m_Properties[p.Key] = p.Value;
            m_Keywords.Clear();
            m_Keywords.UnionWith(mat.m_Keywords);
        }
    }

    public class PhysicMaterial : Object
    {
    }
}
