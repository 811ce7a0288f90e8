namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using UnityEngine;

    /// <summary>
    /// The panel of a tooltip. Its controller activates it, calls Show and deactivates it after
    /// Hide. Subclasses fill their labels in Show; returning false means there is nothing to show.
    /// </summary>
    public class ToolTip : MonoBehaviour
    {
      public UISprite BackgroundSprite;

      private ToolTipController _controller;

      protected virtual void Awake()
      {
      }

      protected virtual void OnDestroy()
      {
        if (_controller != null && _controller.IsCurrent)
        {
          _controller.Hide();
        }
      }

      public virtual bool Show(ToolTipController controller)
      {
        _controller = controller;
        UpdatePosition();
        return true;
      }

      public virtual void Hide()
      {
        _controller = null;
      }

      void LateUpdate()
      {
        if (_controller != null && _controller.Anchor == null && _controller.TrackMouse)
        {
          UpdatePosition();
        }
      }

      /// <summary>
      /// At the controller's anchor, or else under the pointer when the controller tracks it.
      /// </summary>
      private void UpdatePosition()
      {
        if (_controller.Anchor != null)
        {
          transform.position = _controller.Anchor.position;
        }
        else if (_controller.TrackMouse)
        {
          Camera uiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
          if (uiCamera != null)
          {
            Vector3 position = uiCamera.ScreenToWorldPoint(Input.mousePosition);
            position.z = transform.position.z;
            transform.position = position;
          }
        }
      }
    }
  }
}
