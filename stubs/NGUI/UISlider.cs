// Stand-in for NGUI's UISlider: a progress bar the user can move (by drag or by pad panning).
using UnityEngine;

public class UISlider : UIProgressBar
{
    /// <summary>Moves the value by the horizontal pan amount.</summary>
    public void OnPan(Vector2 delta)
    {
        if (!enabled) return;
        value = mValue + delta.x;
    }
}
