namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using UnityEngine;

    /// <summary>
    /// A tooltip for the links of a label: it shows while the pointer is over a link
    /// ([url=...] in the label's text) that starts with URLPrefix.
    /// </summary>
    [RequireComponent(typeof(UILabel))]
    public abstract class ToolTipURLController : ToolTipController
    {
      public abstract string URLPrefix { get; }

      private UILabel _urlLabel;
      private bool _isOverURL;

      void Update()
      {
        if (_urlLabel == null)
        {
          _urlLabel = GetComponent<UILabel>();
        }

        bool isOver = false;
        if (UICamera.hoveredObject == gameObject)
        {
          string url = _urlLabel.GetUrlAtPosition(UICamera.lastHit.point);
          if (!string.IsNullOrEmpty(url))
          {
            url = url.Trim(new char[] { '\"' });
            isOver = url.StartsWith(URLPrefix) && SetupFromURL(url.Substring(URLPrefix.Length));
          }
        }

        if (isOver != _isOverURL)
        {
          _isOverURL = isOver;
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

      protected override void OnDisable()
      {
        _isOverURL = false;
        base.OnDisable();
      }

      /// <summary>
      /// Readies the texts for the link's argument (the text after the prefix); false when the
      /// link has nothing to show.
      /// </summary>
      protected virtual bool SetupFromURL(string argument)
      {
        return true;
      }
    }
  }
}
