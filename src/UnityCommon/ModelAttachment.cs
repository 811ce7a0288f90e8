/*
 * Instantiates a prefab under a child of a given root, found by a transform path, and copies the
 * prefab's local position and rotation and its initial active state.
 */
using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    [Serializable]
    public class ModelAttachment
    {
        public string Name;
        public GameObject Prefab;
        public string TransformPath;
        public bool ActiveOnAwake = true;

        public GameObject PrefabInstance { get; private set; }
        public void Init(Transform root)
        {
            PrefabInstance = UnityEngine.Object.Instantiate(Prefab);
            // Sets the parent first, so the local values copied below are relative to the found
            // child.
            PrefabInstance.transform.parent = root.Find(TransformPath);
            PrefabInstance.transform.localPosition = Prefab.transform.localPosition;
            PrefabInstance.transform.localRotation = Prefab.transform.localRotation;
            PrefabInstance.SetActive(ActiveOnAwake);
        }
    }
}
