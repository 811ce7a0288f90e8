/*
 * Steers particles toward the target Transform. Each frame, every velocity is blended toward the
 * target direction, with a weight that rises as a particle gets closer.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	internal class ParticleAttractor: MonoBehaviour
	{
		public Transform Transform;
		public float Speed = 5.0f;

		private ParticleSystem _particleSystem;

		private void Awake()
		{
			_particleSystem = GetComponent<ParticleSystem>();
		}

		private void Update()
		{
			ParticleSystem.Particle[] array = new ParticleSystem.Particle[_particleSystem.particleCount];
			_particleSystem.GetParticles(array);

			float disTotal = Vector3.Distance(transform.position, Transform.position);
				
			for (int i = 0, length = _particleSystem.particleCount; i < length; i++)
			{
				Vector3 p = transform.TransformPoint(array[i].position);
				Vector3 dir = Transform.position - p;
				float dis = dir.magnitude;
				// A particle halfway to the target gets weight 0.5 × deltaTime; one farther than
				// the emitter gets a negative weight, which Lerp clamps to 0.
				float disClamped = 1 - (dis / disTotal);
				dir.Normalize();
				// Converts the world-space direction back into this transform's local space, the
				// same space the particle positions are read from.
				dir = transform.InverseTransformVector(dir);
				array[i].velocity = Vector3.Lerp(array[i].velocity, dir * Speed, disClamped * Time.deltaTime);
			}

			_particleSystem.SetParticles(array, array.Length);
		}
	}
}
