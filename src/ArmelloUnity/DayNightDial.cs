/*
 * Shows the day/night dial each time a phase change is being prepared. It accepts the phase-change
 * transaction and plays the particles for the new phase and a sound. A tween chain then widens the
 * dial from zero to its stored width and spins the material's "_Rotation" toward the new phase's
 * angle. When the chain ends, it broadcasts CompleteDayNightDialFlip carrying a transaction that
 * shrinks the dial back to zero width and only then completes the phase change. If no listener
 * accepts that transaction, it runs at once. Changes to the gameplay time scale are forwarded to
 * the running chain.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Displays, flips between, and destroys the day/night dial on the side of the screen.
	/// </summary>
	public class DayNightDial : MonoBehaviour
	{
		public class Message
		{
			public class CompleteDayNightDialFlip : IMessage<CompleteDayNightDialFlip, SimpleTransaction>
			{

			}
		}

		public UITexture           texture;
		public TweenConfig         tweenDialConfig;
		public TweenConfig         tweenSpinConfig;
		public UIParticleSystemController   DayParticles;
		public UIParticleSystemController   NightParticles;
		public FMODAudioEvent      switchSundialSound;

		private float              _widthScale;
		private GoTweenChain       _appearAndSpinTweenChain;
		private GoTween            _hideTween;
		private MessageRegister    _messageRegister;
		private SimpleTransaction  _changePhaseTransaction;
		
		private void Awake()
		{
			_messageRegister = new MessageRegister();
			_messageRegister.Add<TurnManager.Message.PrepareToChangePhase, PhaseType, SimpleTransaction>
				(FlipDayNight);
			_messageRegister.Add<GameController.Message.GameplayTimeScaleChanged, float>(OnTimeScaleChanged);

			// Gives this texture its own material copy, so setting "_Rotation" here does not
			// change other objects that share the material.
			texture.material = new Material(texture.material);
		}

		private void OnTimeScaleChanged(float timeScale)
		{
			if (_appearAndSpinTweenChain != null)
				_appearAndSpinTweenChain.timeScale = timeScale;
		}
		
		private void OnDestroy()
		{
			_messageRegister.Clear();
			
			if (_appearAndSpinTweenChain != null)
				_appearAndSpinTweenChain.destroy();

			if (_hideTween != null)
				_hideTween.destroy();

			if (texture.drawCall != null)
				Go.killAllTweensWithTarget(texture.drawCall.dynamicMaterial);
		}
		
		private void Start()
		{
			Log.Assert(texture != null, "Please assign the day/night texture");

			// The width is captured before DelayedHide collapses it to zero;
			// MakeAppearAndSpinTweenChain widens the dial back to this value.
			_widthScale = transform.localScale.x;

			texture.material.SetFloat("_Rotation", Mathf.PI);

			// Shifted 10000 units along x for the first frame; DelayedHide moves it back after one
			// frame and collapses its width, so the dial starts hidden.
			transform.Translate(10000, 0, 0);
			StartCoroutine(DelayedHide());	
		}

		private System.Collections.IEnumerator DelayedHide()
		{
			yield return null;
			
			transform.Translate (-10000, 0, 0);
			transform.localScale = transform.localScale.WithX (0);
		}
		
		private void FlipDayNight(PhaseType phaseType, SimpleTransaction prepareToChangePhaseTransaction)
		{
			// Kept until the hide tween finishes, which is when the phase change is completed.
			_changePhaseTransaction = prepareToChangePhaseTransaction;
			if (_changePhaseTransaction != null)
			{
				_changePhaseTransaction.Accept();
			}
			if (phaseType == PhaseType.Day)
			{
				if(DayParticles != null)
				{
					DayParticles.Play();
				}
			}
			else
			{
				if(NightParticles != null) {
					NightParticles.Play();
				}
			}

			// Day spins from PI to 0 and night from 0 to PI, so each flip turns the dial half a
			// revolution.
			float startAngle  = phaseType == PhaseType.Day ? Mathf.PI : 0;
			float targetAngle = phaseType == PhaseType.Day ? 0 : Mathf.PI;

			// Stops any flip or hide still running, so a new phase change restarts the animation
			// instead of overlapping it.
			if (_appearAndSpinTweenChain != null)
				_appearAndSpinTweenChain.destroy();

			if (_hideTween != null)
				_hideTween.destroy();

			_appearAndSpinTweenChain = MakeAppearAndSpinTweenChain(startAngle, targetAngle);
			_appearAndSpinTweenChain.setOnCompleteHandler(OnAppearAndSpinTweenChainComplete);
			
			switchSundialSound.PlayOneShot(1.0f);

			_appearAndSpinTweenChain.play();
			// The current time scale is applied at start; later changes arrive through
			// OnTimeScaleChanged.
			_appearAndSpinTweenChain.timeScale = GameController.Instance.GameplayTimeScale;
		}

		private void OnAppearAndSpinTweenChainComplete(AbstractGoTween goTween)
		{
			_appearAndSpinTweenChain.destroy();
			_appearAndSpinTweenChain = null;
			
			// The body runs when a listener completes or accepts-and-completes the transaction. It
			// tweens the width to zero and then completes the stored phase-change transaction.
			var transaction = SimpleTransaction.Create(() =>
			{
				_hideTween = Go.to(transform, tweenSpinConfig.Duration, tweenSpinConfig.MakeGoTweenConfig()
					.scale(transform.localScale.WithX(0), false).onComplete(a =>
				{
					if (_changePhaseTransaction != null)
					{
						_changePhaseTransaction.Complete();
						_changePhaseTransaction = null;
					}
					_hideTween.destroy();
					_hideTween = null;
				}));
			});
			Message.CompleteDayNightDialFlip.Send(transaction);	
			// If no listener took the transaction, the hide runs immediately, so the phase change
			// is never left waiting.
			if (!transaction.Accepted)
				transaction.AcceptAndComplete();
		}
		
		private GoTweenChain MakeAppearAndSpinTweenChain(float startAngle, float targetAngle)
		{			
			GoTweenChain goTweenChain = new GoTweenChain();
			
			goTweenChain.append(new GoTween(transform, tweenSpinConfig.Duration, tweenSpinConfig.MakeGoTweenConfig().scale(transform.localScale.WithX(_widthScale), false)));
			
			// Without a dynamic material the chain only widens the dial and skips the spin.
			if (texture.drawCall != null && texture.drawCall.dynamicMaterial != null)
			{
				texture.drawCall.dynamicMaterial.SetFloat("_Rotation", startAngle);
				
				goTweenChain.append(new GoTween(texture.drawCall.dynamicMaterial, tweenDialConfig.Duration, tweenDialConfig.MakeGoTweenConfig().addTweenProperty(new MaterialFloatTweenProperty("_Rotation", targetAngle, false))));
			}
			
			return goTweenChain;
		}
	}
}
