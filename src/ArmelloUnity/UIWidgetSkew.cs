/*
 * Skews a UI widget's vertices by the angles in Skew, in radians because Mathf.Tan takes radians.
 * This also runs in edit mode. While enabled, the component hooks the widget's post-fill step.
 * Update marks the widget changed whenever Skew is edited, so the widget is refilled and skewed
 * again.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    [ExecuteInEditMode]
    class UIWidgetSkew : MonoBehaviour {
        public Vector2 Skew = Vector2.zero;
        Vector2 _skew;

        UIWidget _widget;
    
        void OnEnable() {
            _widget = GetComponent<UIWidget>();
            _widget.onPostFill += OnPostFill;
            _skew = Vector2.zero; // reset value to trigger a MarkAsChanged
        }

        void OnDisable() {
            _widget.onPostFill -= OnPostFill;
            
        }
        void Update() {
            if(_skew != Skew) {
                _widget.MarkAsChanged();
                _skew = Skew;
            }
        }

        void OnPostFill(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
            var skewTransform = Matrix4x4.identity;
            // Row 0, column 1 adds y into x: Skew.x of 0.5 gives tan of about 0.546, so x becomes
            // x + 0.546·y.
            skewTransform[0, 1] = Mathf.Tan(Skew.x); // x-skew
            skewTransform[1, 0] = Mathf.Tan(Skew.y); // y-skew
            // Only vertices from bufferOffset on are changed, which leaves earlier entries in the
            // buffer alone.
            for(int i = bufferOffset, imax = verts.size; i < imax; i++) {
                verts[i] = skewTransform.MultiplyPoint(verts[i]);
            }
        }
    }
}
