// Stand-in for NGUI's UIEventTrigger: runs EventDelegate lists on the UI messages an object receives.
using System.Collections.Generic;
using UnityEngine;

public class UIEventTrigger : MonoBehaviour
{
    /// <summary>The trigger whose list is running.</summary>
    public static UIEventTrigger current;

    public List<EventDelegate> onHoverOver = new List<EventDelegate>();
    public List<EventDelegate> onHoverOut = new List<EventDelegate>();
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void Awake() { NGUIHost.Live.Add(this); }

    void OnHover(bool isOver)
    {
        Run(isOver ? onHoverOver : onHoverOut);
    }

    void OnClick() { Run(onClick); }

    void Run(List<EventDelegate> list)
    {
        if (current != null) return;
        current = this;
        try { EventDelegate.Execute(list); }
        finally { current = null; }
    }
}
