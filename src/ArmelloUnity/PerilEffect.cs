using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Encapsulates the Peril related visual FX
    /// </summary>
    public class PerilEffect : MonoBehaviour
    {
		/// <summary>
		/// A particle particle system to use for skull smashes
		/// </summary>
		public ParticleSystem SkullSmashParticles;

		/// <summary>
		/// Played once per smash at full volume.
		/// </summary>
		[SerializeField]
		private FMODAudioEvent _skullSmashAudio;

		/// <summary>
		/// The maximum rotation in either direction for a skull smash particle
		/// </summary>
		public float MaxSmashRotation = 20f;

		void Start()
		{
			// Particles only come from SkullSmash, so the system is stopped to keep it from
			// emitting on its own.
			Log.Assert( SkullSmashParticles != null );
			SkullSmashParticles.Stop();
		}

		/// <summary>
		/// Emits a particle at the given location and rotation
		/// </summary>
		/// <param name="pos">Position to use for the particle</param>
		public void SkullSmash( Vector3 pos )
		{
			//trigger the particle
			SkullSmashParticles.Emit( 1 );

			//update its position and rotation
			UpdateParticles( UnityEngine.Random.Range( -MaxSmashRotation, MaxSmashRotation ), pos );

			//trigger audio
			_skullSmashAudio.PlayOneShot( 1f );
		}

		/// <summary>
		/// Assumes the newest particle is last in the array; with several live particles another
		/// one could be moved instead.
		/// </summary>
		void UpdateParticles( float rotation, Vector3 pos )
		{
			//get all of the particles
			ParticleSystem.Particle[] particles = new ParticleSystem.Particle[SkullSmashParticles.particleCount];
			// Sized to the current particle count, so every live particle is read and written back
			// unchanged apart from the last.
			SkullSmashParticles.GetParticles( particles );

			//lets get the particle we just emited
			//it should be the last particle in the array
			Log.Assert( particles.Length >= 1 );
			ParticleSystem.Particle particle = particles[particles.Length-1];

			//update the position and rotation
			particle.rotation = rotation;
			// Position is set directly, so it is read in the particle system's simulation space.
			particle.position = pos;
			particles[particles.Length-1] = particle;

			//set the value
			SkullSmashParticles.SetParticles( particles, particles.Length );
		}
    }
}
