/*
 * Moves a controller-driven selection between registered UI items and turns the Select action into
 * press and click notifications on the selected item. Items register through AddItem, which keeps
 * them sorted by Order and then by instance ID. The selection tracks a current item and its list
 * index. Each frame, Update reads the enabled input kinds, and UpdateSelection turns a direction
 * into a step through the list (Vertical, Horizontal) or a jump along a neighbour link (Advanced).
 * Every actual move goes through MoveNow, which sets the global selection at the item's screen
 * position.
 */
using System.Collections.Generic;
using InControl;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
    public class UIControllerSelection : MonoBehaviour
    {
        /// <summary>
        /// Bit mask of input kinds. UpdateInput checks set bits from the lowest upward, and the
        /// first kind that moves the selection wins for that frame.
        /// </summary>
        [EnumMask(HideableAttributeType = HideableAttributeType.ShowIfFound)]
        public UIControllerSelectionInputType InputType = UIControllerSelectionInputType.DPad;

        public UIControllerSelectionMode Mode;

        public bool SendOnClickMessage;

        /// <summary>
        /// Kept sorted with _comparer; AddItem's BinarySearch depends on this order.
        /// </summary>
        private List<UIControllerSelectionItem> _items = new List<UIControllerSelectionItem>();
        private UIControllerSelectionItem _startItem;
        private UIControllerSelectionItem _currItem;
        private int _startItemIndex;
        private int _currItemIndex;
        /// <summary>
        /// Bumper repeat count and value saved on the last frame the bumpers were held. The
        /// VitaBumpers case reads them on release.
        /// </summary>
        private int _bumperRepeatCount;
        private float _bumperValue;

        private Camera _uiCamera;
        private bool _enabled;
        /// <summary>
        /// InputManager tick at which the selection was last enabled, or 0 while disabled. Select
        /// events whose UpdateTick is not later than this are ignored, so the press that enabled
        /// this selection does not also click its item.
        /// </summary>
        private ulong _tickWasEnabled;
        private static readonly UIControllerSelectionItemComparer _comparer = new UIControllerSelectionItemComparer();

        public UIControllerSelectionItem CurrentItem
        {
            get { return _currItem; }
        }

        /// <summary>
        /// Set only when a move actually happens, so a blocked direction leaves the previous value
        /// in place.
        /// </summary>
        public UIControllerDirection LastDirection
        {
            get;
            private set;
        }

        public bool Enabled
        {
            get { return _enabled; }
        }

        private void Update()
        {
            if (!InputController.Instance.IsController)
            {
                return;
            }

            if (_enabled && _items.Count > 0)
            {
                UpdateInput();

                var selectedObj = InputController.Instance.SelectedGameObject;

                // Select is forwarded only while the global selection is this group's current
                // item.
                if (selectedObj != null && selectedObj == _currItem.gameObject
                    && InputController.Instance.CurrentActions.Select.UpdateTick > _tickWasEnabled)
                {
                    // A press sends OnPress(true) and then OnClick; the release sends
                    // OnPress(false).
                    if (InputController.Instance.CurrentActions.Select.WasPressed)
                    {
                        UICamera.Notify(selectedObj, "OnPress", true);
                        UICamera.Notify(selectedObj, "OnClick", null);
                    }
                    else if (InputController.Instance.CurrentActions.Select.WasReleased)
                    {
                        UICamera.Notify(selectedObj, "OnPress", false);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true after the first input kind that moved the selection, or false if none did.
        /// </summary>
        private bool UpdateInput()
        {
            InputActionsBase actions = InputController.Instance.CurrentActions;
            PlayerOneAxisAction bumpers = actions.Bumpers;
            // Captured while held so the VitaBumpers case can use these values on release.
            if (bumpers.IsPressed)
            {
                _bumperRepeatCount = bumpers.RepeatCount;
                _bumperValue = bumpers.Value;
            }

            // Example: a mask of 5 (bits 0 and 2) checks 1 << 0 on the first pass and skips bit 1.
            // It then checks 1 << 2, after which inputBits reaches 0 and the loop ends.
            int inputBits = (int)InputType;
            int inputBit = 0;
            while (inputBits != 0)
            {
                if ((inputBits & 1) != 0)
                {
                    var iType = (UIControllerSelectionInputType)(1 << inputBit);

                    switch (iType)
                    {
                        case UIControllerSelectionInputType.DPad:
                        {
                            var dpad = actions.DPad;
                            if (dpad.WasPressedOrRepeated)
                            {
                                UpdateSelection(dpad.X, dpad.Y);
                                return true;
                            }
                        }
                            break;

                        case UIControllerSelectionInputType.AnalogLeftStick:
                        {
                            // Stick navigation is ignored while MapCameraController.IsDebug is
                            // true.
                            if (!MapCameraController.IsDebug)
                            {
                                var ls = actions.LeftStick;
                                if (ls.WasPressedOrRepeated)
                                {
                                    UpdateSelection(ls.X, ls.Y);
                                    return true;
                                }
                            }
                        }
                            break;

                        case UIControllerSelectionInputType.AnalogRightStick:
                        {
                            if (!MapCameraController.IsDebug)
                            {
                                var rs = actions.RightStick;
                                if (rs.WasPressedOrRepeated)
                                {
                                    UpdateSelection(rs.X, rs.Y);
                                    return true;
                                }
                            }
                        }
                            break;

                        case UIControllerSelectionInputType.Bumpers:
                        {
                            if (bumpers.WasPressedOrRepeated)
                            {
                                // The single bumper axis is passed as both x and y, so it drives
                                // every mode. In Vertical a positive value moves to the previous
                                // item, in Horizontal to the next, and in Advanced it follows Top.
                                UpdateSelection(bumpers.Value, bumpers.Value);
                                return true;
                            }
                        }
                            break;

                        case UIControllerSelectionInputType.VitaBumpers:
                        {
                            // Without a remote Vita this behaves like Bumpers. On a remote Vita
                            // the move happens on release, only if the press never repeated, and
                            // uses the value saved while the bumpers were held.
                            if (!InputController.Instance.IsRemoteVita)
                            {
                                if (bumpers.WasPressedOrRepeated)
                                {
                                    UpdateSelection(bumpers.Value, bumpers.Value);
                                    return true;
                                }
                            }
                            else
                            {
                                if (bumpers.WasReleased && _bumperRepeatCount == 0)
                                {
                                    UpdateSelection(_bumperValue, _bumperValue);
                                    return true;
                                }
                            }
                        }
                            break;
                    }
                }

                // Shifts the next bit into position 0, while inputBit keeps its original position.
                inputBits >>= 1;
                inputBit++;
            }

            return false;
        }

        public void SetEnabled(bool enabled)
        {
            // Repeating the same value does nothing, so _tickWasEnabled is not refreshed.
            if (_enabled == enabled)
            {
                return;
            }

            _enabled = enabled;

            // The flag is stored even without a controller, but selection only changes while a
            // controller is in use.
            if (!InputController.Instance.IsController)
            {
                return;
            }

            if (enabled)
            {
                _tickWasEnabled = InputManager.CurrentTick;

                if (_currItem != null)
                {
                    // MoveNow is used rather than Move, so the current item is reselected even if
                    // it is already the global selection. An unusable current item is replaced by
                    // the next usable one, and with no current item nothing is selected.
                    if (_currItem.enabled && _currItem.gameObject.activeInHierarchy)
                    {
                        MoveNow(_currItem);
                    }
                    else
                    {
                        MoveNext();
                    }
                }
            }
            else
            {
                _tickWasEnabled = 0;

                // Clears the global selection only if it is one of this group's items.
                foreach (var item in _items)
                {
                    if (InputController.Instance.SelectedGameObject == item.gameObject)
                    {
                        InputController.Instance.SetSelection(null, Vector3.zero);
                        break;
                    }
                }
            }
        }

        public void ResetSelection()
        {
            if (_startItem != null)
            {
                // Already on the start item: returns without moving, even if the global selection
                // is elsewhere.
                if (_currItem == _startItem)
                {
                    return;
                }

                _currItem = _startItem;
                _currItemIndex = _startItemIndex;
            }
            else
            {
                // Without a start item, the first item in sort order is used. With no items, the
                // current item is left unchanged.
                if (_items.Count > 0)
                {
                    _currItem = _items[0];
                    _currItemIndex = 0;
                }
            }

            if (!InputController.Instance.IsController || !_enabled)
            {
                return;
            }

            // Move does nothing and returns false for a null, disabled or inactive item.
            Move(_currItem);
        }

        public void SetSelection(UIControllerSelectionItem item)
        {
            if (item == null)
            {
                return;
            }

            // An item not registered here makes the selection fall back to ResetSelection.
            int index = _items.IndexOf(item);
            if (index < 0)
            {
                ResetSelection();
                return;
            }

            _currItem = item;
            _currItemIndex = index;

            if (!InputController.Instance.IsController || !_enabled)
            {
                return;
            }

            // A disabled item stays recorded as current, and the selection moves on to the next
            // usable item after its index.
            if (item.enabled)
            {
                Move(_currItem);
            }
            else
            {
                MoveNext();
            }
        }

        public void SetSelection(int index)
        {
            // Unlike the item overload, this records nothing when no controller is in use. The
            // index must be in range, or the list indexer throws.
            if (!InputController.Instance.IsController)
            {
                return;
            }

            SetSelection(_items[index]);
        }

        public void AddItem(UIControllerSelectionItem item)
        {
            Log.Assert(item.Selection == null || item.Selection == this);
            item.Selection = this;

            // Two items compare equal only when they are the same object, because ties fall back
            // to the instance ID.
            int index = _items.BinarySearch(item, _comparer);
            if (index >= 0)
            {
                // Item already exists in list
                return;
            }

            // We stop searching at the first mismatch so it stops at the point where we want to insert
            index = ~index;

            // Example: with Orders [1, 3], adding Order 2 makes BinarySearch return ~1, so the
            // item is inserted at index 1.
            _items.Insert(index, item);

            if (item.StartsActive)
            {
                Log.Assert(_startItem == null, "You can only have one item that starts active");
                _startItem = _currItem = item;
                _startItemIndex = _currItemIndex = index;
            }
            else if (index <= _currItemIndex)
            {
                // Increment cached indices of the default and the current for items that may be shifting due to this insert
                _startItemIndex++;
                _currItemIndex++;
            }
        }

        public void ClearItems()
        {
            _startItem = null;
            _currItem = null;
            // The saved indices go back to their initial values so later AddItem calls start fresh.
            _startItemIndex = 0;
            _currItemIndex = 0;
            _items.Clear();
        }

        /// <summary>
        /// The component with the larger magnitude decides the axis. Ties go to the vertical axis
        /// in Vertical and Advanced modes and to the horizontal axis in Horizontal mode. Example:
        /// (0.3, -0.8) moves Down to the next item in Vertical, does nothing in Horizontal, and
        /// follows Bottom in Advanced.
        /// </summary>
        private void UpdateSelection(float x, float y)
        {
            switch (Mode)
            {
                case UIControllerSelectionMode.Vertical:
                {
                    if (Mathf.Abs(y) >= Mathf.Abs(x))
                    {
                        if (y > 0)
                        {
                            if (MovePrevious())
                            {
                                LastDirection = UIControllerDirection.Up;
                            }
                        }
                        else if (y < 0)
                        {
                            if (MoveNext())
                            {
                                LastDirection = UIControllerDirection.Down;
                            }
                        }
                    }
                }
                    break;

                case UIControllerSelectionMode.Horizontal:
                {
                    if (Mathf.Abs(x) >= Mathf.Abs(y))
                    {
                        if (x < 0)
                        {
                            if (MovePrevious())
                            {
                                LastDirection = UIControllerDirection.Left;
                            }
                        }
                        else if (x > 0)
                        {
                            if (MoveNext())
                            {
                                LastDirection = UIControllerDirection.Right;
                            }
                        }
                    }
                }
                    break;

                case UIControllerSelectionMode.Advanced:
                {
                    if (Mathf.Abs(y) >= Mathf.Abs(x))
                    {
                        if (y > 0)
                        {
                            // Advanced mode follows the item's neighbour links, and a null link
                            // makes Move return false. These moves change _currItem but not
                            // _currItemIndex.
                            if (Move(_currItem.Top))
                            {
                                LastDirection = UIControllerDirection.Up;
                            }
                        }
                        else if (y < 0)
                        {
                            if (Move(_currItem.Bottom))
                            {
                                LastDirection = UIControllerDirection.Down;
                            }
                        }
                    }
                    else
                    {
                        if (x < 0)
                        {
                            if (Move(_currItem.Left))
                            {
                                LastDirection = UIControllerDirection.Left;
                            }
                        }
                        else if (x > 0)
                        {
                            if (Move(_currItem.Right))
                            {
                                LastDirection = UIControllerDirection.Right;
                            }
                        }
                    }
                }
                    break;
            }
        }

        /// <summary>
        /// Walks backward with wrap-around, making at most Count - 1 tries, and stops at the first
        /// usable item. Example: with 4 items and current index 0 it tries 3, 2, 1. With a single
        /// item it returns false at once.
        /// </summary>
        private bool MovePrevious()
        {
            for (int count = 1; count < _items.Count; count++)
            {
                int index = _currItemIndex - count;
                if (index < 0)
                {
                    index += _items.Count;
                }

                if (Move(_items[index]))
                {
                    _currItemIndex = index;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same walk as MovePrevious but forward: with 4 items and current index 2 it tries 3, 0,
        /// 1.
        /// </summary>
        private bool MoveNext()
        {
            for (int count = 1; count < _items.Count; count++)
            {
                int index = (_currItemIndex + count) % _items.Count;

                if (Move(_items[index]))
                {
                    _currItemIndex = index;
                    return true;
                }
            }

            return false;
        }

        private bool Move(UIControllerSelectionItem item)
        {
            // Rejects items that cannot take focus. It also rejects the current item when that
            // item is already globally selected, so repeated input on it sends nothing.
            if (item == null || !item.enabled || !item.gameObject.activeInHierarchy
                || (item == _currItem && item.gameObject == InputController.Instance.SelectedGameObject))
            {
                return false;
            }

            MoveNow(item);
            return true;
        }

        private void MoveNow(UIControllerSelectionItem item)
        {
            _currItem = item;

            if (_uiCamera == null)
            {
                // Looked up once from the UICamera on this object or its parents, then cached.
                _uiCamera = GetComponentInParent<UICamera>().GetComponent<Camera>();
            }

            // The selection position is the item's collider centre converted to screen space.
            Vector3 worldPos = _uiCamera.WorldToScreenPoint(item.MovePosition);
            InputController.Instance.SetSelection(item.gameObject, worldPos);

            // Optional simulated click on every move, sent as OnClick, then press down, then press
            // up.
            if (SendOnClickMessage)
            {
                UICamera.Notify(item.gameObject, "OnClick", null);
                UICamera.Notify(item.gameObject, "OnPress", true);
                UICamera.Notify(item.gameObject, "OnPress", false);
            }
        }
    }

    /// <summary>
    /// Sorts by Order ascending, then by Unity instance ID, so two different items never compare
    /// equal.
    /// </summary>
    public class UIControllerSelectionItemComparer : IComparer<UIControllerSelectionItem>
    {
        public int Compare(UIControllerSelectionItem item0, UIControllerSelectionItem item1)
        {
            int order = item0.Order - item1.Order;
            return order != 0 ? order : item0.GetInstanceID() - item1.GetInstanceID();
        }
    }
}
