// Stand-in for the engine's UnityEngine.WWW, AssetBundle and AssetBundleRequest: file:// urls are read from disk; there is no network, and no bundle format is read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        readonly string m_Url;
        byte[] m_Bytes;
        string m_Error;
        AssetBundle m_Bundle;

        public WWW(string url) : this(url, null, null) { }

        // The request finishes at once: a file url gives the file's bytes, anything else fails.
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            // postData and headers are ignored in this stub, whereas Unity sends a POST with them.
            m_Url = url;
            const string filePrefix = "file://";
            if (url != null && url.StartsWith(filePrefix, StringComparison.OrdinalIgnoreCase))
            {
                string path = url.Substring(filePrefix.Length);
                try
                {
                    m_Bytes = File.ReadAllBytes(path);
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
                {
                    m_Error = "Couldn't open file " + path;
                }
            }
            else
            {
                m_Error = "Cannot connect to destination host (no network)";
            }
        }

        /// <summary>
        /// The version is ignored and nothing is cached, unlike Unity, which caches bundles by
        /// version.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

        public string url { get { return m_Url; } }
        /// <summary>
        /// Always true in this stub; Unity's WWW reports false until the download ends.
        /// </summary>
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
        public string error { get { return m_Error; } }
        public byte[] bytes { get { return m_Bytes ?? new byte[0]; } }
        public string text { get { return m_Bytes == null ? "" : Encoding.UTF8.GetString(m_Bytes); } }

        public AssetBundle assetBundle
        {
            get
            {
                if (m_Bytes == null) return null;
                if ((object)m_Bundle == null) m_Bundle = new AssetBundle { name = m_Url };
                return m_Bundle;
            }
        }

        public void Dispose() { m_Bytes = null; }
    }

    public class AssetBundle : Object
    {
        internal AssetBundle() { }

        // Bundle contents are not read here: every load finishes with no asset.
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            AssetBundleRequest request = new AssetBundleRequest();
            request.done = true;
            return request;
        }

        public void Unload(bool unloadAllLoadedObjects) { Destroy(this); }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset { get { return m_Asset; } }
    }
}
