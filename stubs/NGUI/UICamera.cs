// Stand-in for NGUI's UICamera: the UI event state (hovered, selected, current touch, control scheme) and message delivery to UI objects.
// Nothing is raycast: the start program's scripted clicks come in through NGUIHost.UIClick.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ControlScheme { Mouse, Touch, Controller }

    public class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 lastPos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public GameObject current;   // object under the pointer
        public GameObject pressed;   // object the press started on
        public GameObject dragged;   // object being dragged
        public bool dragStarted;
        public float clickTime;
    }

    public delegate void OnScreenResize();
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate float GetAxisFunc(string name);
    public delegate Vector3 GetMouseDelegate();

    public static List<UICamera> list = new List<UICamera>();

    public static OnScreenResize onScreenResize;
    public static BoolDelegate onPress;
    public static VoidDelegate onDragStart;
    public static VectorDelegate onDrag;
    public static VoidDelegate onDragEnd;
    public static FloatDelegate onScroll;

    public static GetAxisFunc GetAxis = Input.GetAxisRaw;
    public static GetMouseDelegate GetMousePosition = () => Input.mousePosition;

    public static bool useMouse = true;
    public static bool useTouch = true;
    public static bool useKeyboard = true;
    public static bool useController = true;

    /// <summary>Receives events that hit no UI object.</summary>
    public static GameObject fallThrough;

    public static UICamera current;
    public static RaycastHit lastHit;
    public static Vector2 lastEventPosition = Vector2.zero;
    public static MouseOrTouch currentTouch;

    static ControlScheme mScheme = ControlScheme.Mouse;
    static GameObject mHover;
    static GameObject mSelected;
    static readonly MouseOrTouch[] mMouse = { new MouseOrTouch(), new MouseOrTouch(), new MouseOrTouch() };
    static int mNotifying = 0;
    static int mWidth = -1, mHeight = -1;

    Camera mCam;

    public Camera cachedCamera { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }

    public static Camera mainCamera
    {
        get
        {
            foreach (UICamera c in list) if (c != null && c.enabled && c.gameObject.activeInHierarchy) return c.cachedCamera;
            return null;
        }
    }

    public static ControlScheme currentScheme
    {
        get { return mScheme; }
        set { mScheme = value; }
    }

    /// <summary>Object under the pointer; changing it sends OnHover(false) to the old object and OnHover(true) to the new one.</summary>
    public static GameObject hoveredObject
    {
        get { return mHover; }
        set
        {
            if (mHover == value) return;
            GameObject old = mHover;
            mHover = value;
            if (old != null) Notify(old, "OnHover", false);
            if (value != null) Notify(value, "OnHover", true);
        }
    }

    /// <summary>Selected object; changing it sends OnSelect(false) to the old object and OnSelect(true) to the new one.</summary>
    public static GameObject selectedObject
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value) return;
            GameObject old = mSelected;
            mSelected = value;
            if (old != null) Notify(old, "OnSelect", false);
            if (value != null) Notify(value, "OnSelect", true);
        }
    }

    public static MouseOrTouch GetMouse(int button) { return mMouse[button]; }

    public static bool IsHighlighted(GameObject go)
    {
        if (go == null) return false;
        if (mScheme == ControlScheme.Controller) return mSelected == go;
        return mHover == go;
    }

    /// <summary>Whether a UI object is under the screen position. Nothing is drawn, so no UI surface is ever hit.</summary>
    public static bool Raycast(Vector3 inPos)
    {
        lastHit = new RaycastHit();
        return false;
    }

    /// <summary>Sends the message to the object (no receiver required).</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (mNotifying > 10) return;
        if (go == null || !go.activeInHierarchy) return;
        ++mNotifying;
        try { go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver); }
        finally { --mNotifying; }
    }

    void Awake()
    {
        list.Add(this);
        NGUIHost.Live.Add(this);
        if (currentTouch == null) currentTouch = mMouse[0];
    }

    void OnDestroy() { list.Remove(this); }

    void Update()
    {
        current = this;
        MouseOrTouch m = mMouse[0];
        Vector2 pos = GetMousePosition();
        m.delta = pos - m.pos;
        m.lastPos = m.pos;
        m.pos = pos;
        lastEventPosition = pos;
        if (currentTouch == null) currentTouch = m;

        if (list.Count > 0 && list[0] == this && (Screen.width != mWidth || Screen.height != mHeight))
        {
            bool first = mWidth < 0;
            mWidth = Screen.width;
            mHeight = Screen.height;
            if (!first && onScreenResize != null) onScreenResize();
        }
        current = null;
    }

    /// <summary>Press (true) or release (false) on the object, as the pointer would deliver it.</summary>
    internal static void DeliverPress(GameObject go, bool isDown)
    {
        MouseOrTouch m = mMouse[0];
        currentTouch = m;
        m.current = go;
        m.pressed = isDown ? go : null;
        if (isDown) hoveredObject = go;
        if (onPress != null) onPress(go, isDown);
        Notify(go, "OnPress", isDown);
        if (isDown) selectedObject = go;
    }

    /// <summary>A drag from the object by the delta: press, drag start, drag, drag end, release, as the pointer would deliver them.</summary>
    internal static void DeliverDrag(GameObject go, Vector2 delta)
    {
        MouseOrTouch m = mMouse[0];
        DeliverPress(go, true);
        m.dragged = go;
        m.dragStarted = true;
        m.delta = delta;
        m.totalDelta = delta;
        if (onDragStart != null) onDragStart(go);
        Notify(go, "OnDragStart", null);
        m.delta = delta;
        if (onDrag != null) onDrag(go, delta);
        Notify(go, "OnDrag", delta);
        if (onDragEnd != null) onDragEnd(go);
        Notify(go, "OnDragEnd", null);
        DeliverPress(go, false);
        m.dragged = null;
        m.dragStarted = false;
    }

    /// <summary>
    /// One step of a held drag of the object with the pointer over another object (or none): the first step presses the object and
    /// starts the drag; each step sends the dragged object OnDrag with the pointer's object as the current touch's.
    /// </summary>
    internal static void DeliverDragOver(GameObject go, GameObject over, Vector2 delta)
    {
        MouseOrTouch m = mMouse[0];
        if (m.dragged != go)
        {
            DeliverPress(go, true);
            m.dragged = go;
            m.dragStarted = true;
            m.totalDelta = Vector2.zero;
            if (onDragStart != null) onDragStart(go);
            Notify(go, "OnDragStart", null);
        }
        currentTouch = m;
        m.current = over;
        m.delta = delta;
        m.totalDelta += delta;
        if (onDrag != null) onDrag(go, delta);
        Notify(go, "OnDrag", delta);
    }

    /// <summary>The end of a held drag: the drag ends, the pointer is released, and the object under it gets OnDrop.</summary>
    internal static void DeliverDrop()
    {
        MouseOrTouch m = mMouse[0];
        GameObject go = m.dragged, over = m.current;
        if (go == null) return;
        if (onDragEnd != null) onDragEnd(go);
        Notify(go, "OnDragEnd", null);
        if (onPress != null) onPress(go, false);
        Notify(go, "OnPress", false);
        if (over != null && over != go) Notify(over, "OnDrop", go);
        m.pressed = null;
        m.dragged = null;
        m.dragStarted = false;
    }

    /// <summary>A full click on the object: hover, press, release, click, as the pointer would deliver them.</summary>
    internal static void DeliverClick(GameObject go)
    {
        MouseOrTouch m = mMouse[0];
        currentTouch = m;
        m.current = go;
        m.pressed = go;
        m.delta = Vector2.zero;
        m.totalDelta = Vector2.zero;
        m.dragged = null;
        m.dragStarted = false;
        hoveredObject = go;
        if (onPress != null) onPress(go, true);
        Notify(go, "OnPress", true);
        selectedObject = go;
        if (onPress != null) onPress(go, false);
        Notify(go, "OnPress", false);
        m.clickTime = Time.unscaledTime;
        Notify(go, "OnClick", null);
        m.pressed = null;
    }
}
