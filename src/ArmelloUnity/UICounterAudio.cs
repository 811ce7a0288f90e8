/*
 * Plays one sound when a value goes up and another when it goes down. Unity's SendMessage or
 * BroadcastMessage can reach these private handlers by name.
 */
using UnityEngine;



using RaldeRa.UnityCommon;



namespace RaldeRa.ArmelloUnity

{

    public class UICounterAudio : MonoBehaviour

    {

        [SerializeField] private FMODAudioEvent _increaseAudio;

        [SerializeField] private FMODAudioEvent  _decreaseAudio;



        private void OnValueIncrease()

        {

            _increaseAudio.PlayOneShot();

        }



        private void OnValueDecrease()

        {

            _decreaseAudio.PlayOneShot();

        }

    }

}
