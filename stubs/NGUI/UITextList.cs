// Stand-in for NGUI's UITextList: a label showing the last paragraphs added to it.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
    public UILabel textLabel;
    public int paragraphHistory = 100;

    readonly List<string> mParagraphs = new List<string>();

    public void Add(string text)
    {
        mParagraphs.Add(text ?? "");
        while (paragraphHistory > 0 && mParagraphs.Count > paragraphHistory) mParagraphs.RemoveAt(0);
        Rebuild();
    }

    public void Clear()
    {
        mParagraphs.Clear();
        Rebuild();
    }

    void Rebuild()
    {
        if (textLabel == null) textLabel = GetComponent<UILabel>();
        // Every kept paragraph is shown at once, joined by newlines; NGUI's UITextList wraps and
        // scrolls, showing only the lines that fit.
        if (textLabel != null) textLabel.text = string.Join("\n", mParagraphs.ToArray());
    }
}
