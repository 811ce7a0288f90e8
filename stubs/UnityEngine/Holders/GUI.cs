// Stand-in for the engine's immediate-mode GUI (UnityEngine.GUI, GUILayout, GUIContent, GUIStyle, GUISkin, RectOffset, Event): sizes are measured, nothing is drawn.
namespace UnityEngine
{
    public class GUIContent
    {
        public string text { get; set; }

        public GUIContent() { text = ""; }
        public GUIContent(string text) { this.text = text ?? ""; }
    }

    public class RectOffset
    {
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }

        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }

        public int horizontal { get { return left + right; } }
        public int vertical { get { return top + bottom; } }
    }

    public class GUIStyle
    {
        public string name { get; set; } = "";
        public RectOffset margin { get; set; } = new RectOffset(4, 4, 2, 2);
        public int fontSize { get; set; }

        // A fixed-width font: every character is half the line height wide.
        public Vector2 CalcSize(GUIContent content)
        {
            float lineHeight = fontSize > 0 ? fontSize + 3f : 15f;
            string text = content != null ? content.text : "";
            string[] lines = text.Split('\n');
            int longest = 0;
            foreach (string line in lines) if (line.Length > longest) longest = line.Length;
            return new Vector2(longest * lineHeight * 0.5f, lines.Length * lineHeight);
        }
    }

    public sealed class GUISkin : ScriptableObject
    {
        readonly System.Collections.Generic.Dictionary<string, GUIStyle> m_Styles = new System.Collections.Generic.Dictionary<string, GUIStyle>();

        public GUIStyle GetStyle(string styleName)
        {
            GUIStyle style;
            // An unknown name creates and keeps a new blank style in this stub, whereas Unity logs
            // a warning and returns its error style.
            if (!m_Styles.TryGetValue(styleName, out style))
            {
                style = new GUIStyle { name = styleName };
                m_Styles[styleName] = style;
            }
            return style;
        }
    }

    public class GUI
    {
        static GUISkin s_Skin;

        public static GUISkin skin
        {
            get
            {
                if (!s_Skin) s_Skin = ScriptableObject.CreateInstance<GUISkin>();
                return s_Skin;
            }
            set { s_Skin = value; }
        }

        public static void Label(Rect position, string text) { }
        public static void BeginGroup(Rect position) { }
        public static void EndGroup() { }
    }

    public class GUILayout
    {
        public static void Label(string text) { }
    }

    // The current input event: a key event when a key went down this frame.
    public sealed class Event
    {
        /// <summary>
        /// Builds a new Event on every read from Input.anyKeyDown, whereas Unity hands out the
        /// event it is currently processing.
        /// </summary>
        public static Event current { get { return new Event { isKey = Input.anyKeyDown }; } }

        public bool isKey { get; private set; }
    }
}
