using UnityEngine;
using System;
using RaldeRa.UnityCommon;

public class VideoClip : MonoBehaviour {
	public static readonly VideoClipPlayer Player;

	public bool PlayOnAwake;

	[SerializeField]
	private bool _loop;

	protected Texture2D _texture;
	private IntPtr _this;
	private IntPtr _nativeTexturePtr;
	private bool _isD3D9;

	public string FilePath = String.Empty;

	public string FullFilePath
	{
		// For example, FilePath "intro" resolves to "<streamingAssetsPath>/Videos/OGV/intro.ogv";
		// FilePath must not include the extension.
		get { return String.Format("{0}/Videos/OGV/{1}.ogv", Application.streamingAssetsPath, FilePath); }
	}

	public Material Material
	{
		get;
		private set;
	}

	/// <summary>
	/// Gets a value indicating whether this instance is playing.
	/// </summary>
	/// <value><c>true</c> if this instance is playing; otherwise, <c>false</c>.</value>
	public bool IsPlaying
	{
		get {
			// With no native clip, the video counts as not playing and IsDone reports true.
			return _this == IntPtr.Zero ? false : !TheoraPlayerWrapper.TheoraVideoClip_isDone(_this) ;
		}
	}
	
	public bool IsDone
	{
		get {
			return _this == IntPtr.Zero ? true : TheoraPlayerWrapper.TheoraVideoClip_isDone(_this);
		}
	}

	public bool Loop
	{
		get {
			return _loop;
		}

		set {
			// Before a clip exists, only the serialized flag is stored; Play forwards it once the
			// handle is created.
			if(_this != IntPtr.Zero)
				TheoraPlayerWrapper.TheoraVideoClip_setAutoRestart(_this, value);
			_loop = value;
		}

	}

	public float Time
	{
		get {
			return _this == IntPtr.Zero ? 0 : TheoraPlayerWrapper.TheoraVideoClip_getTimePosition(_this);
		}
	}

	public float Duration
	{
		get {
			return _this == IntPtr.Zero ? 0 : TheoraPlayerWrapper.TheoraVideoClip_getDuration(_this);
		}
	}

