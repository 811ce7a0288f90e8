/*
 * Skips a sequence in two presses. The first key or skip press shows the prompt, and the next
 * press while it is visible marks ParentSequence as skipped.
 */
using UnityEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;

[RequireComponent(typeof(UIShowHideTween))]
public class SequenceSkip : MonoBehaviour
{
    public UIShowHideTween ShowHideTween;

	// Use this for initialization
	void Start () 
    {
	    
	}

    public CustomSequence ParentSequence { get; set; }

    // Update is called once per frame
    void Update()
    {
        // Any key press counts.
        if (Input.anyKeyDown)
        {
            OnSkipPressed();
        }
    }

    public void OnSkipPressed()
    {
        if (!ShowHideTween.IsVisible)
        {
            ShowHideTween.Show();
        }
        else if (ParentSequence != null)
        {
            ParentSequence.Skipped = true;
        }
    }
}
