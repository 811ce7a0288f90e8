// Stand-in for NGUI's UIAtlas (the multi-texture form the callers use) and UISpriteData: named sprites on atlas textures.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class UISpriteData
{
    public string name = "Sprite";
    public int x = 0;
    public int y = 0;
    public int width = 0;
    public int height = 0;
    /// <summary>Index of the atlas material (texture) that holds this sprite.</summary>
    public int textureIndex = 0;
}

public class UIAtlas : MonoBehaviour
{
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();
    /// <summary>One material per atlas texture.</summary>
    [SerializeField] List<Material> mMaterials = new List<Material>();

    public List<UISpriteData> spriteList
    {
        get { return mSprites; }
        set { mSprites = value ?? new List<UISpriteData>(); }
    }

    public Texture[] textures
    {
        get
        {
            List<Texture> list = new List<Texture>();
            foreach (Material m in mMaterials)
                if (m != null && m.mainTexture != null) list.Add(m.mainTexture);
            return list.ToArray();
        }
    }

    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        foreach (UISpriteData s in mSprites)
            if (s != null && s.name == name) return s;
        return null;
    }

    public Material GetSpriteMaterial(string spriteName)
    {
        UISpriteData s = GetSprite(spriteName);
        int index = s != null ? s.textureIndex : 0;
        return index >= 0 && index < mMaterials.Count ? mMaterials[index] : null;
    }

    /// <summary>Replaces the material of the atlas texture with the given name.</summary>
    public void SetSpriteMaterial(string textureName, Material material)
    {
        for (int i = 0; i < mMaterials.Count; ++i)
        {
            Material m = mMaterials[i];
            if (m != null && m.mainTexture != null && m.mainTexture.name == textureName) mMaterials[i] = material;
        }
    }

    internal Texture TextureOf(UISpriteData s)
    {
        int index = s != null ? s.textureIndex : 0;
        Material m = index >= 0 && index < mMaterials.Count ? mMaterials[index] : null;
        return m != null ? m.mainTexture : null;
    }
}
