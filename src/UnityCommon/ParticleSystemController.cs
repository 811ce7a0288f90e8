/*
 * Drives every ParticleSystem under this object, inactive ones included, as one effect. It caches
 * the systems on first use, plays an audio one-shot when playback starts and can follow the
 * gameplay time scale sent by GameController messages. Stop and the When-Done helpers turn off
 * emission or looping, then a coroutine polls IsAlive every frame and runs the callback, usually
 * destroying the object. The static Create overloads instantiate a prefab under a parent, copy the
 * parent's layer and apply a local transform.
 */
using System;
using System.Collections;
using RaldeRa.Common;
using RaldeRa.ArmelloUnity;
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections.Generic;

using Message = RaldeRa.ArmelloUnity.GameController.Message;

namespace RaldeRa.UnityCommon
{
	public class ParticleSystemController: MonoBehaviour
	{
		/// <summary>
		/// Keeps values serialized under the earlier field name.
		/// </summary>
		[FormerlySerializedAs("PlayOnAwake")]
		public bool PlayOnStart;

		/// <summary>
		/// Speed the remaining particles play at after Stop turns emission off.
		/// </summary>
		public float StopPlaybackSpeed = 1;

		public bool UseGameplayTimeScale;

		public FMODAudioEvent AudioEvent = new FMODAudioEvent();

		private ParticleSystem[] _systems;

		private MessageRegister _messageRegister;

		/// <summary>
		/// Caches on first call, so it also works when called before Awake; systems added as
		/// children later are not picked up.
		/// </summary>
		protected ParticleSystem[] GetSystems()
		{
			if (_systems == null)
			{
				_systems = GetComponentsInChildren<ParticleSystem>(true);
			}
			return _systems;
		}

		protected void Awake()
		{
			_systems = GetComponentsInChildren<ParticleSystem>(true);
			_messageRegister = new MessageRegister();

			// The subscription is decided once in Awake; turning the flag on later does not
			// subscribe.
			if (UseGameplayTimeScale)
			{
				_messageRegister.Add<Message.GameplayTimeScaleChanged, float>(OnGameplayTimeScaleChanged);
			}
		}

		private void OnGameplayTimeScaleChanged(float timeScale)
		{
			// The flag is checked again, so turning it off after Awake stops further speed
			// changes.
			if (UseGameplayTimeScale)
			{
				foreach (ParticleSystem system in GetSystems())
				{
					system.playbackSpeed = timeScale;
				}
			}
		}

		protected void Start()
		{
			if (PlayOnStart)
			{
				Play();
			}
		}

		protected void OnDestroy()
		{
			_messageRegister.Clear();
		}

		/// <summary>
		/// Editor reset: child systems stop playing by themselves, so only this controller starts
		/// them.
		/// </summary>
		private void Reset()
		{
			foreach (ParticleSystem system in GetComponentsInChildren<ParticleSystem>(true))
			{
				system.playOnAwake = false;
			}
		}

		public int ParticleCount
		{
			get
			{
				int particleCount = 0;

				foreach (ParticleSystem system in GetSystems())
				{
					particleCount += system.particleCount;
				}

				return particleCount;
			}
		}

		public bool IsAlive
		{
			get
			{
				foreach (ParticleSystem system in GetSystems())
				{
					// An emitting system counts while IsAlive is true; with emission off, only
					// while particles remain. This lets the wait after Stop end when the last
					// particle dies.
					if ((system.enableEmission && system.IsAlive()) ||
					    (!system.enableEmission && system.particleCount > 0))
					{
						return true;
					}
				}

				return false;
			}
		}

		public bool IsPlaying
		{
			get
			{
				foreach (ParticleSystem system in GetSystems())
				{
					if (system.isPlaying)
					{
						return true;
					}
				}

				return false;
			}
		}

		public void Play()
		{
			// The sound plays once per call, not once per child system.
			AudioEvent.PlayOneShot();

			foreach (ParticleSystem system in GetSystems())
			{
				// Restarts each system from time zero, so a replay does not carry on from an
				// earlier run.
				system.Simulate(0);
				system.enableEmission = true;
				system.Play();

				if (UseGameplayTimeScale)
				{
					// Applies the current scale immediately, because the message only arrives when
					// the scale changes.
					system.playbackSpeed = GameController.Instance.GameplayTimeScale;
				}
			}
		}

		public void SetEmissionEnabled(bool emissionEnabled)
		{
			foreach (ParticleSystem system in GetSystems())
			{
				system.enableEmission = emissionEnabled;
			}
		}

		public void Pause()
		{
			foreach (ParticleSystem system in GetSystems())
			{
				system.Pause();
			}
		}

		// Play, wait for system(s) to be done, and then destroy game object
		public void PlayOnceAndDestroy(Action<ParticleSystemController> onDone = null)
		{
			Play();
			DestroyWhenDone(onDone);
		}

