using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Plays particles from the start time to the end time of the state, on the model's node
	/// named NodeName (the model's root when empty or not found).
	/// </summary>
	[System.Serializable]
	public class CreatureParticleAnimationEvent : CreatureAnimationEvent2
	{
		public ParticleSystemController Particles;
		public string NodeName = string.Empty;

		private ParticleSystemController _instance;

		public override void TriggerStart(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			if (creatureAnimator == null || Particles == null)
			{
				return;
			}

			StopInstance();
			_instance = ParticleSystemController.Create(Particles, FindNode(creatureAnimator.transform, NodeName));
			_instance.Play();
		}

		public override void TriggerEnd(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			StopInstance();
		}

		private void StopInstance()
		{
			if (_instance != null)
			{
				_instance.StopAndDestroy();
				_instance = null;
			}
		}

		private static Transform FindNode(Transform root, string nodeName)
		{
			if (!string.IsNullOrEmpty(nodeName))
			{
				foreach (Transform node in root.GetComponentsInChildren<Transform>())
				{
					if (node.name == nodeName)
					{
						return node;
					}
				}
			}
			return root;
		}
	}
}
