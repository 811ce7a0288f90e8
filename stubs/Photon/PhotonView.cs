// Stand-in for Photon Unity Networking v1: Photon.MonoBehaviour, PhotonView and PhotonHandler (the object that drives PUN each frame).
using UnityEngine;

namespace Photon
{
    public class MonoBehaviour : UnityEngine.MonoBehaviour
    {
    }
}

public class PhotonView : Photon.MonoBehaviour
{
    public int viewID { get; set; }
}

public class PhotonHandler : UnityEngine.MonoBehaviour
{
    /// <summary>Set when the application quits.</summary>
    public static bool AppQuits;

    private static PhotonHandler _instance;

    internal static void Ensure()
    {
        if (_instance != null)
            return;
        var go = new GameObject("PhotonMono");
        DontDestroyOnLoad(go);
        _instance = go.AddComponent<PhotonHandler>();
    }

    private void Update()
    {
        PhotonNetwork.DispatchEvents();
    }

    private void OnApplicationQuit()
    {
        AppQuits = true;
    }
}
