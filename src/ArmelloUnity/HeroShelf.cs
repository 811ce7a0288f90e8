/*
 * Slides a hero shelf horizontally between a closed position, taken from where it sits at Start,
 * and an open position ShelfOpenWidth units to its left. Open and Close run Go tweens and kill any
 * earlier tween on the shelf. A SimpleTransaction passed to Open is completed when its tween
 * finishes or when a later Open or Close supersedes it. On a screen resize both positions are
 * recomputed after the frame, and the show and hide TweenPosition components are re-aimed relative
 * to the closed position.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class HeroShelf : MonoBehaviour
	{
		/// <summary>
		/// The show tween slides in from this far right of the closed position and the hide tween
		/// slides out to it.
		/// </summary>
		private static float TWEEN_OFFSET_DISTANCE = 60f; // in 1280x768 coords

		public RaldeRa.UnityCommon.TweenConfig DismissTweenConfig;
		public RaldeRa.UnityCommon.TweenConfig OpenTweenConfig;
		public float ShelfOpenWidth = 780f; // in 1280x768 coords

		private Vector3 _openPosition;
		private Vector3 _disabledPosition;
		private SimpleTransaction _pendingOpenTransaction;

		/// <summary>
		/// Set at once when Open or Close is called, not when the tween ends.
		/// </summary>
		public bool Opened { get; private set; }

		void OnDestroy()
		{
			Go.killAllTweensWithTarget(transform);
			// Unsubscribing stops the static resize event from calling into a destroyed shelf.
			UICamera.onScreenResize -= ScreenSizeChanged;
		}

		void Awake()
		{
			UICamera.onScreenResize += ScreenSizeChanged;
		}

		protected void Start()
		{
			CalculateOpeningAndClosingPositions();
			RecalculateTweenPositions();
		}

		public void Open(HeroShelfOpenDistance od, SimpleTransaction openFinishTransaction)
		{
			// The transaction is accepted before the tween starts and is completed when the tween
			// finishes, or at once when a later Open or Close kills the tween.
			openFinishTransaction.Accept();
			CompletePendingOpen();
			_pendingOpenTransaction = openFinishTransaction;
			Go.killAllTweensWithTarget(transform);
			var config = OpenTweenConfig.MakeGoTweenConfig();
			config.localPosition(_openPosition);
			config.onComplete((t) =>
			{
				_pendingOpenTransaction = null;
				openFinishTransaction.Complete();
			});
			Go.to(transform, OpenTweenConfig.Duration, config);

			Opened = true;
		}
		
		private void CompletePendingOpen()
		{
			// The field is cleared before Complete runs, so the same transaction is never
			// completed twice here.
			var pending = _pendingOpenTransaction;
			_pendingOpenTransaction = null;
			if (pending != null)
			{
				pending.Complete();
			}
		}

		public void Close( Action onComplete = null)
		{
			CompletePendingOpen();
			Go.killAllTweensWithTarget(transform);
			Opened = false;
			GoTweenConfig config = DismissTweenConfig.MakeGoTweenConfig();
			config.localPosition(_disabledPosition);
			// onComplete is attached only to this tween; if a later Open or Close kills it, the
			// callback does not run.
			if(onComplete != null)
			{
				config.onComplete( (t) => 
				{
					onComplete();
				});
			}
			Go.to(transform, DismissTweenConfig.Duration, config );
		}

		public void ScreenSizeChanged()
		{
			StartCoroutine(RecalculateShelfOffsets());
		}

		IEnumerator RecalculateShelfOffsets()
		{
			// Waiting until the end of the frame lets the parent's layout settle before positions
			// are read.
			yield return new WaitForEndOfFrame(); // wait for our parent's NGUIMatchAspect to recompute the new width/height
			if (Opened)
			{
				// Moves an open shelf back by ShelfOpenWidth so the current position again gives
				// the closed position; from open x = -780 with closed x = 0 it returns to 0.
				transform.localPosition += _disabledPosition - _openPosition;
			}
			CalculateOpeningAndClosingPositions();
			if (Opened)
			{
				// An open shelf snaps to the new open position with no tween.
				transform.localPosition = _openPosition;
			}
		}

		void CalculateOpeningAndClosingPositions()
		{
			// The closed position is taken from where the shelf is now, so RecalculateShelfOffsets
			// first moves an open shelf back by its open width.
			_disabledPosition = transform.localPosition;
			_openPosition = _disabledPosition;
			_openPosition.x -= ShelfOpenWidth;

			RecalculateTweenPositions();
		}

		void RecalculateTweenPositions()
		{
			var tweens = GetComponents<TweenPosition>();
	
			foreach(var tween in tweens)
			{
				// Only tweens in the controller's show or hide groups are changed; any other
				// TweenPosition is left as is.
				if(tween.tweenGroup == MonoBehaviourSingleton<HeroShelfController>.Instance.ShowHideTween.showTweenGroup)
				{
					tween.to = _disabledPosition;
					tween.from = _disabledPosition + Vector3.right * TWEEN_OFFSET_DISTANCE;
				} 
				else if(tween.tweenGroup == MonoBehaviourSingleton<HeroShelfController>.Instance.ShowHideTween.hideTweenGroup)
				{
					tween.from = _disabledPosition;
					tween.to = _disabledPosition + Vector3.right * TWEEN_OFFSET_DISTANCE;
				}
			}


		}
	}
}
