// Stand-in for NGUI's UIInput: an editable text field holding its value, shown on its label; onChange and onSubmit run on change and submit.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    /// <summary>The field being edited.</summary>
    public static UIInput selection;
    /// <summary>The field whose onChange or onSubmit list is running.</summary>
    public static UIInput current;

    public UILabel label;
    public Color activeTextColor = Color.white;
    public int characterLimit = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public List<EventDelegate> onSubmit = new List<EventDelegate>();

    [SerializeField] protected string mValue;
    [System.NonSerialized] string mDefaultText;
    [System.NonSerialized] bool mDefaultRead;
    [System.NonSerialized] int mCursor;
    [System.NonSerialized] UITexture mCaret;

    /// <summary>Text the label shows while the value is empty (the label's text when the field starts).</summary>
    public string defaultText
    {
        get { ReadDefault(); return mDefaultText ?? ""; }
        set { mDefaultRead = true; mDefaultText = value; UpdateLabel(); }
    }

    void ReadDefault()
    {
        if (mDefaultRead || label == null) return;
        mDefaultRead = true;
        mDefaultText = label.text;
    }

    public string value
    {
        get { return mValue ?? ""; }
        set
        {
            ReadDefault();
            string v = value ?? "";
            if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
            if (v == mValue) return;
            mValue = v;
            mCursor = v.Length;
            UpdateLabel();
            UIInput prev = current;
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = prev; }
        }
    }

    public bool isSelected
    {
        get { return selection == this; }
        set
        {
            if (value) { if (selection != this) { selection = this; mCursor = this.value.Length; } }
            else if (selection == this) selection = null;
            UpdateLabel();
        }
    }

    public int cursorPosition
    {
        get { return isSelected ? mCursor : value.Length; }
        set { mCursor = Mathf.Clamp(value, 0, this.value.Length); }
    }

    /// <summary>The caret widget; none is made, since nothing is drawn.</summary>
    public UITexture caret { get { return mCaret; } }

    void Awake() { NGUIHost.Live.Add(this); ReadDefault(); UpdateLabel(); }

    void OnSelect(bool isSelected) { this.isSelected = isSelected; }

    /// <summary>Runs onSubmit for the current value.</summary>
    public void Submit()
    {
        UIInput prev = current;
        current = this;
        try { EventDelegate.Execute(onSubmit); }
        finally { current = prev; }
    }

    void UpdateLabel()
    {
        if (label == null) return;
        string v = value;
        label.text = (v.Length == 0 && !isSelected) ? (mDefaultText ?? "") : v;
        if (isSelected || v.Length > 0) label.color = activeTextColor;
    }
}
