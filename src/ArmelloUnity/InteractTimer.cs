using UnityEngine;
using System;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    ///<summary>
    ///Represents a spinning timer gauge that will halt animation when the player has clicked a button
    /// inorder to register a button press
    ///</summary>
	public class InteractTimer : MonoBehaviourSingleton<InteractTimer>
	{
        public TweenConfig TweenPreFillConfig;
        public TweenConfig TweenFillConfig;
        public TweenConfig TweenPostFillConfig;
        public TweenConfig TweenFadeConfig;
        public FMODAudioEvent InteractAudio;

        //Set to true when this tween will register a button press within a set time
        [HideInInspector]
        public bool IsCancellable = false;

        private Camera _uiCamera;
        private GoTweenChain _tweenChain;
        private ParticleSystem _particles;
        private FMODAudioSource _interactAudioSource;
        private UIPanel _particlesPanel;

		// MonoBehaviourSingleton
        public override void InitSingletonInstance()
        {
			_particles = GetComponentInChildren<ParticleSystem>();
			_particlesPanel = GetComponentInChildren<UIPanel>();
			_interactAudioSource = gameObject.AddComponent<FMODAudioSource>();
			_interactAudioSource.Audio = InteractAudio;
            var uiCamera = gameObject.GetComponentInParent<UICamera>();
            _uiCamera = uiCamera.GetComponent<Camera>();
            // Emission starts off and is switched back off whenever a tween completes or is
            // cancelled.
            _particles.enableEmission = false;
		}

        void Update()
        {
            if(_tweenChain != null && IsCancellable)
            {
                Vector3 pos = InputController.Instance.SelectedScreenPos;
                // Places the ring midway between the near and far clip planes so the UI camera
                // does not cull it. For example, near 0 and far 100 give a depth of 50.
                pos.z = _uiCamera.nearClipPlane * 0.5f + _uiCamera.farClipPlane * 0.5f;
                transform.position = _uiCamera.ScreenToWorldPoint(pos);
            }
        }

        ///<summary>
        ///Creates a chain tween that plays the correct sequence for the interact timer
        ///</summary>
        private GoTweenChain CreateTweenChain(Action<InteractTimer> action)
        {
            GoTweenChain result = new GoTweenChain();

            // Only the pre-fill duration is used, as a plain delay. When it ends, the callback
            // runs before the chain is destroyed.
            result.appendDelay(TweenPreFillConfig.Duration);

            result.setOnCompleteHandler( t => 
            {
                action(this);
                CompleteTween(t);
            });

            return result;
        }

		private void CompleteTween(AbstractGoTween t)
		{
		    _particles.enableEmission = false;

            if (t != null)
            {
                t.destroy();
                // Clears the reference only for the current chain, so an old chain finishing does
                // not null out a newer one.
                if (t == _tweenChain)
		        {
			        _tweenChain = null;
		        }
            }
		}

        ///<summary>
        ///Plays the opening tween for the interact timer identified by its UI Panel
        ///</summary>
        public void PlayInteractTimingRingTween(UIPanel uiPanel, Action<InteractTimer> a)
        {
            transform.localRotation = Quaternion.identity;
            // Renders the particles 5 depth steps above the panel so they draw on top of it.
            _particlesPanel.depth = uiPanel.depth + 5;
            _particles.enableEmission = true;
            if (!_particles.isPlaying)
            {
                _particles.Play();
            }

            _tweenChain = CreateTweenChain(a);
            _tweenChain.play();
		   
			_interactAudioSource.Play(1f, null);

            // While cancellable, Update makes the ring follow the selected screen position.
            IsCancellable = true;
        }

        ///<summary>
        ///Plays the opening tween for the interact timer identified by its UI card
        ///</summary>
        public void PlayInteractTimingRingTween(UICardController uiCardController, Action<InteractTimer> a)
        {
            PlayInteractTimingRingTween(uiCardController.CardPanel, a);
        }
        
        ///<summary>
        ///Completes the timer tween and stops the interact audio
        ///</summary>
        public void CancelTween()
        {
            // With no active chain this only stops emission and audio.
            CompleteTween(_tweenChain);
			_interactAudioSource.Stop();
        }
	}
}
