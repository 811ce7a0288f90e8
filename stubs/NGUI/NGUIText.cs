// Stand-in for NGUI's NGUIText: text alignment, and a plain fixed-advance text layout that labels measure and hit-test with (no font is read).
using System.Collections.Generic;

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }

    internal struct Glyph
    {
        public int index;   // index of the character in the raw text
        public int line;
        public float x;     // left edge within the line
        public string url;  // url span the character is in, or null
    }

    internal class Layout
    {
        public List<Glyph> glyphs = new List<Glyph>();
        public List<float> lineWidths = new List<float>();
        public float advance;
        public float lineHeight;
        public float spacingY;

        public float PrintedWidth
        {
            get { float w = 0f; foreach (float l in lineWidths) if (l > w) w = l; return w; }
        }

        public float PrintedHeight { get { return lineWidths.Count == 0 ? 0f : lineWidths.Count * lineHeight - spacingY; } }
    }

    /// <summary>Length of the markup tag at i ([b], [-], [ff0000], [url=...], [/url] ...), or 0.</summary>
    internal static int ParseTag(string text, int i, out string tag)
    {
        tag = null;
        if (text[i] != '[') return 0;
        int end = text.IndexOf(']', i + 1);
        if (end < 0) return 0;
        string t = text.Substring(i + 1, end - i - 1);
        bool known;
        switch (t)
        {
            case "-": case "b": case "/b": case "i": case "/i": case "u": case "/u": case "s": case "/s":
            case "sub": case "/sub": case "sup": case "/sup": case "c": case "/c": case "/url":
                known = true; break;
            default:
                known = t.StartsWith("url=") || ((t.Length == 6 || t.Length == 8) && IsHex(t));
                break;
        }
        if (!known) return 0;
        tag = t;
        return end - i + 1;
    }

    static bool IsHex(string s)
    {
        foreach (char c in s)
            if (!((c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F'))) return false;
        return true;
    }

    /// <summary>Lays the text out in lines of fixed-advance glyphs, wrapping words at maxWidth (no wrap when 0 or less).</summary>
    internal static Layout Print(string text, int fontSize, float spacingX, float spacingY, float maxWidth, bool encoding)
    {
        Layout layout = new Layout();
        layout.advance = fontSize * 0.5f + spacingX;
        layout.lineHeight = fontSize + spacingY;
        layout.spacingY = spacingY;
        if (string.IsNullOrEmpty(text)) return layout;

        string url = null;
        int line = 0;
        int lineStart = 0;          // index in glyphs of the first glyph of the current line
        int lastSpace = -1;         // index in glyphs of the last space of the current line
        float x = 0f;

        for (int i = 0; i < text.Length; ++i)
        {
            char c = text[i];
            if (c == '\n')
            {
                layout.lineWidths.Add(x);
                ++line; x = 0f; lineStart = layout.glyphs.Count; lastSpace = -1;
                continue;
            }
            if (encoding && c == '[')
            {
                string tag;
                int len = ParseTag(text, i, out tag);
                if (len > 0)
                {
                    if (tag.StartsWith("url=")) url = tag.Substring(4);
                    else if (tag == "/url") url = null;
                    i += len - 1;
                    continue;
                }
            }
            if (maxWidth > 0f && x + layout.advance > maxWidth && layout.glyphs.Count > lineStart && c != ' ')
            {
                if (lastSpace >= lineStart)
                {
                    // move the word after the last space down to a new line
                    layout.lineWidths.Add(layout.glyphs[lastSpace].x);
                    ++line; x = 0f;
                    for (int g = lastSpace + 1; g < layout.glyphs.Count; ++g)
                    {
                        Glyph moved = layout.glyphs[g];
                        moved.line = line; moved.x = x; x += layout.advance;
                        layout.glyphs[g] = moved;
                    }
                    lineStart = lastSpace + 1;
                }
                else
                {
                    layout.lineWidths.Add(x);
                    ++line; x = 0f; lineStart = layout.glyphs.Count;
                }
                lastSpace = -1;
            }
            Glyph glyph = new Glyph { index = i, line = line, x = x, url = url };
            if (c == ' ') lastSpace = layout.glyphs.Count;
            layout.glyphs.Add(glyph);
            x += layout.advance;
        }
        layout.lineWidths.Add(x);
        return layout;
    }
}
