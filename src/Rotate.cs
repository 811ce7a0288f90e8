/*
 * Turns the object about its local up axis by 2π / duration degrees each second.
 */
using UnityEngine;

public class Rotate : MonoBehaviour
{
    public float duration = 100.0f;

    private void Update()
    {
        transform.Rotate(Vector3.up, (Mathf.PI * 2.0f / duration) * Time.deltaTime);
    }
}
