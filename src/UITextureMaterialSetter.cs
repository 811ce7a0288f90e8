/*
 * Exposes a material field; Awake has an empty body.
 */
using UnityEngine;

public class UITextureMaterialSetter : MonoBehaviour
{
    public Material material;

    void Awake()
    {

    }
}
