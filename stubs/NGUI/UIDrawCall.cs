// Stand-in for NGUI's UIDrawCall and UIGeometry: what a widget would be drawn with (no drawing is done).
using UnityEngine;

public class UIDrawCall
{
    public delegate void OnRenderCallback(Material mat);

    public Material baseMaterial;
    public Material dynamicMaterial;
    public Texture mainTexture;

    /// <summary>Queues this draw call's material on the command buffer (there is no mesh renderer here).</summary>
    public void DrawRenderer(UnityEngine.Rendering.CommandBuffer commandBuffer)
    {
        if (commandBuffer != null) commandBuffer.DrawRenderer(null, dynamicMaterial);
    }

    internal static UIDrawCall For(Material mat, Texture tex)
    {
        UIDrawCall dc = new UIDrawCall();
        dc.baseMaterial = mat;
        dc.mainTexture = tex;
        dc.dynamicMaterial = mat != null ? new Material(mat) : new Material(Shader.Find("Unlit/Transparent Colored"));
        if (tex != null) dc.dynamicMaterial.mainTexture = tex;
        return dc;
    }
}

public class UIGeometry
{
    public BetterList<Vector3> verts = new BetterList<Vector3>();
    public BetterList<Vector2> uvs = new BetterList<Vector2>();
    public BetterList<Color32> cols = new BetterList<Color32>();

    public bool hasVertices { get { return verts.size > 0; } }

    public void Clear() { verts.Clear(); uvs.Clear(); cols.Clear(); }
}
