/*
 * A card-like element that belongs to a UIFanLayout and passes its membership, state and drag
 * changes to it. Add and remove check membership first, so the layout never holds it twice or
 * removes it when absent. SetState only records the state and flags the layout; the layout then
 * calls TweenToPoseLocal and UpdatePanelDepth in its next Update. On destruction it cancels its
 * tween and leaves the fan, so the layout keeps no destroyed entries.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UIFanElement : MonoBehaviour
    {
        public UIFanLayout Layout;
        /// <summary>
        /// At most one pose tween runs at a time; each new tween cancels the previous one.
        /// </summary>
        private GoTween _tween;

        public bool IsInFan
        {
            get { return Layout != null && Layout.ContainsElement(this); }
        }

        /// <summary>
        /// Starts as None, a state the layout's Update gives no pose.
        /// </summary>
        public CardDisplayState State { get; private set; }

        /// <summary>
        /// The layout keeps this equal to the list position; AddToFan without height insertion
        /// reuses it to restore the slot.
        /// </summary>
        public int FanIndex { get; set; }

        /// <summary>
        /// When true, the layout leaves this element's panel depth alone.
        /// </summary>
        public bool PanelDepthOverridden { get; set; }

        private void Awake()
        {
            State = CardDisplayState.None;
        }

        public void AddToFan(bool insertAtCurrentHeight = false)
        {
            if (Layout != null && !Layout.ContainsElement(this))
            {
                Layout.AddElement(this, insertAtCurrentHeight);
            }
        }

        private void CancelTween()
        {
            if (_tween != null)
            {
                _tween.destroy();
                _tween = null;
            }
        }

        private void OnDestroy()
        {
            CancelTween();
            if (IsInFan)
            {
                RemoveFromFan();
            }
        }

        public void RemoveFromFan()
        {
            if (Layout != null && Layout.ContainsElement(this))
            {
                Layout.RemoveElement(this);
            }
        }

        public void SetState(CardDisplayState s)
        {
            State = s;
            if (Layout != null)
            {
                Layout.Refresh();
            }
        }

        public void UpdateDrag()
        {
            if (Layout != null)
            {
                Layout.UpdateElementDrag(this);
            }
        }

        public void TweenToPoseLocal(Pose pose, TweenConfig config)
        {
            CancelTween();
            _tween = Go.to(transform, config.Duration, new GoTweenConfig().localPosition(pose.Position, false).localRotation(pose.Rotation, false).scale(pose.Scale, false).setEaseType(config.EaseType));
        }

        public void TweenToPose(Pose pose, TweenConfig config)
        {
            CancelTween();
            _tween = Go.to(transform, config.Duration, new GoTweenConfig().position(pose.Position, false).rotation(pose.Rotation, false).scale(pose.Scale, false).setEaseType(config.EaseType));
        }

        public void UpdatePanelDepth(int newDepth)
        {
            UIPanel panel = gameObject.GetComponent<UIPanel>();
            if (panel != null)
            {
                var currentDepth = panel.depth;
                if (currentDepth != newDepth)
                {
                    NGUITools.AdjustDepth(panel.gameObject, newDepth - currentDepth);
                }
            }
        }
    }
}
