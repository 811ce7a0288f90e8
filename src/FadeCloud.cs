/*
 * Drives the Fading value of a CS_Cloud on the same GameObject in an endless cycle: it ramps from
 * 1 to 0 over duration seconds, holds for waitDuration, ramps back to 1, holds again and repeats.
 */
using System.Collections;
using UnityEngine;

class FadeCloud : MonoBehaviour
{
    public float duration = 10.0f;
    public float waitDuration = 3.0f;
    /// <summary>
    /// Seconds elapsed in the current ramp; reset before each ramp starts.
    /// </summary>
    float m_PassedTime;
    CS_Cloud m_Cloud;

    void OnEnable()
    {
        m_Cloud = GetComponent<CS_Cloud>();

        if (m_Cloud != null)
        {
            StartCoroutine(Fading());
        }
        else
        {
            Debug.LogError("FadeCloud script is not in a GameObject that contains a CS_Cloud!");
        }
    }

    IEnumerator Fading()
    {
        yield return null;

        while (true)
        {
            //appearing
            m_PassedTime = 0.0f;

            while (m_PassedTime < duration)
            {
                // With duration 10, after 2.5 seconds this gives 1 - 0.25 = 0.75.
                m_Cloud.Fading = 1.0f - (m_PassedTime / duration);
                // Time is added after the write, so the loop's last value stops short of the end
                // point.
                m_PassedTime += Time.deltaTime;

                yield return null;
            }

            //we ensure the fading ends exactly at 0
            m_Cloud.Fading = 0.0f;

            yield return new WaitForSeconds(waitDuration);

            //disappearing
            m_PassedTime = 0.0f;

            while (m_PassedTime < duration)
            {
                m_Cloud.Fading = (m_PassedTime / duration);
                m_PassedTime += Time.deltaTime;

                yield return null;
            }

            //we ensure the fading ends exactly at 1
            m_Cloud.Fading = 1.0f;

            yield return new WaitForSeconds(waitDuration);
        }
    }
}