	/// <summary>
	/// Play this video from the begining and reset shader.
	/// </summary>
	public void Play()
	{
		CreateMaterial();
        Debug.Log("Playing video:" + FilePath);
		// An existing clip is reused, so no new clip, texture or material is created here.
		if(_this != IntPtr.Zero) {
			TheoraPlayerWrapper.TheoraVideoClip_play(_this);
		} else {
            // An empty FilePath leaves _this at zero, so Play only prepares the material.
            if(!string.IsNullOrEmpty(FilePath)) {
				TheoraOutputMode output_mode = TheoraOutputMode.YUVX;
				// A value of 0 would fall back to the manager's default precache count.
				int numPrecachedOverride = 16;
				bool usePower2Stride = false;
				_this = VideoManager.Instance.CreateVideoClip(FullFilePath, output_mode, numPrecachedOverride, usePower2Stride);
				
				if(_this != IntPtr.Zero) {
					// Pushes the serialized loop flag to the new native clip, since the setter
					// skipped it while _this was zero.
					Loop = Loop;
					
					if(_isD3D9) {
						// on D3D9, we need to copy the image after it has been decoded to a new texture
						int width = TheoraPlayerWrapper.TheoraVideoClip_getWidth(_this);
						int height = TheoraPlayerWrapper.TheoraVideoClip_getHeight(_this);
						
						_texture = new Texture2D(width, height, TextureFormat.ARGB32, false, true);
                        _texture.name = FilePath;

						// Start fully transparent black until the decoder writes into the texture.
						Color32[] colors = _texture.GetPixels32(0);
						Color32 emptyColor = new Color32(0, 0, 0, 0);
						for(int i = 0, iMax = colors.Length; i < iMax; ++i) {
							colors[i] = emptyColor;
						}
						_texture.SetPixels32(colors);
						_texture.Apply();

						Material.mainTexture = _texture;
						// Hands the native pointer to the decoder now instead of waiting for the
						// next LateUpdate.
						LateUpdate();
					} else {
						TryAllocateTexture();
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Stop this video.
	/// </summary>
	public void Stop()
	{
		if(_this != IntPtr.Zero)
			TheoraPlayerWrapper.TheoraVideoClip_stop(_this);
	}

	/// <summary>
	/// Seek to specified time
	/// </summary>
	public void Seek(float time)
	{
		if(_this != IntPtr.Zero)
			TheoraPlayerWrapper.TheoraVideoClip_seek(_this, time);
	}

	protected void Awake()
	{
		CreateMaterial();
		// D3D9s graphicsDeviceVersion looks like 'Direct3D 9.0c [grapics card]'
		_isD3D9 = SystemInfo.graphicsShaderLevel < 40 && SystemInfo.graphicsDeviceVersion.Contains("Direct3D");

		if(PlayOnAwake) {
			Play();
		}
	}

	protected void OnDestroy()
	{
		if(_texture != null) {
			Destroy(_texture);
		}

		// The native clip is released here, and every native call in this class is guarded against
		// a zero handle.
		if(_this != IntPtr.Zero) {
			TheoraPlayerWrapper.TheoraVideoManager_destroyVideoClip(_this);
		}
	}

    // must be done on the render thread
	private void LateUpdate()
	{
        if(_isD3D9)
		{
		    // check if the native texture pointer has changed
		    if(_this != IntPtr.Zero && _texture != null) {
			    IntPtr ptr = _texture.GetNativeTexturePtr();
			    // The pointer is sent only when it changes, so the decoder is not re-bound every
			    // frame.
			    if (ptr != _nativeTexturePtr) {
				    // and if it has, use this new pointer for sharing the texture
				    TheoraPlayerWrapper.TheoraVideoClip_setNativeTexturePtr(_this, ptr);
				    _nativeTexturePtr = ptr;
			    }
		    }
        }
		else if(_this != IntPtr.Zero)
		{
		    TryAllocateTexture();
        }
    }

	private bool TryAllocateTexture()
		{

        // check if the native texture pointer has changed
        IntPtr ptr = TheoraPlayerWrapper.TheoraVideoClip_getNativeTexturePtr(_this);
        // Returns true only when the decoder's texture pointer changed; the material is refreshed
        // only then.
        if(ptr != _nativeTexturePtr) {
            // and if it has, then create a texture from it
			if(ptr != IntPtr.Zero) {
				if(_texture != null) {
					// Keeps the same Texture2D object and rebinds it to the new native texture.
					_texture.UpdateExternalTexture(ptr);
				} else {
				    int width = TheoraPlayerWrapper.TheoraVideoClip_getWidth(_this);
				    int height = TheoraPlayerWrapper.TheoraVideoClip_getHeight(_this);
				    _texture = Texture2D.CreateExternalTexture(width, height, TextureFormat.RGBA32, false, false, ptr);
				    _texture.name = FilePath;
				}
			} else {
				// The decoder no longer reports a texture, so the wrapper is dropped and the
				// material gets null.
				Destroy(_texture);
				_texture = null;
			}
			
			UpdateMaterial(Material);
            _nativeTexturePtr = ptr;
            return true;
        }

        return false;
    }

	/// <summary>
	/// Called when the video texture has changed.  Good opportunity to update a material.
	/// </summary>
	protected virtual void UpdateMaterial(Material material)
	{
		if(material != null) {
			material.mainTexture = _texture;
		}
	}
	
	private Material CreateMaterial()
	{
		// Created once; it shows DefaultTexture until a decoded texture is assigned.
		if(Material == null) {
			Shader shader = Shader.Find("Theora Video Wrapper/YUVtoRGB");
			Material = new Material(shader);
            Material.mainTexture = VideoManager.Instance.DefaultTexture;
		}

		return Material;
	}
}
