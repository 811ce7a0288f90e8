/*
 * Bends a label's text along an arc by rotating each glyph about its own bottom centre after NGUI
 * fills the vertices. The angle runs linearly from _offset degrees at the left edge of the text to
 * -_offset at the right edge. With _offset at 10, a glyph whose centre lies a quarter of the way
 * across tilts by 5 degrees, and one in the middle stays upright.
 */
using UnityEngine;
using System.Linq;

namespace RaldeRa.UnityCommon
{
    public class UILabelArc : UILabel
    {
        [SerializeField]
        private float _offset		= 0.0f;

        public UILabelArc()
        {
        }

        public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
        {
            base.OnFill(verts, uvs, cols);

            float minX = float.MaxValue;
            float maxX = float.MinValue;
            for (int i = 0, imax = verts.size; i < imax; ++i)
            {
                float vertX = verts[i].x;
                minX = Mathf.Min(minX, vertX);
                maxX = Mathf.Max(maxX, vertX);
            }

            float maxWidth = Mathf.Abs(maxX - minX);

            // Steps through the vertices four at a time, treating each group as one glyph quad.
            for (int i = 0, imax = verts.size; i < imax; i += 4)
            {
                Vector3 bottomLeft		= verts[i];
                Vector3 topLeft			= verts[i + 1];
                Vector3 topRight		= verts[i + 2];
                Vector3 bottomRight		= verts[i + 3];

                Bounds charBounds		= new Bounds();
                charBounds.Encapsulate(bottomLeft);
                charBounds.Encapsulate(topLeft);
                charBounds.Encapsulate(topRight);
                charBounds.Encapsulate(bottomRight);

                // The pivot is the bottom centre of the glyph's bounds, so each glyph keeps that
                // point in place while it tilts.
                Vector3 pivot			= new Vector3(charBounds.center.x, charBounds.min.y, 0.0f);
                float percentFromMin	= (pivot.x - minX) / maxWidth;

                Quaternion rotation = Quaternion.Euler(0, 0, Mathf.Lerp(_offset, -_offset, percentFromMin));

                verts[i]		= rotation * (bottomLeft - pivot) + pivot;
                verts[i + 1]	= rotation * (topLeft - pivot) + pivot;
                verts[i + 2]	= rotation * (topRight - pivot) + pivot;
                verts[i + 3]	= rotation * (bottomRight - pivot) + pivot;
            }
        }
    }
}
