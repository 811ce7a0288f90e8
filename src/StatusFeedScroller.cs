/*
 * Forwards scroll input on this object to the shared status feed.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa
{
  namespace ArmelloUnity
  {
    class StatusFeedScroller : MonoBehaviour
    {
      private void OnScroll(float delta)
      {
        StatusFeed.Instance.Scroll(delta);
      }
    }
  }
}
