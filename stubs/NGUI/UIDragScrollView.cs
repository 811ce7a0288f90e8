// Stand-in for NGUI's UIDragScrollView: marks an object whose drags move a scroll view.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;
}
