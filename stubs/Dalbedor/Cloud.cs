// Stand-in for the Dalbedor cloud system's base classes (CloudBase, Cloud<,,>, ParticleData<,,>,
// CS_CreatorData): they hold the values the game sets; no particles are drawn.
using System;
using UnityEngine;

namespace Dalbedor.CloudSystem
{
	public abstract class CloudBase : MonoBehaviour
	{
		[SerializeField] float _scale = 1f;

		public float Scale
		{
			get { return _scale; }
			set { _scale = value; SetParticleSystemHasChanged(); }
		}

		/// <summary>True after a change that the particle system has not taken into account yet.</summary>
		public bool ParticleSystemHasChanged { get; private set; }

		public void SetParticleSystemHasChanged()
		{
			ParticleSystemHasChanged = true;
		}
	}

	public abstract class Cloud<TCloud, TParticleData, TCreatorData> : CloudBase
	{
		[SerializeField] float _fading;

		/// <summary>0 is fully shown, 1 fully faded out.</summary>
		public float Fading
		{
			get { return _fading; }
			set { _fading = Mathf.Clamp01(value); }
		}

		/// <summary>The light the cloud is shaded from.</summary>
		public Transform Sun { get; set; }
	}

	[Serializable]
	public class ParticleData<TCloud, TParticleData, TCreatorData>
	{
	}

	[Serializable]
	public class CS_CreatorData
	{
	}
}
