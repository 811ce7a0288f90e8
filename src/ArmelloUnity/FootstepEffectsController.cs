using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Sits on a creature's foot: each time the foot comes down to within the trigger radius of
	/// the creature's root height, the footstep sound plays at Volume and the footstep particles
	/// burst where the foot landed. A silent (zero volume) creature leaves no footsteps.
	/// </summary>
	public class FootstepEffectsController : MonoBehaviour
	{
		public float Volume = 1f;

		private CreatureController _creatureController;
		private FMODAudioEvent _audio;
		private float _triggerRadius;
		private ParticleSystemController _particles;
		private bool _grounded = true;

		public void Init(CreatureController creatureController, FMODAudioEvent audio, float triggerRadius, ParticleSystemController particles)
		{
			_creatureController = creatureController;
			_audio = audio;
			_triggerRadius = triggerRadius;
			_particles = particles;
			_grounded = IsGrounded();
		}

		private void LateUpdate()
		{
			if (_creatureController == null)
			{
				return;
			}

			bool grounded = IsGrounded();
			if (grounded && !_grounded)
			{
				Step();
			}
			_grounded = grounded;
		}

		private bool IsGrounded()
		{
			return transform.position.y - _creatureController.transform.position.y <= _triggerRadius;
		}

		private void Step()
		{
			if (Volume <= 0f)
			{
				return;
			}

			if (_audio != null)
			{
				_audio.Play(transform, Volume);
			}

			if (_particles != null)
			{
				ParticleSystemController particles = ParticleSystemController.Create(_particles);
				particles.transform.position = transform.position;
				particles.PlayOnceAndDestroy();
			}
		}
	}
}
