namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using UnityEngine;

    /// <summary>
    /// Tooltip of an options widget: shown while the widget is under the pointer or selected
    /// (navigated to with a pad).
    /// </summary>
    public class ToolTipToggleController : ToolTipController
    {
      private bool _isActive;

      void Update()
      {
        bool isActive = UICamera.hoveredObject == gameObject || UICamera.selectedObject == gameObject;
        if (isActive != _isActive)
        {
          _isActive = isActive;
          if (isActive)
          {
            Show();
          }
          else
          {
            Hide();
          }
        }
      }
    }
  }
}
