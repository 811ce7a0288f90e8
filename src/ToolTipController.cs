namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using System.Collections.Generic;
    using UnityEngine;

    using UnityCommon;

    /// <summary>
    /// Gives its object a tooltip: while the pointer is over the object (or when Show is called),
    /// the ToolTipPrefab panel is shown with this controller's heading and body text. One tooltip
    /// shows at a time, that of CurrentToolTipController. The panel sits at Anchor when one is
    /// set, otherwise it follows the pointer when TrackMouse is set. Subclasses that declare their
    /// own Update decide themselves when to show.
    /// </summary>
    public class ToolTipController : MonoBehaviour
    {
      public static ToolTipController CurrentToolTipController { get; private set; }

      /// <summary>
      /// One panel of each kind is made, under the first UI root that asks for it.
      /// </summary>
      private static readonly Dictionary<ToolTip, ToolTip> _toolTipInstances = new Dictionary<ToolTip, ToolTip>();

      /// <summary>
      /// The string-table keys of the heading and body; the texts set below take their place.
      /// </summary>
      public ToolTipAsset ToolTip;
      public ToolTip ToolTipPrefab;
      public Transform Anchor;
      public bool TrackMouse = true;

      private string _headingText;
      private string _bodyText;
      private bool _started;
      private bool _isOver;
      private ToolTip _shownToolTip;

      public bool IsCurrent { get { return CurrentToolTipController == this; } }

      /// <summary>
      /// Text or a string-table key (shown as its text).
      /// </summary>
      public string HeadingText
      {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(_headingText); }
        set { _headingText = value; }
      }

      public string BodyText
      {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(_bodyText); }
        set { _bodyText = value; }
      }

      protected virtual void Awake()
      {
      }

      /// <summary>
      /// Takes the texts from the asset, once: callers may run it early and then set their own
      /// texts, which the engine's later call leaves alone.
      /// </summary>
      public void Start()
      {
        if (_started)
        {
          return;
        }
        _started = true;

        if (ToolTip != null)
        {
          _headingText = ToolTip.HeadingText;
          _bodyText = ToolTip.BodyText;
        }
      }

      public void UpdateToolTipAsset(ToolTipAsset toolTipAsset)
      {
        ToolTip = toolTipAsset;
        _started = true;
        _headingText = toolTipAsset != null ? toolTipAsset.HeadingText : null;
        _bodyText = toolTipAsset != null ? toolTipAsset.BodyText : null;

        // A tooltip already on screen shows the new texts straight away.
        if (IsCurrent && _shownToolTip != null)
        {
          _shownToolTip.Show(this);
        }
      }

      void Update()
      {
        bool isOver = UICamera.hoveredObject == gameObject;
        if (isOver != _isOver)
        {
          _isOver = isOver;
          if (isOver)
          {
            Show();
          }
          else
          {
            Hide();
          }
        }
      }

      protected virtual void OnDisable()
      {
        _isOver = false;
        Hide();
      }

      protected virtual void OnDestroy()
      {
        Hide();
      }

      /// <summary>
      /// Shows the panel for this controller (hiding another controller's), unless the controller
      /// is disabled, has no panel, or the panel declines.
      /// </summary>
      public virtual void Show()
      {
        if (!enabled || !gameObject.activeInHierarchy || ToolTipPrefab == null || IsCurrent)
        {
          return;
        }
        Start();

        if (CurrentToolTipController != null)
        {
          CurrentToolTipController.Hide();
        }

        ToolTip toolTip = GetToolTipInstance();
        toolTip.gameObject.SetActive(true);
        if (toolTip.Show(this))
        {
          _shownToolTip = toolTip;
          CurrentToolTipController = this;
        }
        else
        {
          toolTip.Hide();
          toolTip.gameObject.SetActive(false);
        }
      }

      public virtual void Hide()
      {
        if (!IsCurrent)
        {
          return;
        }
        CurrentToolTipController = null;

        ToolTip toolTip = _shownToolTip;
        _shownToolTip = null;
        if (toolTip != null)
        {
          toolTip.Hide();
          toolTip.gameObject.SetActive(false);
        }
      }

      private ToolTip GetToolTipInstance()
      {
        ToolTip toolTip;
        if (_toolTipInstances.TryGetValue(ToolTipPrefab, out toolTip) && toolTip != null)
        {
          return toolTip;
        }

        UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
        if (root == null)
        {
          root = FindObjectOfType<UIRoot>();
        }

        GameObject go = NGUITools.AddChild(root != null ? root.gameObject : null, ToolTipPrefab.gameObject);
        if (root != null)
        {
          NGUITools.SetLayer(go, root.gameObject.layer);
        }
        toolTip = go.GetComponent<ToolTip>();
        _toolTipInstances[ToolTipPrefab] = toolTip;
        return toolTip;
      }
    }
  }
}
