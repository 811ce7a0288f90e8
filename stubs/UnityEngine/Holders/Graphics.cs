// Stand-in for the engine's immediate drawing APIs (UnityEngine.GL, Graphics, Gizmos, StaticBatchingUtility, Rendering.CommandBuffer): calls are accepted and nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GL
    {
        public const int QUADS = 7;

        public static void IssuePluginEvent(int eventID) { }
        public static void PushMatrix() { }
        public static void PopMatrix() { }
        public static void LoadOrtho() { }
        public static void Begin(int mode) { }
        public static void End() { }
        public static void Vertex3(float x, float y, float z) { }
    }

    public sealed class Graphics
    {
        // Copies nothing: no pixels exist here.
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }

        public static void ExecuteCommandBuffer(Rendering.CommandBuffer buffer) { }
    }

    public sealed class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }

    public sealed class StaticBatchingUtility
    {
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { }
    }
}

namespace UnityEngine.Rendering
{
    // Keeps the list of renderers queued for drawing.
    public class CommandBuffer
    {
        readonly List<KeyValuePair<Renderer, Material>> m_Draws = new List<KeyValuePair<Renderer, Material>>();

        public string name { get; set; }
        /// <summary>
        /// A fixed 16 bytes per queued draw in this stub, unlike Unity, which reports the buffer's
        /// real size.
        /// </summary>
        public int sizeInBytes { get { return m_Draws.Count * 16; } }

        public void DrawRenderer(Renderer renderer, Material material) { m_Draws.Add(new KeyValuePair<Renderer, Material>(renderer, material)); }
        /// <summary>
        /// Ignores submeshIndex and shaderPass, which Unity uses to pick the submesh and the shader
        /// pass.
        /// </summary>
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex, int shaderPass) { DrawRenderer(renderer, material); }
        public void Clear() { m_Draws.Clear(); }
        public void Release() { m_Draws.Clear(); }
    }
}
