/*
 * Destroys its GameObject on the first frame its required Animation is not playing.
 */
using UnityEngine;

[RequireComponent(typeof(Animation))]
public class DestroyOnFinish : MonoBehaviour
{
    private void Update()
    {
        if (!GetComponent<Animation>().isPlaying)
        {
            Destroy(gameObject);
        }
    }
}
