using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// The animator state of a creature's death: on entry, OnDeathAnimation is sent with
	/// the creature's CreatureAnimator up the model's hierarchy (the creature's animation controller fades it
	/// out and completes the death).
	/// </summary>
	public class CreatureDeathAnimatorState : StateMachineBehaviour
	{
		public override void OnStateEnter(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			CreatureAnimator creatureAnimator = animator.GetComponentInParent<CreatureAnimator>();
			for (Transform node = animator.transform; node != null; node = node.parent)
			{
				node.gameObject.SendMessage("OnDeathAnimation", creatureAnimator, SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
