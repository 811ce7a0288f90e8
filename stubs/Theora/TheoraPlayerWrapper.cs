// Stand-in for the Theora video plugin's C# wrapper (TheoraPlayerWrapper, TheoraOutputMode): no video is decoded. A clip is a placeholder of no frames and no length: it plays in the frame it starts and is done from the next frame on (never, while it auto-restarts).
using System;
using System.Collections.Generic;

public enum TheoraOutputMode
{
    YUVX = 9,
}

public static class TheoraPlayerWrapper
{
    private class Clip
    {
        public string Path;
        public int StartFrame;
        public bool Stopped;
        public bool AutoRestart;
        public IntPtr NativeTexture;
    }

    private static readonly Dictionary<IntPtr, Clip> _clips = new Dictionary<IntPtr, Clip>();
    private static long _nextHandle = 1;
    private static int _numWorkerThreads = 1;
    private static int _defaultNumPrecachedFrames = 8;

    public static void TheoraPlayerWrapper_Init(int numWorkerThreads, int renderEventId)
    {
        _numWorkerThreads = numWorkerThreads;
    }

    public static int TheoraVideoManager_getNumWorkerThreads() { return _numWorkerThreads; }
    public static void TheoraVideoManager_setNumWorkerThreads(int numWorkerThreads) { _numWorkerThreads = numWorkerThreads; }
    public static int TheoraVideoManager_getDefaultNumPrecachedFrames() { return _defaultNumPrecachedFrames; }
    public static void TheoraVideoManager_setDefaultNumPrecachedFrames(int numFrames) { _defaultNumPrecachedFrames = numFrames; }

    /// <summary>Nothing to decode.</summary>
    public static void TheoraVideoManager_update(float timeDelta)
    {
    }

    /// <summary>A new clip starts playing at once, as the plugin's clips do.</summary>
    public static IntPtr TheoraVideoManager_createVideoClip(string filename, TheoraOutputMode outputMode, int numPrecachedOverride, bool usePower2Stride)
    {
        var handle = new IntPtr(_nextHandle++);
        _clips[handle] = new Clip { Path = filename, StartFrame = UnityEngine.Time.frameCount };
        return handle;
    }

    public static void TheoraVideoManager_destroyVideoClip(IntPtr clip)
    {
        _clips.Remove(clip);
    }

    public static int TheoraVideoClip_getWidth(IntPtr clip) { return 0; }
    public static int TheoraVideoClip_getHeight(IntPtr clip) { return 0; }
    public static float TheoraVideoClip_getDuration(IntPtr clip) { return 0f; }
    public static float TheoraVideoClip_getTimePosition(IntPtr clip) { return 0f; }

    public static bool TheoraVideoClip_isDone(IntPtr clip)
    {
        Clip c;
        if (!_clips.TryGetValue(clip, out c))
            return true;
        if (c.Stopped)
            return true;
        return !c.AutoRestart && UnityEngine.Time.frameCount > c.StartFrame;
    }

    public static void TheoraVideoClip_play(IntPtr clip)
    {
        Clip c;
        if (_clips.TryGetValue(clip, out c))
        {
            c.Stopped = false;
            c.StartFrame = UnityEngine.Time.frameCount;
        }
    }

    public static void TheoraVideoClip_stop(IntPtr clip)
    {
        Clip c;
        if (_clips.TryGetValue(clip, out c))
            c.Stopped = true;
    }

    /// <summary>Any position of a clip with no length is its start: the clip plays again from here.</summary>
    public static void TheoraVideoClip_seek(IntPtr clip, float time)
    {
        TheoraVideoClip_play(clip);
    }

    public static void TheoraVideoClip_setAutoRestart(IntPtr clip, bool value)
    {
        Clip c;
        if (_clips.TryGetValue(clip, out c))
            c.AutoRestart = value;
    }

    /// <summary>No texture is decoded into, so the plugin has none to report.</summary>
    public static IntPtr TheoraVideoClip_getNativeTexturePtr(IntPtr clip)
    {
        return IntPtr.Zero;
    }

    public static void TheoraVideoClip_setNativeTexturePtr(IntPtr clip, IntPtr texture)
    {
        Clip c;
        if (_clips.TryGetValue(clip, out c))
            c.NativeTexture = texture;
    }
}
