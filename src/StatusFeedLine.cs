/*
 * One line of the status feed: a label whose text is set by Init and can optionally fade in. Init
 * keeps only the tooltip URL controllers on the same object whose prefix appears in the text and
 * destroys the rest. Later enabling and tooltip checks therefore visit only the kept controllers.
 * The label's enabled state follows the component's.
 */
using System;
using UnityEngine;
using RaldeRa.UnityCommon;
using System.Collections.Generic;

namespace RaldeRa
{
  namespace ArmelloUnity
  {
    public class StatusFeedLine : MonoBehaviour
    {
      public float LineBuffer = 1.0f;
      private UILabel _label;
      /// <summary>
      /// Printed height plus the buffer, used as this line's spacing.
      /// </summary>
      public float LineHeight { get { return _label.printedSize.y + LineBuffer; } }
      private List<ToolTipURLController> _toolTipControllers;

      void Awake()
      {
          _label = GetComponent<UILabel>();
      }

      void OnEnable()
      {
          _label.enabled = true;
      }

      void OnDisable()
      {
          _label.enabled = false;
      }

      public void Init(string text, TweenConfig tweenConfig, Color firstColor, bool toolTipsEnabled, bool tweenColor)
      {
        _label.text = text;

        // Tweens from an earlier Init on this label are killed, so a reused line does not keep
        // fading toward an old colour.
        Go.killAllTweensWithTarget(_label);

        if(tweenColor) 
        {
          // Fade-in: the label starts at firstColor with zero alpha and tweens to firstColor.
          Color color = firstColor;
          color.a = 0.0f;
          _label.color = color;

          var goTweenConfig = new GoTweenConfig();
          goTweenConfig.colorProp("color", firstColor, false);
          goTweenConfig.setEaseType(tweenConfig.EaseType);
          Go.to(_label, tweenConfig.Duration, goTweenConfig);
        } 
        else
        {
          _label.color = firstColor;
        }

        _toolTipControllers = new List<ToolTipURLController>();
        ToolTipURLController[] controllers = GetComponents<ToolTipURLController>();
        foreach (ToolTipURLController controller in controllers)
        {
          if (text.Contains(controller.URLPrefix))
          {
            _toolTipControllers.Add(controller);
            controller.enabled = toolTipsEnabled;
          }
          else
          {
            Destroy(controller);
          }
        }
      }

      /// <summary>
      /// The controller list is built by Init, so this relies on Init having run.
      /// </summary>
      public void SetToolTipsEnabled(bool enabled) {
        foreach(ToolTipURLController controller in _toolTipControllers) {
          controller.enabled = enabled;
        }
      }

      /// <summary>
      /// True when one of this line's kept controllers is the currently active tooltip controller.
      /// </summary>
      public bool IsToolTipShowing() {
        foreach(ToolTipURLController controller in _toolTipControllers) {
          if (controller == ToolTipController.CurrentToolTipController)
          {
            return true;
          }
        }
        return false;
      }

      public bool IsVisible(UIPanel panel)
      {
        return panel.IsVisible(_label);
      }
    }
  }
}
