/*
 * Plays sounds for a physics die: a hit or fall sound on each collision, and a rest sound once the
 * rigidbody settles after a roll. Every sound is skipped while the dice are hidden.
 */
using UnityEngine;
using System.Collections;

using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class DiceAudio : MonoBehaviour
    {

        //
        //  Fields
        //

        [SerializeField]
        FMODAudioEvent _fallAudio;

        [SerializeField]
        FMODAudioEvent _hitAudio;

        [SerializeField]
        FMODAudioEvent _restAudio;

        [SerializeField]
        LayerMask hitSoundMask;

        //
        //  Public methods
        //

        public void OnCollisionEnter(Collision c)
        {
            if (!DiceController.Instance.DiceVisible)
            {
                return;
            }

            FMODAudioEvent audio = IsHit(c) ? _hitAudio : _fallAudio;
            audio.Play(transform, 1);
        }

        //
        //  Private methods
        //

        private bool IsHit(Collision c)
        {
            // Tests the bit for the other object's layer, so a layer 8 object checks 1 << 8 = 256
            // against the mask.
            return (hitSoundMask.value & (1 << c.gameObject.layer)) != 0;
        }

        void OnStartRoll()
        {
            StartCoroutine(WaitForRest());
        }

        IEnumerator WaitForRest()
        {
            // Waits first for the body to wake, so a die that is still asleep when the roll starts
            // is not taken as already resting.
            while (GetComponent<Rigidbody>().IsSleeping())
            {
                yield return null;
            }

            // Then waits until both speeds fall to the rigidbody's sleep threshold.
            while (GetComponent<Rigidbody>().angularVelocity.magnitude > GetComponent<Rigidbody>().sleepThreshold ||
                   GetComponent<Rigidbody>().velocity.magnitude > GetComponent<Rigidbody>().sleepThreshold)
            {
                yield return true;
            }

            if (!DiceController.Instance.DiceVisible)
            {
                yield break;
            }

            _restAudio.Play(transform, 1);
        }
    }
}
