/*
 * Keeps a ring of particle effects spinning around a hero on the vertical axis, following the
 * hero's horizontal position at its own height. The ring is rebuilt from scratch whenever the
 * count changes. It is destroyed while hidden and recreated from the stored count when shown
 * again.
 */
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class HeroRotatingParticles : MonoBehaviour
	{
		public ParticleSystemController EffectPrefab;
		public float RotationDegreesPerSecond;
		public float DistanceFromHero;

		private HeroController _heroController;
		private List<ParticleSystemController> _activeEffects;
		private int _activeParticleCount;
		private bool _visible;
		
		private void Awake()
		{
			_activeEffects = new List<ParticleSystemController>();
			_visible = true;
		}

		public void Init(HeroController heroController)
		{
			_heroController = heroController;
		}

		private void Update()
		{
			transform.position = _heroController.transform.position.WithY(transform.position.y);
			transform.Rotate(0, RotationDegreesPerSecond * Time.deltaTime, 0);
		}

		public void ClearParticles()
		{
			foreach(var activeEffect in _activeEffects)
			{
				Destroy(activeEffect.gameObject);
			}
			
			_activeEffects.Clear();
		}

		public void SetParticleCount(int count)
		{
			_activeParticleCount = count;
			ClearParticles();

			// While hidden only the count is kept; SetVisibility builds the ring when it is shown
			// again.
			if (_visible)
			{
				CreateParticles();
			}
		}

		public void SetVisibility(bool visible)
		{
			bool previousVisibility = _visible;
			_visible = visible;

			// Acts only on a change of visibility, so repeated calls with the same value do
			// nothing.
			if (previousVisibility && !_visible)
			{
				//should destroy particles
				ClearParticles();
			}
			else if (!previousVisibility && _visible)
			{
				//visible, create the particles
				CreateParticles();
			}
		}

		private void CreateParticles()
		{
			// Spaces effects evenly. A count of 4 gives angles of 0, 90, 180 and 270 degrees,
			// placing them at (0, d), (d, 0), (0, -d) and (-d, 0) in x and z; a count of 0 creates
			// none.
			float radianDegree = (Mathf.PI*2) / _activeParticleCount;

			for (int i = 0; i < _activeParticleCount; ++i)
			{
				float radian = radianDegree * i;

				float xPos = Mathf.Sin(radian) * DistanceFromHero;
				float zPos = Mathf.Cos(radian) * DistanceFromHero;

				ParticleSystemController particleController = Instantiate(EffectPrefab);
				particleController.transform.parent = gameObject.transform;
				particleController.transform.localPosition = new Vector3(xPos, 0.0f, zPos);
				particleController.Play();
				
				_activeEffects.Add(particleController);
			}
		}
	}
}
