/*
 * Scrolls a texture offset on a UITexture's material every frame. The offset moves along a
 * direction set by angle, and when amplitude is positive it also sways sideways along a sine wave.
 * Start works out the direction vectors and falls back to this object's own UITexture unless
 * SetScrollTexture was called first. The offset is put back to zero when the object is destroyed.
 */
using UnityEngine;

public class UITextureScroller : MonoBehaviour
{
    public enum Method
    {
        Straight,
        Sine
    }

    public float speed = 0.1f;
    public float angle = 0f;
    public Method method = Method.Straight;
    public float amplitude = 1f;
    public float pitch = 1f;
    public string textureName = "_MainTex";

    UITexture _scrollUITex = null;
    Vector2 _offsetDelta;
    Vector2 _offsetDeltaTransposed;
    Vector2 _currentOffset;
    bool _hasScrollTex = false;

    public void SetScrollTexture(UITexture uiTex)
    {
        Log.Assert(uiTex != null);
        _scrollUITex = uiTex;
        _hasScrollTex = false;
        if (uiTex != null && uiTex.material != null)
        {
            // When the material lacks the named texture property, Update does nothing.
            _hasScrollTex = _scrollUITex.material.HasProperty(textureName);
        }
    }

    void Start()
    {
        // Angle 0 gives direction (1,0) and sideways (0,-1); angle 90 gives (0,1) and (1,0).
        var angleX = Mathf.Sin(angle * Mathf.Deg2Rad);
        var angleY = Mathf.Cos(angle * Mathf.Deg2Rad);

        _offsetDelta = new Vector2(angleY, angleX);
        _offsetDeltaTransposed = new Vector2(angleX, -angleY);

        // Use the attached UITexture if one wasn't explicitly
        // specified previously.
        //
        if(_scrollUITex == null)
        {
            SetScrollTexture(GetComponent<UITexture>());
        }
    }

    void OnDestroy()
    {
        // The material's offset is reset so the scroll does not stay on it.
        if(_scrollUITex != null)
        {
            Material mat = _scrollUITex.material;
            mat.SetTextureOffset(textureName, Vector2.zero);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (_scrollUITex == null || !_hasScrollTex) return;

        Material mat = null;
        // The draw call's dynamic material is used when there is one.
        if(_scrollUITex.drawCall != null)
        {
            mat = _scrollUITex.drawCall.dynamicMaterial;
        }
        mat = mat ?? _scrollUITex.material; // if still null, use the default one

        // Speed is in UV units per second of scaled frame time.
        var offsetTime = speed * Time.deltaTime;

        _currentOffset.x += _offsetDelta.x * offsetTime;
        _currentOffset.y += _offsetDelta.y * offsetTime;

        Vector2 uvOffset = _currentOffset;

        if (amplitude > 0)
        {
            // The sway depends on distance travelled; with amplitude 1 and pitch 1, a travelled
            // length of π/2 gives sine 1, a full sideways shift of 1.
            float sign = Mathf.Sin(_currentOffset.magnitude * pitch / amplitude);
            Vector2 deltaOffset = _offsetDeltaTransposed;
            deltaOffset.x *= sign;
            deltaOffset.y *= sign;
            uvOffset += deltaOffset * amplitude;
        }

        mat.SetTextureOffset(textureName, uvOffset);

        // The texture is marked changed so the new offset gets redrawn.
        _scrollUITex.MarkAsChanged();
    }
}
