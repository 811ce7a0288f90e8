// Stand-in for NGUI's UIRoot: the top of a UI hierarchy, scaled so that manualHeight virtual pixels span two world units.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public int manualHeight = 720;

    void Awake() { ApplyScale(); }

    void Update() { ApplyScale(); }

    void ApplyScale()
    {
        if (manualHeight <= 0) return;
        float s = 2f / manualHeight;
        Vector3 cur = transform.localScale;
        if (cur.x != s || cur.y != s || cur.z != s) transform.localScale = new Vector3(s, s, s);
    }
}
