/*
 * Plays audio at this object's transform when a Unity message named OnShow or OnHide arrives, such
 * as the ones TimerPanel broadcasts.
 */
using UnityEngine;



using RaldeRa.UnityCommon;



namespace RaldeRa.ArmelloUnity

{

    public class UIShowHideAudio : MonoBehaviour
    {
        [SerializeField] private FMODAudioEvent _showAudio;

        [SerializeField] private FMODAudioEvent  _hideAudio;



        private void OnShow()

        {

            _showAudio.Play(transform);

        }


        private void OnHide()
        {
            _hideAudio.Play(transform);
        }

    }

}
