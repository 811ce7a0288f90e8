/*
 * Holds the settings for one texture atlas, which Unity serializes. Most settings sit in private
 * serialized fields behind properties, so Unity saves them while code reads and writes them
 * through the properties.
 */
using System;
using UnityEngine;




[System.Serializable]
public class retinaProAtlas
{
    
    [SerializeField] private string _atlasName = string.Empty;		
    public string atlasName {
        get { return _atlasName; }
        set { _atlasName = value; }
    }
    
    [SerializeField] private FilterMode _atlasFilterMode = FilterMode.Bilinear;		
    public FilterMode atlasFilterMode {
        get { return _atlasFilterMode; }
        set { _atlasFilterMode = value; }
    }
    
    [SerializeField] private int _atlasTextureFormat = -5;
    public int atlasTextureFormat {								
        get { return _atlasTextureFormat; }
        set { _atlasTextureFormat = value; }
    }
    
    [SerializeField] private int _atlasPadding = 2;
    public int atlasPadding {
        get { return _atlasPadding; }
        set { _atlasPadding = value; }
    }
    
    /// <summary>
    /// Unlike the other settings, this is a public field with no wrapping property, and Unity
    /// serializes it directly.
    /// </summary>
    public int maxTextureSize = 4096;
	
    /// <summary>
    /// The default path starts and ends with a slash, so any value set here should follow the same
    /// form.
    /// </summary>
    [SerializeField] private string _atlasOutputFolder = "/Resources/Atlases/";
    public string atlasOutputFolder {
        get { return _atlasOutputFolder; }
        set { _atlasOutputFolder = value; }
    }
}
