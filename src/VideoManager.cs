using UnityEngine;
using System;
using System.Collections;
using RaldeRa.UnityCommon;

public class VideoManager : MonoBehaviourSingleton<VideoManager> {
    public Texture2D DefaultTexture
    {
	    get;
	    private set;
    }

	public override bool ShouldBootstrap
	{
		// The manager starts for every player setting except None.
		get { return !(VideoClip.Player == VideoClipPlayer.None); }
	}

    /// <summary>
    /// The same id goes to the plugin at init and to each IssuePluginEvent call; they must match.
    /// </summary>
    const int kRenderPluginEventId = 0x59;
    const int kNumWorkerThreads = 1;

    public static int NumWorkerThreads
    {
        get {  return TheoraPlayerWrapper.TheoraVideoManager_getNumWorkerThreads(); }
        set {  TheoraPlayerWrapper.TheoraVideoManager_setNumWorkerThreads(value);   }
    }

    public static int DefaultNumPrecachedFrames
    {
        get { return TheoraPlayerWrapper.TheoraVideoManager_getDefaultNumPrecachedFrames(); }
        set { TheoraPlayerWrapper.TheoraVideoManager_setDefaultNumPrecachedFrames(value); }
    }

    // if numPrecachedOverride is 0, then the default number of precached frames will be used
    // if usePower2Stride is true, the decoded frames will forced to to have power of 2 strides
    public IntPtr CreateVideoClip(string path, TheoraOutputMode output_mode, int numPrecachedOverride, bool usePower2Stride)
    {
        return TheoraPlayerWrapper.TheoraVideoManager_createVideoClip(path, output_mode, numPrecachedOverride, usePower2Stride);
    }

    public void DestroyVideoClip(IntPtr clipPtr)
    {
        TheoraPlayerWrapper.TheoraVideoManager_destroyVideoClip(clipPtr);
    }

	public override void InitSingletonInstance()
	{
		if (VideoClip.Player == VideoClipPlayer.TheoraMovie)
		{
				// Native init only happens for TheoraMovie, yet the update coroutine below also
				// runs for PS4VideoPlayer.
				TheoraPlayerWrapper.TheoraPlayerWrapper_Init(kNumWorkerThreads, kRenderPluginEventId);
		}

        // 1x1 placeholder that new clip materials show before any frame is decoded.
        DefaultTexture = new Texture2D(1, 1);
	    DefaultTexture.name = "TheoraVideoManager.DefaultTexture";
	    DefaultTexture.SetPixel(0, 0, new Color32(10, 127, 127, 255));
	    DefaultTexture.Apply();

	    // PS4VidePlayer uses the TheoraVideoManager_update function for playback and upload
		if(VideoClip.Player == VideoClipPlayer.TheoraMovie || VideoClip.Player == VideoClipPlayer.PS4VideoPlayer)
		{
			StartCoroutine(UpdateCoroutine());
		}
    }

    // periodically update the theora video player manager
    // must be done before the end of frame since the decoded video frames must be uploaded to the same texture every frame
    private IEnumerator UpdateCoroutine()
    {
        // Runs for as long as the manager object lives; there is no exit condition.
        while(true)
        {
	        // Waits one frame, so the update uses that frame's deltaTime.
	        yield return null;
            TheoraPlayerWrapper.TheoraVideoManager_update(Time.deltaTime);

            // wait until end of frame so all video textures can be uploaded to
            // at the same time
            //
            // don't issue render event until end of frame in case effects are
            // applied to these textures in OnPostRender.
		    yield return new WaitForEndOfFrame();
		    // Issued after WaitForEndOfFrame, once per frame, so all video textures are uploaded
		    // together after rendering.
		    GL.IssuePluginEvent(kRenderPluginEventId);
	    }
	}

}
