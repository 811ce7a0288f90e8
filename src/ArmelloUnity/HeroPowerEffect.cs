/*
 * Holds the visual setup of a hero power: a particle prefab, the name of the child it plays under,
 * and an optional child path that is shown only while the effect plays. InitCreatureModel hides
 * that node on a new model. PlayEffect shows it and plays the effect; for a non-looping effect, it
 * hides the node again once the effect is destroyed.
 */
using System;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class HeroPowerEffect
	{
		public GameObject EffectPrefab;
		public string EffectParentName;
		public string EffectActiveNodeTransformPath;
		
		public HeroPowerEffect()
		{
			
		}

		public HeroPowerEffect(HeroPowerEffect other)
		{
			// Copies references, so both instances share the same prefab object.
			EffectPrefab = other.EffectPrefab;
			EffectParentName = other.EffectParentName;
			EffectActiveNodeTransformPath = other.EffectActiveNodeTransformPath;
		}

		public void InitCreatureModel(GameObject creatureObject)
		{
			if(!string.IsNullOrEmpty(EffectActiveNodeTransformPath))
			{
				var effectTransform = creatureObject.transform.FindChild(EffectActiveNodeTransformPath);
				effectTransform.gameObject.SetActive(false);
			}
		}

		public ParticleSystemController PlayEffect(GameObject creatureObject, bool loop = false)
		{
			ParticleSystemController particleSystemController = null;

			if (EffectPrefab != null)
			{
				Action<ParticleSystemController> destroyCallback = null;
				if(!string.IsNullOrEmpty(EffectActiveNodeTransformPath))
				{
					Transform node = creatureObject.transform.FindChild(EffectActiveNodeTransformPath);
					node.gameObject.SetActive(true);
					destroyCallback = (psc) =>
					{
						node.gameObject.SetActive(false);
					};
				}

				particleSystemController = ParticleSystemController.Create(EffectPrefab, creatureObject.transform.FindChild(EffectParentName));
				particleSystemController.Play();
				
				// Looping effects are left for the caller to stop, so the node cannot be hidden
				// here and only a warning is logged.
				if (!loop)
				{
					particleSystemController.DestroyWhenDone(destroyCallback);
				}
				else if (destroyCallback != null)
				{
					Log.Warn("HeroPowerEffect - unhandled combination (effect activate/deactive node and looping effect - cannot deactivate node in callback because particle effect is set to loop)");
				}
			}

			return particleSystemController;
		}
	}

}
