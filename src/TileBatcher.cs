/*
 * Prepares this object's tile hierarchy for static batching at Start: every direct child tile and
 * that tile's own direct children are combined with this object as root.
 */
using UnityEngine;
using RaldeRa.Common;
using System.Collections.Generic;
using RaldeRa.UnityCommon;

public class TileBatcher : MonoBehaviour
{
    MessageRegister _messageRegister;

    void Start()
    {
        _messageRegister = new MessageRegister();

        Log.Trace("Static Batch prep");
        // ensure everything is ready to be static bactched
        List<GameObject> allChildren = new List<GameObject>();
        foreach(Transform tile in transform)
        {
            Log.Trace("child :{0}", tile.name);
            // Only two levels are gathered; objects nested deeper than a tile's children are not
            // passed to Combine.
            foreach(Transform child in tile)
            {
                Log.Trace("subChild :{0}", child.name);
                allChildren.Add(child.gameObject);
            }
            allChildren.Add(tile.gameObject);
        }
        StaticBatchingUtility.Combine(allChildren.ToArray(), this.gameObject);
    }

    void OnDestroy()
    {
        _messageRegister.Clear();
    }
}
