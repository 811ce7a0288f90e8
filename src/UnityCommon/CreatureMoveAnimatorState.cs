using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// The animator state of a creature's move (walk, evade, retreat): its entry starts the move tween of the
	/// creature's CreatureAnimator and its exit completes the move.
	/// </summary>
	public class CreatureMoveAnimatorState : StateMachineBehaviour
	{
		public override void OnStateEnter(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			animator.GetComponentInParent<CreatureAnimator>().OnMoveStateEnter(animator, animatorStateInfo, layerIndex);
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			animator.GetComponentInParent<CreatureAnimator>().OnMoveStateExit(animator, animatorStateInfo, layerIndex);
		}
	}
}
