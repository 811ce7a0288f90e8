/*
 * Shows the tooltip as the pointer enters a link in the attached label whose text, with quotes
 * trimmed, starts with URLPrefix, and hides it when the pointer leaves. _isOver keeps the last
 * state, so Show and Hide fire only on a change, not every frame.
 */
namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using UnityEngine;

    using ArmelloEngine;
    using UnityCommon;

    [RequireComponent(typeof(UILabel))]
    public class GeneralCardToolTipURLController : ToolTipController
    {
      public string URLPrefix;
      private UILabel _label;

      private bool _isOver = false;

      void Awake()
      {
        base.Awake();
        _label = GetComponent<UILabel>();
      }

      void Update()
      {
        bool isOver = false;
        if (UICamera.hoveredObject == gameObject)
        {
          string url = _label.GetUrlAtPosition(UICamera.lastHit.point);
          if (!string.IsNullOrEmpty(url)) 
          {
            // Quote characters at both ends of the link are removed before the prefix test.
            url = url.Trim(new char[] { '\"' });
            isOver = url.StartsWith(URLPrefix);
          }
        }

        if (isOver != _isOver)
        {
          if (isOver)
          {
            Show();
          }
          else
          {
            Hide();
          }
          _isOver = isOver;
        }
      }
    }
  }
}
