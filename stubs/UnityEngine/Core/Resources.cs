// Stand-in for the engine's UnityEngine.Resources: loads assets and prefabs from the JSON data folder (EngineHost.Assets).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path, Type systemTypeInstance)
        {
            return EngineHost.Assets.Load(path, systemTypeInstance);
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)EngineHost.Assets.Load(path, typeof(T));
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            return EngineHost.Assets.LoadAll(path, systemTypeInstance).ToArray();
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in EngineHost.Assets.LoadAll(path, typeof(T))) list.Add((T)o);
            return list.ToArray();
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // The asset is loaded during this call and the request is already done when it is
            // returned, unlike Unity, where the load finishes on a later frame.
            ResourceRequest request = new ResourceRequest();
            request.loaded = EngineHost.Assets.Load(path, type);
            request.done = true;
            return request;
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return LoadAsync(path, typeof(T));
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            if ((object)assetToUnload != null && (assetToUnload is GameObject || assetToUnload is Component))
                throw new ArgumentException("UnloadAsset may only be used on individual assets and can not be used on GameObject's / Components or AssetBundles");
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation { done = true };
        }
    }
}
