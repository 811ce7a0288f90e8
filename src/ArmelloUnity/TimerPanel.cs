/*
 * Shows a timer countdown and outcome text, with pop-in and pop-out audio, particle effects and an
 * urgent sound. In Awake each panel registers itself with TimerManager as its main or portrait
 * panel according to TimerType, so TimerManager's references stay null until a matching panel has
 * awakened. IsShown guards Show and Hide, so repeated calls do not replay audio or effects. The
 * OnShow and OnHide broadcasts reach components on this object and its children.
 */
using UnityEngine;

using RaldeRa.UnityCommon;



namespace RaldeRa.ArmelloUnity

{
    public class TimerPanel : MonoBehaviour

    {

        public TimerDisplayType TimerType;



        public bool IsShown { get; private set; }



        [SerializeField] private UILabel      _timerCountLabel;

        [SerializeField] private UILabel      _timerOutcomeLabel;

        [SerializeField] private FMODAudioEvent _timerPopInAudio;

        [SerializeField] private FMODAudioEvent _timerPopOutAudio;

        [SerializeField] private FMODAudioEvent _urgentAudio;

        public ParticleSystem AuraParticle;

        public ParticleSystem SparkleParticle;



        public void Awake()

        {

            IsShown = false;

            // Display types other than Main and Portrait do not register.
            switch(TimerType)

            {

                case TimerDisplayType.Main:

                    MonoBehaviourSingleton<TimerManager>.Instance.MainTimerPanel = this;

                    break;

                case TimerDisplayType.Portrait:

                    MonoBehaviourSingleton<TimerManager>.Instance.PortraitTimerPanel = this;

                    break;

            }

        }



        public void SetTimerCountLabel(string label)

        {

            _timerCountLabel.text = label;
        }



        /// <summary>
        /// The outcome label is optional, while the count label in SetTimerCountLabel must be
        /// assigned.
        /// </summary>
        private void SetTimerOutcomeLabel(string label)

        {

            if (_timerOutcomeLabel != null)
            {

                _timerOutcomeLabel.text = label;

            }

        }





        public void Show(string outcomeText)

        {

            // The outcome text is updated even when the panel is already shown.
            SetTimerOutcomeLabel(outcomeText);



            if (!IsShown)

            {

                IsShown = true;

                _timerPopInAudio.PlayOneShot();

                BroadcastMessage("OnShow");

                // Particles are resumed only if Hide paused them, and paused again only if they
                // are playing.
                if (AuraParticle != null && AuraParticle.isPaused)

                {

                    AuraParticle.Play();

                }

                if (SparkleParticle != null && SparkleParticle.isPaused)

                {

                    SparkleParticle.Play();

                }

            }

        }



        public void Hide()

        {

            if (IsShown)

            {

                IsShown = false;

                _timerPopOutAudio.PlayOneShot();

                BroadcastMessage("OnHide");

                if (AuraParticle != null && AuraParticle.isPlaying)

                {

                    AuraParticle.Pause();

                }

                if (SparkleParticle != null && SparkleParticle.isPlaying)

                {

                    SparkleParticle.Pause();

                }

            }

        }



        public void PlayUrgentAudio()

        {

            _urgentAudio.PlayOneShot();

        }

    }

}
