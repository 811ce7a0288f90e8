/*
 * Builds a vertically scrolling credits list from NGUI labels and moves it every frame. AddSection
 * appends a subheading and chunked body labels under LineAnchor, moving _currentOffset downward so
 * the total content height is known; ClearAllSections destroys them and resets that offset. Each
 * Update picks a target speed from the controller axis, then from the mouse wheel delta stored by
 * OnScroll, and otherwise from a steady automatic scroll. It then moves the anchor toward a target
 * height and jumps back to PreScrollAmount once past the end plus PostScrollAmount. It also refits
 * the clip region to PanelAnchor and disables labels outside it.
 */
using System;
using System.Collections.Generic;
using InControl;
using RaldeRa.UnityCommon;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace RaldeRa.ArmelloUnity
{
    public class CreditsScroller : MonoBehaviour
    {
        /// <summary>
        /// Maximum number of names joined into one body label.
        /// </summary>
        private static int MAX_NAMES_PER_LABEL = 100;

        public UILabel HeadingLabelPrefab;
        public UILabel SubHeadingLabelPrefab;
        public UILabel BodyTextLabelPrefab;

        /// <summary>
        /// Anchor height where scrolling starts; PostScrollAmount is how far past the content's end
        /// it runs before wrapping.
        /// </summary>
        public float PreScrollAmount = -400f;
        public float PostScrollAmount = 400f;
        public float SectionSpacing = 30f;

        public float ScrollWheelFactor = 5f;
        public float AutoScrollFactor = 1000f;
        public float ManualScrollFactor = 2000f;
        public float ScrollSmoothTime = 0.1f;
        public float ScrollChangeSmoothFactor = 20f;

        /// <summary>
        /// Grows downward as labels are added; its y is minus the total content height and marks
        /// where the next label goes.
        /// </summary>
        private Vector3 _currentOffset = Vector3.zero;
        /// <summary>
        /// Every instantiated label, kept for visibility culling and for ClearAllSections.
        /// </summary>
        private List<UILabel> _lines = new List<UILabel>();

        public UIWidget PanelAnchor;
        public Transform LineAnchor;

        private UIPanel _scrollPanel;
        /// <summary>
        /// Height the anchor is heading for; the actual anchor position is SmoothDamped toward it.
        /// </summary>
        private float _targetAnchorHeight;
        /// <summary>
        /// Set by OnScroll and zeroed after each Update reads it, so one wheel event affects one
        /// frame.
        /// </summary>
        private float _mouseScrollDelta;
        private float _smoothSpeed;
        private float _scrollFactor;

        void Awake()
        {
            _scrollPanel = GetComponentInChildren<UIPanel>();
        }

        public void Reset()
        {
            // Sets both the target and the actual position, so a restart doesn't smooth in from
            // the old position.
            _targetAnchorHeight = PreScrollAmount;
            LineAnchor.transform.localPosition = Vector3.up * PreScrollAmount;
        }

        private void Update()
        {
            float targetScrollFactor;

            var scrollCreditsAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ScrollCredits;

            float absScrollAxis = Mathf.Abs(scrollCreditsAction.Value);
            if (absScrollAxis > 0)
            {
                // The speed sign follows the axis, and its magnitude runs from AutoScrollFactor to
                // ManualScrollFactor; with the defaults, an axis of -0.5 gives -0.5 * 1500 = -750.
                targetScrollFactor = scrollCreditsAction.Value * Mathf.Lerp(AutoScrollFactor, ManualScrollFactor, absScrollAxis);
            }
            else if (Math.Abs(_mouseScrollDelta) > 0)
            {
                // Lerp clamps the scaled delta to 0..1; e.g. a delta of 0.1 with factor 5 gives
                // 0.5, i.e. ±1500.
                targetScrollFactor = Math.Sign(_mouseScrollDelta) * Mathf.Lerp(AutoScrollFactor, ManualScrollFactor, Math.Abs(_mouseScrollDelta) * ScrollWheelFactor);
            }
            else
            {
                // A negative factor raises the target height below, so with no input the lines
                // drift upward.
                targetScrollFactor = -AutoScrollFactor;
            }
            _mouseScrollDelta = 0;

            _scrollFactor = Mathf.SmoothStep(_scrollFactor, targetScrollFactor, ScrollChangeSmoothFactor / Time.deltaTime);
            float scrollfactor = _scrollFactor * Time.deltaTime;
            // Rebuilt every frame so the clip follows layout changes: corners[0] and corners[2]
            // are opposite corners, giving NGUI's (center x, center y, width, height).
            Vector3[] corners = PanelAnchor.localCorners;
            Vector3 size = corners[2] - corners[0];
            Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
            Vector4 baseClip = new Vector4(center.x, center.y, size.x, size.y);

            _scrollPanel.baseClipRegion = baseClip;

            Vector3 anchorPos = LineAnchor.transform.localPosition;
            _targetAnchorHeight -= scrollfactor;
            // Only when scrolling back is the target clamped, so the list can't be rewound past
            // its start.
            if (scrollfactor > 0)
            {
                _targetAnchorHeight = Mathf.Max(_targetAnchorHeight, PreScrollAmount);
            }
            // E.g. content 3000 tall puts _currentOffset.y at -3000, so it wraps once the target
            // exceeds 3400; both target and position jump without smoothing.
            if (_targetAnchorHeight > -_currentOffset.y + PostScrollAmount)
            {
                _targetAnchorHeight = PreScrollAmount;
                anchorPos.y = PreScrollAmount;
            }
            else
            {
                // _smoothSpeed carries SmoothDamp's velocity between frames.
                anchorPos.y = Mathf.SmoothDamp(anchorPos.y, _targetAnchorHeight, ref _smoothSpeed, ScrollSmoothTime);
            }

            LineAnchor.transform.localPosition = anchorPos;

            foreach (var line in _lines)
            {
                // Labels outside the clip area are disabled so they aren't drawn.
                line.enabled = _scrollPanel.IsVisible(line);
            }
        }

        public void ClearAllSections()
        {
            foreach (var line in _lines)
            {
                // Every label's parent is a wrapper object; destroying it removes the label along
                // with it.
                Object.Destroy(line.transform.parent.gameObject);
            }
            _lines.Clear();
            _currentOffset = Vector3.zero;
        }

        public void OnScroll(float delta)
        {
            _mouseScrollDelta = delta;
        }

        public struct CreditsSection
        {
            public string SectionTitle;
            public List<string> SectionEntries;
        }

        public void AddSection(CreditsSection section)
        {
            // One wrapper per section, with an identity local transform, so label positions taken
            // from _currentOffset are relative to LineAnchor.
            GameObject wrapper = new GameObject();
            wrapper.transform.parent = LineAnchor.transform;
            wrapper.transform.localPosition = Vector3.zero;
            wrapper.transform.localRotation = Quaternion.identity;
            wrapper.transform.localScale = Vector3.one;

            UILabel subHeading = GetLine(LineCategory.SubHeading, wrapper.transform);
            subHeading.text = section.SectionTitle;
            NGUITools.SetLayer(wrapper, Layer.GameUI);
            subHeading.transform.localPosition = _currentOffset;
            // The next label is placed directly below this one.
            _currentOffset += Vector3.down * subHeading.height;

            //Aggregate into larger text bodies of about MAX_NAMES_PER_LABEL
            System.Text.StringBuilder spaceBuf = new System.Text.StringBuilder();

            int numAggregated = 0;
            // An empty entry list adds only the subheading, without the section spacing.
            for (int i = 0; i < section.SectionEntries.Count; ++i)
            {
                string entry = section.SectionEntries[i];
                bool isLast = i == section.SectionEntries.Count - 1;
                // Pre-incremented, so a chunk closes on its 100th entry; 250 entries give labels
                // of 100, 100 and 50 names.
                bool hasMax = (++numAggregated == MAX_NAMES_PER_LABEL);

                // A chunk's final entry gets no newline, so the label doesn't end with a blank
                // line.
                if (hasMax || isLast)
                {
                    spaceBuf.Append(entry);
                }
                else
                {
                    spaceBuf.AppendLine(entry);
                }

                if (hasMax || isLast)
                {
                    GameObject labelWrapper = new GameObject("Label Panel");
                    labelWrapper.transform.parent = wrapper.transform;
                    labelWrapper.transform.localPosition = Vector3.zero;
                    labelWrapper.transform.localRotation = Quaternion.identity;
                    labelWrapper.transform.localScale = Vector3.one;
                    // Each chunk gets its own child UIPanel at depth 900.
                    var depthPanel = labelWrapper.AddComponent<UIPanel>();
                    depthPanel.depth = 900;

                    UILabel bodyText = GetLine(LineCategory.BodyText, labelWrapper.transform);
                    bodyText.text = spaceBuf.ToString();
                    bodyText.transform.localPosition = _currentOffset;
                    _currentOffset += Vector3.down * bodyText.height;

                    // Spacing is added only after a section's final chunk.
                    if (isLast)
                    {
                        _currentOffset += Vector3.down * SectionSpacing;
                    }

                    NGUITools.SetLayer(labelWrapper, Layer.GameUI);
                    // Buffer and counter reset for the next chunk.
                    spaceBuf.Length = 0;
                    numAggregated = 0;
                }
            }
        }
        
        enum LineCategory
        {
            Heading,
            SubHeading,
            BodyText,
        }

        private UILabel GetLine(LineCategory category, Transform parent)
        {
            UILabel line = Object.Instantiate(LabelForCategory(category));
            if (line == null)
            {
                return null;
            }
            line.transform.parent = parent;
            line.transform.localPosition = Vector3.zero;
            line.transform.localScale = Vector3.one;

            // Tracked for culling in Update and for destruction in ClearAllSections.
            _lines.Add(line);

            return line;
        }

        UILabel LabelForCategory(LineCategory category)
        {
            switch (category)
            {
                case LineCategory.Heading:
                    return HeadingLabelPrefab;
                case LineCategory.SubHeading:
                    return SubHeadingLabelPrefab;
                case LineCategory.BodyText:
                    return BodyTextLabelPrefab;
                default:
                    return null;
            }
        }
    }
}
