/*
 * Slides the object between an offset start position and the position it had in Awake: forwards
 * with Play and back with PlayBackwards, each calling an optional callback when done. Awake moves
 * the object to the start at once. The forward tween is created paused on first use.
 */
using System;
using UnityEngine;



namespace RaldeRa.ArmelloUnity
{
	public class Tweener : MonoBehaviour
	{
		public Vector3 StartPosition;
		public float Duration = 1;
		public GoEaseType EaseType;

		Vector3 _endPosition;
		GoTween _tween;

		void Awake()
		{
			_endPosition = transform.position;
			// StartPosition is an offset: an object at (0,0,0) with StartPosition (0,2,0) starts
			// at (0,2,0) and plays to (0,0,0).
			transform.position += StartPosition;
		}

		public void Reset ()
		{
			if (_tween != null)
			{
				_tween.destroy();
				_tween=null;
			}
		}

		public void Play (Action onComplete = null)
		{
			if (_tween == null)
			{
				CreateTween();
			}

			// If the forward tween has already completed, the callback fires at once instead of
			// the tween replaying.
			if (_tween.state == GoTweenState.Complete && !_tween.isReversed)
			{
				if (onComplete != null)
					onComplete();
			}
			else
			{
	            _tween.setOnCompleteHandler(
	                t => {
                        if (onComplete != null)
                            onComplete();
                    }
                );
				_tween.play();
			}
		}

		public void PlayBackwards (Action onComplete = null)
		{
			if (_tween == null)
			{
				CreateTween();
			}

			if (_tween.state == GoTweenState.Complete && _tween.isReversed)
			{
				Log.Trace(LogTag.Dice,"AlreadyComplete");
				if (onComplete != null)
					onComplete();
			}
			else
			{
				Log.Trace(LogTag.Dice,"PlayBackwards");
				// Going backwards starts a new fire-and-forget tween after killing every tween on
				// the transform, so the next Play builds a fresh paused tween from wherever the
				// object stands.
				Go.killAllTweensWithTarget(transform);
				_tween = null;

				var config =
					new GoTweenConfig().position(StartPosition + _endPosition).setEaseType(EaseType).onComplete(
						t =>
						{
							if (onComplete != null)
								onComplete();
						});
				Go.to(transform, Duration, config);
			}
		}

		public void Rewind()
		{
			if (_tween != null)
			{
				if (_tween.isReversed)
				{
					_tween.reverse();
				}
				_tween.rewind(true);
			}
		}

		void CreateTween()
		{
			Log.Assert(_tween==null);

			var config =
				new GoTweenConfig().position(_endPosition).setEaseType(EaseType).startPaused();
			_tween = Go.to(transform, Duration, config);
		}

		void OnDrawGizmosSelected()
		{
			Gizmos.color = Color.magenta;

			Vector3 pos = _tween == null ? transform.position : _endPosition;

			Gizmos.DrawLine(transform.position + StartPosition, pos);
			Gizmos.DrawWireCube(transform.position + StartPosition,
				GetComponent<Renderer>() ? GetComponent<Renderer>().bounds.size :
				GetComponent<Collider>() ? GetComponent<Collider>().bounds.size : Vector3.one);
		}
	}
}