		public void DestroyWhenDone(Action<ParticleSystemController> onDone = null)
		{
			if (onDone == null)
			{
				DoWhenDone((p) =>
				{
					Destroy(p.gameObject);
				});
			}
			else
			{
				DoWhenDone((p) =>
				{
					// The callback runs before the GameObject is destroyed, while the controller
					// can still be used.
					onDone(this);
					Destroy(p.gameObject);
				});
			}
		}

		// A callable that can be called when done.
		public void DoWhenDone(Action<ParticleSystemController> onDone)
		{
			// Turn off looping of all our systems
			foreach (ParticleSystem system in GetSystems())
			{
				system.loop = false;
			}

			// Without the looping change above, looping systems would stay alive and this wait
			// would never finish.
			StartCoroutine(WaitForNotAliveCoroutine(onDone));
		}

		public void StopAndDestroy(Action<ParticleSystemController> onStop = null)
		{
			Stop((p) => { if (onStop != null) { onStop(this); } Destroy(p.gameObject); });
		}

		public void Stop(Action<ParticleSystemController> onStop = null)
		{
			foreach (ParticleSystem system in GetSystems())
			{
				// Particles already emitted keep living at StopPlaybackSpeed; without a callback
				// nothing waits for them.
				system.enableEmission = false;
				system.playbackSpeed = StopPlaybackSpeed;
			}

			if (onStop != null)
			{
				StartCoroutine(WaitForNotAliveCoroutine(onStop));
			}
		}

		public void Stop(float delay, Action<ParticleSystemController> onStop = null)
		{
			// The delayed stop runs on this object's coroutine, so it is dropped if the object is
			// destroyed or deactivated first.
			StartCoroutine(WaitForSecondsCoroutine((p) => { Stop(onStop); }, delay));
		}

		/// <summary>
		/// Removes the particles at once and starts no wait or callback.
		/// </summary>
		public void StopAndClear()
		{
			foreach (ParticleSystem system in GetSystems())
			{
				system.Stop();
				system.Clear();
			}
		}

		public void SetRenderingEnabled(bool enabled)
		{
			foreach (ParticleSystem system in GetSystems())
			{
				system.GetComponent<Renderer>().enabled = enabled;
			}
		}

		private IEnumerator WaitForSecondsCoroutine(Action<ParticleSystemController> onStop, float delay)
		{
			yield return new WaitForSeconds(delay);
			onStop(this);
		}

		private IEnumerator WaitForNotAliveCoroutine(Action<ParticleSystemController> onStop)
		{
			// Polls once per frame until every system is done.
			while (IsAlive)
			{
				yield return null;
			}
			onStop(this);
		}

		//------------------------------------------------------------------------------
		// Static methods

		public static ParticleSystemController Create(ParticleSystemController prefab, Transform parent,
				Vector3 localPosition, Quaternion localRotation, Vector3 localScale)
		{
			// A null prefab returns null instead of throwing, and every overload passes that null
			// on.
			if (prefab == null)
			{
				return null;
			}

			ParticleSystemController instance = UnityEngine.Object.Instantiate(prefab) as ParticleSystemController;
			// The parent is set before the local values below, so they are relative to the new
			// parent.
			instance.transform.parent = parent;

			if(parent != null)
			{
				NGUITools.SetLayer(instance.gameObject, parent.gameObject.layer);
			}

			instance.transform.localPosition = localPosition;
			instance.transform.localRotation = localRotation;
			instance.transform.localScale = localScale;

			return instance;
		}

		public static ParticleSystemController Create(ParticleSystemController prefab, Transform parent)
		{
			if (prefab == null)
			{
				return null;
			}
			// Reuses the prefab's own local position, rotation and scale.
			return Create(prefab, parent, prefab.transform.localPosition, prefab.transform.localRotation, prefab.transform.localScale);
		}

		public static ParticleSystemController Create(ParticleSystemController prefab)
		{
			return Create(prefab, null);
		}

		public ParticleSystemController Create(Transform parent, Vector3 localPosition, Quaternion localRotation, Vector3 localScale)
		{
			return Create(this, parent, localPosition, localRotation, localScale);
		}

		public ParticleSystemController Create(Transform parent)
		{
			return Create(this, parent);
		}

		public ParticleSystemController Create()
		{
			return Create(this);
		}

		/// <summary>
		/// Adds a controller when the instantiated object has none, so any particle GameObject can
		/// be driven this way.
		/// </summary>
		public static ParticleSystemController Create(GameObject go, Transform parent = null)
		{
			if (go == null)
			{
				return null;
			}

			var instantiatedGo = (GameObject) UnityEngine.Object.Instantiate(go);
			var controller = instantiatedGo.GetComponent<ParticleSystemController>();
			if (controller == null)
			{
				controller = instantiatedGo.AddComponent<ParticleSystemController>();
			}

			controller.transform.parent = parent;

			if (parent != null)
			{
				NGUITools.SetLayer(controller.gameObject, parent.gameObject.layer);
			}

			controller.transform.localPosition = go.transform.localPosition;
			controller.transform.localRotation = go.transform.localRotation;
			controller.transform.localScale = go.transform.localScale;

			return controller;
		}
	}
}
