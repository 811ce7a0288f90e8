/*
 * Keeps the caret of a UIInput text area inside its scroll view. The caret is checked whenever the
 * input raises onChange, and also in LateUpdate when the cursor moves without a text change. The
 * check finds the caret's top and bottom in world space and scrolls the view by one text line when
 * either lies outside the panel. Press and scroll events on the input are passed on to the scroll
 * view.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    [RequireComponent(typeof(UIInput))]
    class UITextArea : MonoBehaviour {
        public UIScrollView ScrollView;

        UIInput _input;
        EventDelegate _onChangeDelegate;
        int _cursorPosition;

        void Awake() {
            _input = GetComponent<UIInput>();
            _onChangeDelegate = new EventDelegate(OnChange);
            _input.onChange.Add(_onChangeDelegate);
            _cursorPosition = _input.cursorPosition;
        }

        void OnDestroy() {
            _input.onChange.Remove(_onChangeDelegate);
        }

        void LateUpdate() {
            // There is nothing to track until the input has a caret; the stored position is left
            // unchanged until then.
            if(_input.caret == null) return;
            int position = _input.cursorPosition;
            if(position != _cursorPosition) {
                OnChange();
                _cursorPosition = position;
            }
        }

        void OnChange() {
            if(_input.caret == null) return;
            var panel = ScrollView.panel;

            var verts = _input.caret.geometry.verts;
            var transform = _input.caret.transform;
            var v0 = transform.TransformPoint(verts[0]);
            var v1 = transform.TransformPoint(verts[1]);
            var v2 = transform.TransformPoint(verts[2]);
            var v3 = transform.TransformPoint(verts[3]);
            var label = _input.label;
            // One scroll step is a full line, e.g. font size 20 with spacing 4 moves the view 24
            // units.
            var lineHeight = label.fontSize + label.effectiveSpacingY;

            var minY = Mathf.Min(v0.y, v1.y, v2.y, v3.y);
            // Only the caret's y matters, so x is left at 0; its lowest corner being out of view
            // scrolls one way.
            if(!panel.IsVisible(new Vector3(0, minY, 0))) {
                ScrollView.MoveRelative(new Vector3(0, lineHeight, 0));
            }

            var maxY = Mathf.Max(v0.y, v1.y, v2.y, v3.y);
            // Its highest corner being out of view scrolls back the other way.
            if(!panel.IsVisible(new Vector3(0, maxY, 0))) {
                ScrollView.MoveRelative(new Vector3(0, -lineHeight, 0));
            }
        }

        void OnPress(bool pressed) {
            ScrollView.Press(pressed);
        }

        void OnScroll(float delta) {
            ScrollView.Scroll(delta);
        }
    }
}
