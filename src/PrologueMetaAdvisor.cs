/*
 * Shows or hides a meta-advice label through a hide reference count. Update matches the show/hide
 * tween to that count every frame.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

public class PrologueMetaAdvisor : MonoBehaviour
{
    public UILabel             MetaLabel;
    public UIShowHideTween     UIShowHideTween;

    private bool _firstSet = true;
    /// <summary>
    /// Starts at 3, so the label appears only once Show calls outnumber Hide calls by three. The
    /// first SetText supplies one of those Show calls.
    /// </summary>
    private int _hideRefCount = 3;

    public void SetText(string metaText)
    {
        MetaLabel.text = metaText;

        if (_firstSet)
        {
            _firstSet = false;
            Show();
        }
    }

    public void Show()
    {
        _hideRefCount--;
    }

    public void Hide()
    {
        _hideRefCount++;
        
    }

    public void Update()
    {
        if (_hideRefCount > 0)
        {
            if (UIShowHideTween.IsVisible)
            {
                UIShowHideTween.Hide();
            }
        }
        else
        {
            if (!UIShowHideTween.IsVisible)
            {
                UIShowHideTween.Show();
            }
        }
    }
}
