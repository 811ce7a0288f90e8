// Stand-in for NGUI's UIAnchor: the object and pixel offset a transform is anchored to (held; no screen layout is run).
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
    public GameObject container;
    public Vector2 pixelOffset = Vector2.zero;
}
