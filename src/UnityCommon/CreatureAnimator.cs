/*
 * Drives a creature's Animator and root-motion transform. Move records a target and sets the bool
 * parameter named by its tag. The state carrying that tag calls OnMoveStateEnter, which tweens the
 * root transform toward the target, sends MoveStart, and clears the bool when the tween ends.
 * OnMoveStateExit then clears the tag and completes the transaction that Move accepted. The
 * asserts allow only one move in flight at a time.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;

namespace RaldeRa.UnityCommon
{
	public class CreatureAnimator : MonoBehaviour
	{
		public enum LookAtTarget
		{
			None,
			Forward,
			Back,
		}

		public RaldeRa.ArmelloEngine.Creature Creature			{ get; private set; }
		public Animator Animator										{ get; private set; }

		public Transform RootMotionTransform							{ get; private set; }

		private string _moveTag;
		private Vector3 _movePosition;
		private LookAtTarget _moveLookAt;
		private SimpleTransaction _moveOnCompleteTransaction;

		public static class Message
		{
			public class MoveStart : IMessage<MoveStart, CreatureAnimator, Vector3, float> { }
		}

		private void OnDestroy()
		{
			Go.killAllTweensWithTarget(RootMotionTransform);
		}

		/// <summary>
		/// The other methods use Animator or RootMotionTransform, so Init must run first.
		/// </summary>
		public void Init(Creature creature, Transform rootMotionNode, GameObject model)
		{
			Creature = creature;
			Animator = model.GetComponent<Animator>();

			RootMotionTransform = rootMotionNode;
			
			// If the idle state is currently running, choose a random place in the animation to start so all the
			// creature's aren't in perfect sink.
			if (!Animator.IsInTransition(0))
			{
				AnimatorStateInfo currentAnimatorState = Animator.GetCurrentAnimatorStateInfo(0);
				
				if (currentAnimatorState.IsTag("Idle"))
				{
					// This restarts the same idle state on layer 0 at a random normalized time
					// between 0 and 1.
					Animator.Play(currentAnimatorState.fullPathHash, 0,
					              Random.value);
				}
			}
		}
		
		public void SetBool(string paramName, bool value)
		{
			Animator.SetBool(paramName, value);
		}
		
		public void SetTrigger(string paramName)
		{
			Animator.SetTrigger(paramName);
		}
		
		public void SetFloat(string paramName, float value)
		{
			Animator.SetFloat(paramName, value);
		}
		
		public void Move(string tagName, Vector3 position, LookAtTarget lookAt = LookAtTarget.None, SimpleTransaction onCompleteTransaction = null)
		{
			// A second Move before OnMoveStateExit has cleared _moveTag trips this assert.
			Log.Assert(_moveTag == null);
			_moveTag = tagName;
			_movePosition = position;
			_moveLookAt = lookAt;
			_moveOnCompleteTransaction = onCompleteTransaction;
			
			if (_moveOnCompleteTransaction != null)
			{
				// Accept here is paired with Complete in OnMoveStateExit.
				_moveOnCompleteTransaction.Accept();
			}
			
			// The bool named by the tag is expected to lead the Animator into a state with the
			// same tag, and OnMoveStateEnter asserts this.
			this.SetBool(tagName, true);
			
			Log.Trace(LogTag.Animation, "[CreatureAnimator.Move] creature:{0} tagName:{1} position:{2} lookAt:{3}", Creature.AssetIdString, tagName, position, lookAt);
		}

		public void OnMoveStateEnter(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			Log.Assert(animator == Animator);
			Log.Assert(_moveTag != null && animatorStateInfo.IsTag(_moveTag));

			GoTweenConfig tweenConfig = new GoTweenConfig()
				.position(_movePosition, isLocalPosition: false)
				.onComplete(OnMoveTweenComplete);
			
			if (_moveLookAt != LookAtTarget.None)
			{
				tweenConfig.onUpdate(t => LookAt(_moveLookAt, _movePosition));
			}

			TileMeasurements tileMeasurements = MapController.GetTileSize();
			
			// Calculate how long we expect the animation to be so that we can figure out
			// how much we need to tween per second.
			
			float forwardAmount = tileMeasurements.Width;
			// The clip is taken to cover one tile width. For example, a width of 2 and a 1 s clip
			// at speed 1 give 2 units/s, so a 3-unit move would need 1.5 s and is capped to 1 s.
			float animationLength = animatorStateInfo.length / animator.speed;
			float tweenSpeed = forwardAmount / animationLength;
			float tweenDistance = Vector3.Distance(RootMotionTransform.position, _movePosition);
			float tweenTime = tweenDistance / tweenSpeed;

			tweenTime = Mathf.Min(animationLength, tweenTime);

			Log.Trace(LogTag.Animation, "[CreatureAnimator.OnMoveStateEnter] creature: {0} tagName:{1} position:{2} lookAt:{3} tweenTime:{4}", Creature != null ? Creature.AssetIdString : "null", _moveTag, _movePosition, _moveLookAt, tweenTime);

			GoTween tweener = null;
			// A near-zero distance skips the tween and completes the move directly below, so the
			// bool is still cleared.
			if (tweenTime > Mathf.Epsilon)
			{
				tweener = Go.to(RootMotionTransform, tweenTime, tweenConfig);
			}
			
			// The message carries animationLength, not the capped tweenTime.
			IMessage<Message.MoveStart, CreatureAnimator, Vector3, float>.Send(this, _movePosition, animationLength);

			if (tweener == null)
			{
				OnMoveTweenComplete(null);
			}
		}
		
		private void OnMoveTweenComplete(AbstractGoTween t)
		{
			Log.Trace(LogTag.Animation, "[CreatureAnimator.OnMoveStateEnter] tween completed: {0}", _moveTag);
			// Clearing the bool is what is expected to let the Animator leave the move state and
			// call OnMoveStateExit.
			Animator.SetBool(_moveTag, false);
		}
		
		public void OnMoveStateExit(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			Log.Trace(LogTag.Animation, "[CreatureAnimator.OnMoveStateExit] creature: {0} tagName:{1} position:{2} lookAt:{3}", Creature != null ? Creature.AssetIdString : "null", _moveTag, _movePosition, _moveLookAt);
			_moveTag = null;
			
			if (_moveOnCompleteTransaction != null)
			{
				// The transaction and tag are cleared before Complete, so any Move started from
				// inside Complete passes the assert and is not overwritten.
				SimpleTransaction moveOnCompleteTransaction = _moveOnCompleteTransaction;
				
				_moveOnCompleteTransaction = null;
				moveOnCompleteTransaction.Complete();
			}
		}

		public void LookAt(LookAtTarget lookAt, Vector3 targetPosition)
		{
			switch (lookAt)
			{
				case LookAtTarget.None:
				{
					break;
				}
					
				case LookAtTarget.Forward:
				{
					RootMotionTransform.LookAt(targetPosition);
					break;
				}
					
				case LookAtTarget.Back:
				{
					// The transform faces away from the target by looking along the vector from
					// the target to itself.
					RootMotionTransform.rotation = Quaternion.LookRotation(RootMotionTransform.position - targetPosition);
					break;
				}
			}
		}
	}
}
