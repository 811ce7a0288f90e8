/*
 * Lays out UIFanElement cards in a vertical fan and tweens each one to a pose chosen by its
 * display state. Adding, reinserting or removing an element edits Elements, renumbers every
 * FanIndex and sets a refresh flag. The next Update then walks all elements once: it tweens Idle,
 * Selected and focused cards, and sets panel depths so lower indices draw above higher ones. Idle
 * cards shift away from the first non-idle card to make room for it. Dragging reorders the fan
 * live by reinserting the element at the slot that matches its current height.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UIFanLayout : MonoBehaviour
    {
        public UIDisplayPose FocusPose = new UIDisplayPose { Offset = new Vector2(0, 0), Scale = 1 };
        public UIDisplayPose IdlePose = new UIDisplayPose { Offset = new Vector2(0, 0), Scale = 0.5f };
        public UIDisplayPose SelectPose = new UIDisplayPose { Offset = new Vector2(160, 0), Scale = 0.6f };
        public UIDisplayPose SquishPose = new UIDisplayPose { Offset = new Vector2(-10, 70), Scale = 0.5f };
        /// <summary>
        /// Degrees of tilt per index step, measured from the centre of the fan.
        /// </summary>
        public float FanAngle = 3;
        public float FanSeparation = 50;
        /// <summary>
        /// Cap on the total spread; past it, the separation shrinks so the fan keeps this height.
        /// </summary>
        public float TotalFanSeparationAllowed = 250;
        public TweenConfig SelectTweenConfig = new TweenConfig { Duration = 0.5f, EaseType = GoEaseType.QuintOut };
        public TweenConfig SquishTweenConfig = new TweenConfig { Duration = 0.25f, EaseType = GoEaseType.SineInOut };

        /// <summary>
        /// Applied after the per-index tilt in every neutral pose; not saved with the component.
        /// </summary>
        [NonSerialized]
        public Quaternion AdditionalRotation = Quaternion.identity;

        /// <summary>
        /// Batches any number of changes in one frame into a single layout pass.
        /// </summary>
        private bool _refresh;

        public List<UIFanElement> Elements { get; private set; }

        public int BaseNGUIDepth
        {
            // GetComponentInParent also checks this object, so the nearest UIPanel up the
            // hierarchy sets the base.
            get { return GetComponentInParent<UIPanel>().depth; }
        }

        private void Awake()
        {
            Elements = new List<UIFanElement>();
        }

        public void Update()
        {
            if (_refresh)
            {
                for (int i = Elements.Count - 1; i >= 0; i--)
                {
                    UIFanElement element = Elements[i];
                    // States outside these cases, such as None, keep their current transform.
                    switch (element.State)
                    {
                        case CardDisplayState.Idle:
                            element.TweenToPoseLocal(CalculateIdlePose(i), SelectTweenConfig);
                            break;
                        case CardDisplayState.Selected:
                            element.TweenToPoseLocal(CalculateSelectedPose(i), SelectTweenConfig);
                            break;
                        case CardDisplayState.Focused:
                        case CardDisplayState.CardDrawFocused:
                            element.TweenToPoseLocal(CalculateFocusedPose(element), SelectTweenConfig);
                            break;
                    }

                    if (!element.PanelDepthOverridden)
                    {
                        // Depth is the base plus five per place from the end. With base 10 and
                        // four elements, index 0 gets 30 and index 3 gets 15, so the first element
                        // is drawn on top.
                        element.UpdatePanelDepth(BaseNGUIDepth + ((Elements.Count - Elements.IndexOf(element)) * 5));
                    }
                }
                _refresh = false;
            }
        }

        public void AddElement(UIFanElement element, bool insertAtHeight = false)
        {
            int index;
            if (insertAtHeight)
            {
                // Uses Count + 1 slots, since the element is not in the list yet.
                index = CalculateIndexFromHeight(element, Elements.Count + 1);
            }
            else
            {
                // A FanIndex past the end appends; a fresh element's FanIndex of 0 puts it at the
                // front.
                index = element.FanIndex > Elements.Count ? Elements.Count : element.FanIndex;
            }
            Elements.Insert(index, element);
            UpdateElementIndices();
            Refresh();
        }

        public void ReinsertElementAtIndex(UIFanElement element, int index)
        {
            // The index refers to the list after the element has been removed.
            Elements.Remove(element);
            Elements.Insert(index, element);
            UpdateElementIndices();
            Refresh();
        }

        public void RemoveElement(UIFanElement element)
        {
            Elements.Remove(element);
            // Stops any tween still moving the element toward its fan pose.
            Go.killAllTweensWithTarget(element.transform);
            UpdateElementIndices();
            Refresh();
        }

        public void UpdateElementDrag(UIFanElement uiFanElement)
        {
            // Controller input gets no live reordering; otherwise the element moves to the slot
            // that matches its current height.
            if( !MonoBehaviourSingleton<InputController>.Instance.IsController )
            {
                RemoveElement(uiFanElement);
                AddElement(uiFanElement,true);
            }
        }

        private Pose CalculateFocusedPose(UIFanElement element)
        {
            //Temporary scaling. scales the screen to 768/1080. helps when handling different screen resolutions. does not account for width.
            float heightScale = 768.0f / Screen.height;
            float screenOffsetX = heightScale*Screen.width / 2;
            // At 1920x1080, 768/1080 ≈ 0.711 times 960 gives an x of about 683. A card-draw focus
            // keeps its current local position instead.
            return new Pose(element.State == CardDisplayState.CardDrawFocused ? element.transform.localPosition : new Vector3(screenOffsetX, 0, 0), Quaternion.identity, Vector3.one * FocusPose.Scale);
        }

        private float CalculateHeightAtIndex(int index)
        {
            // Height grows with index: with four elements at separation 50, index 0 sits at -100
            // and index 3 at 50.
            return CalculateCurrentFanSeparation() * (index - (Elements.Count / 2f));
        }

        private float CalculateCurrentFanSeparation()
        {
            // With the defaults, seven elements need 50×6 = 300, which is over 250, so the
            // separation becomes 250/6 ≈ 41.7. With one element or none the product is at most
            // zero, so the division below is not reached while the allowed total is positive.
            if (FanSeparation * (Elements.Count - 1) < TotalFanSeparationAllowed)
            {
                return FanSeparation;
            }
            return TotalFanSeparationAllowed / (Elements.Count - 1);
        }

        public Pose CalculateIdlePose(int index)
        {
            UIFanElement selectedElement = null;
            //finds the element withthe 'Selected state, stores reference. Doesn't seem very efficient at scale.
            foreach (var e in Elements)
            {
                // Any state other than Idle counts, and only the first such element in list order
                // is used.
                if (e.State != CardDisplayState.Idle)
                {
                    selectedElement = e;
                    break;
                }
            }

            if (selectedElement == null)
            {
                return CalculateNeutralPose(index);
            }

            // Lower indices sit lower and get the up variant with y negated, which with the
            // default offset pushes them further down. Higher indices move further up, so a gap
            // opens around the non-idle card.
            if (index < Elements.IndexOf(selectedElement))
            {
                return CalculateSquishUpPose(index);
            }

            if (index > Elements.IndexOf(selectedElement))
            {
                return CalculateSquishDownPose(index);
            }

            // Reached only for the non-idle element's own index.
            return CalculateNeutralPose(index);
        }

        private int CalculateIndexFromHeight(UIFanElement element, int count)
        {
            // Inverts CalculateHeightAtIndex, starting from the element's local y in this layout.
            float height = transform.InverseTransformPoint(element.transform.position).y;
            // Convert.ToInt32 rounds to nearest, ties to even. For example, y 30, separation 50
            // and count 5 give 0.6 + 2.5 = 3.1, so slot 3.
            int result = Convert.ToInt32(height / CalculateCurrentFanSeparation() + (count / 2f));
            // Clamping keeps a card dragged past either end at the first or last slot.
            return Mathf.Clamp(result, 0, count - 1);
        }

        private Pose CalculateNeutralPose(int index)
        {
            // Centres the tilt: five elements at 3 degrees give -6 for index 0 and +6 for index 4.
            float angle = FanAngle * (index - ((Elements.Count - 1f) / 2f));
            // Rotates about the layout's forward axis, then applies AdditionalRotation.
            Quaternion rotation = Quaternion.AngleAxis(angle, transform.forward) * AdditionalRotation;
            Vector3 position = new Vector3(0, CalculateHeightAtIndex(index), 0);
            return new Pose(position, rotation, Vector3.one * IdlePose.Scale);
        }

        private Pose CalculateSelectedPose(int index)
        {
            Pose result = CalculateNeutralPose(index);
            result.Position += (Vector3)SelectPose.Offset;
            result.Scale = Vector3.one * SelectPose.Scale;
            // The selected card is drawn upright, with its offset added to the neutral position.
            result.Rotation = Quaternion.identity;
            return result;
        }

        private Pose CalculateSquishDownPose(int index)
        {
            Pose result = CalculateNeutralPose(index);
            result.Position += (Vector3)SquishPose.Offset;
            result.Scale = Vector3.one * SquishPose.Scale;
            return result;
        }

        private Pose CalculateSquishUpPose(int index)
        {
            Pose result = CalculateNeutralPose(index);
            // Same as the down variant, but with the y offset negated.
            result.Position += new Vector3(SquishPose.Offset.x, -SquishPose.Offset.y, 0);
            result.Scale = Vector3.one * SquishPose.Scale;
            return result;
        }

        public bool ContainsElement(UIFanElement element)
        {
            // Null-safe, so callers can test an element without checking it first.
            return element != null && Elements.Contains(element);
        }

        public int ElementIndex(UIFanElement element)
        {
            Log.Assert(element != null, "Element is null");
            int result = Elements.IndexOf(element);
            // IndexOf returns -1 for an element that is not in the list.
            Log.Assert(result >= 0, "Element is not in fan.");
            return result;
        }

        private void UpdateElementIndices()
        {
            // Keeps each FanIndex equal to its list position after every insert or removal.
            for (var i = 0; i < Elements.Count; i++)
            {
                var element = Elements[i];
                element.FanIndex = i;
            }
        }

        public void Refresh()
        {
            _refresh = true;
        }

        public void RegisterElement(UIFanElement element)
        {
            // Parents the element and sets its Layout before adding, so it is positioned in this
            // layout's local space.
            element.transform.parent = transform;
            element.Layout = this;
            AddElement(element);
        }

        public void DeregisterElement(UIFanElement element)
        {
            // Clearing Layout means the element's own AddToFan and SetState no longer reach this
            // layout.
            element.Layout = null;
            RemoveElement(element);
        }

        public void RegisterElements(IEnumerable<UIFanElement> elements)
        {
            // Each element is inserted at its own FanIndex in turn, so the final order depends on
            // those indices and on the input order.
            foreach (var e in elements)
            {
                RegisterElement(e);
            }
        }
    }
}
