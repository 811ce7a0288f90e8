/*
 * Makes a ParticleSystem respect its transform's scale and Z rotation during rendering. Just
 * before each camera renders, OnWillRenderObject multiplies particle sizes by the largest lossy
 * scale axis and subtracts the Z rotation; OnRenderObject undoes both for the same camera
 * afterwards. The particle array and camera are shared between the two callbacks, so they must run
 * as a pair.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[ExecuteInEditMode]
	internal class ParticleScaling: MonoBehaviour
	{
		private ParticleSystem _particleSystem;
		private ParticleSystemRenderer _particleRenderer;

		/// <summary>
		/// When set, the scale goes to the material as a _Scaling matrix and particle sizes stay
		/// unchanged.
		/// </summary>
		public bool NonUniformScaling;

		// Use this for initialization
		void Awake()
		{
			_particleSystem = GetComponent<ParticleSystem>();
			_particleRenderer = _particleSystem.GetComponent<ParticleSystemRenderer>();
		}

		private Camera _renderedCamera;
		private ParticleSystem.Particle[] _particles;
		private float _zRotation;
		private float _maxScale;

		private void OnWillRenderObject()
		{
			if(!_particleRenderer.enabled)
			{
				return;
			}

			_renderedCamera = Camera.current;

			Quaternion localQuaternion = transform.rotation;
			// Zeroing X and Y and renormalising leaves only the rotation about Z, read back as an
			// Euler angle.
			localQuaternion.x = localQuaternion.y = 0;
			NormalizeQuaternion(ref localQuaternion);
			_zRotation = localQuaternion.eulerAngles.z;

			_particles = new ParticleSystem.Particle[_particleSystem.particleCount];
			int c =_particleSystem.GetParticles(_particles);

			if(NonUniformScaling)
			{
				Material material = Application.isPlaying ? _particleRenderer.material : _particleRenderer.sharedMaterial;

				Matrix4x4 localToCameraMatrix = _renderedCamera.worldToCameraMatrix *
				                                Matrix4x4.TRS(transform.position, Quaternion.identity, Vector3.one) *
				                                Matrix4x4.TRS(Vector3.zero, Quaternion.identity, transform.lossyScale) *
				                                Matrix4x4.TRS(-transform.position, Quaternion.identity, Vector3.one) *
				                                _renderedCamera.cameraToWorldMatrix;

                material.SetMatrix("_Scaling", localToCameraMatrix);

				// With a factor of 1, the shader matrix alone scales the particles, and
				// OnRenderObject's division by this value changes nothing.
				_maxScale = 1;
			}
			else
			{
				var scale =  transform.lossyScale;

				// Uses the largest axis; for a lossy scale of (2, 1, 3), a size of 0.5 renders at
				// 1.5 and is restored to 0.5 after rendering.
				_maxScale = Mathf.Max(scale.x, scale.y, scale.z);
			}

			for(int i = 0; i<c; i++)
			{
				_particles[i].rotation -= _zRotation;
				_particles[i].size *= _maxScale;
			}

			_particleSystem.SetParticles(_particles, c);
		}

		private void OnRenderObject()
		{
			// Only the camera that applied the scaling may undo it; otherwise sizes would be
			// divided without having been multiplied.
			if(!_particleRenderer.enabled || Camera.current != _renderedCamera)
			{
				return;
			}

			float scaleFactor = 1/_maxScale;
			var c = _particles.Length;

			for (int i = 0; i < c; i++)
			{
				_particles[i].rotation += _zRotation;
				_particles[i].size *= scaleFactor;
			}

			_particleSystem.SetParticles(_particles, c);
		}
		            
		private void NormalizeQuaternion(ref Quaternion q) 
		{
			float sum = 0;
			for (int i = 0; i < 4; ++i)
			{
				sum += q[i] * q[i];
			}

			float magnitudeInverse = 1 / Mathf.Sqrt(sum);

			for (int i = 0; i < 4; ++i)
			{
				q[i] *= magnitudeInverse;
			}
		}

		/// <summary>
		/// Sets the local scale to the inverse of the parent's lossy scale, so for a parent scaled
		/// (2, 2, 4) the local scale becomes (0.5, 0.5, 0.25).
		/// </summary>
		public void Reset()
		{
			if(transform.parent != null)
			{
				var parentScale = transform.parent.lossyScale;
				transform.localScale = new Vector3(1 / parentScale.x, 1 / parentScale.y, 1 / parentScale.z);
			}
			else
			{
				transform.localScale = Vector3.one;
			}
		}
	}
}
