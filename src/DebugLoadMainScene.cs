/*
 * Loads the level named Main at startup unless LoadMainSceneOnStart is cleared in the inspector.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

public class DebugLoadMainScene : MonoBehaviour
{
    public bool LoadMainSceneOnStart = true;

    private void Start()
    {
        if (LoadMainSceneOnStart)
        {
            App.Instance.LoadLevel("Main");
        }
    }

    private void Update()
    {
    }
}
