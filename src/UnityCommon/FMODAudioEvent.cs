/*
 * Serializable reference to an FMOD Studio event, named either by an FMOD asset or by a custom
 * path. The event description is looked up from the studio system the first time it is needed. The
 * Play overloads attach a new FMODAudioSource to a transform and start it, and that component is
 * destroyed when playback ends or is stopped.
 */
using System.IO;
using UnityEngine;

namespace RaldeRa.UnityCommon 
{
	[System.Serializable]
	public class FMODAudioEvent
	{
		private const string kEmptyEventPath = "event:/";

		public FMODAsset Asset;
		private FMOD.Studio.EventDescription _eventDescription;
		/// <summary>
		/// A path of "event:/" counts as no event, and IsValid fails for it.
		/// </summary>
		public string CustomPath = kEmptyEventPath;

		public FMODAudioEvent()
		{
		}

		public FMODAudioEvent(FMODAudioEvent other)
		{
			// The cached description is not copied; the copy looks it up again on first use.
			Asset = other.Asset;
			CustomPath = other.CustomPath;
		}

		public bool IsValid
		{
			get { return EventPath != kEmptyEventPath && EventDescription != null; }
		}

		public FMOD.Studio.EventDescription EventDescription
		{
			get 
			{
				if (_eventDescription == null)
				{
					// Only a non-null lookup is kept, so a path that fails to resolve is looked up
					// again on every access.
					_eventDescription = FMOD_StudioSystem.instance.GetEventDescription(EventPath);
				}
				
				return _eventDescription; 
			}
		}

		public string Name
		{
			get { return Path.GetFileName(Asset == null ? CustomPath : Asset.path); }
		}

		public bool IsOneShot
		{
			get	
			{
				bool value;
				ERRCHECK(EventDescription.isOneshot(out value));
				return value;
			}
		}
		
		public bool Is3D
		{
			get	
			{
				bool value;
				ERRCHECK(EventDescription.is3D(out value));
				return value;
			}
		}

		public float Length
		{
			get
			{
				int value = 0;
				ERRCHECK(EventDescription.getLength(out value));
				// FMOD reports the length in milliseconds, so 2500 becomes 2.5 seconds.
				return value * 0.001f;
			}
		}

		public string EventPath 
		{
			get { return Asset == null ? CustomPath : Asset.id; }
		}

		public void PlayOneShot(float volume = 1f, string parameterName = null, float parameterValue = 0f) 
		{
			FMODAudioSource.PlayOneShot(this, volume, parameterName, parameterValue);
		}

		public FMODAudioSource CreateSource(Transform transform)
		{
			if(!IsValid)
			{
				return null;
			}

			FMODAudioSource source = transform.gameObject.AddComponent<FMODAudioSource>();
			source.Audio = this;
			return source;
		}

		public FMODAudioSource Play(Transform transform, float volume = 1f)
		{
			FMODAudioSource source = CreateSource(transform);
			if (source != null)
			{
				Play(source, volume); 
			}
			return source;
		}

		public void Play(FMODAudioSource audioSource, float volume = 1f)
		{
			if (audioSource == null)
				return;

			// Give the source the current audio.
			audioSource.Audio = this;

			// Setting Audio has already stopped whatever the source was playing, even if this
			// event turns out to be invalid. On completion the source component destroys itself.
			if (!IsValid)
				return;

			// Create an FMOD event instance.
			audioSource.Play(volume, () => Object.Destroy(audioSource));
		}

		public FMODAudioSource Play(float volume = 1f)
		{
			FMOD_Listener listener = Find.SceneObject<FMOD_Listener>();
			return Play(listener.transform, volume);
		}
		
		private bool ERRCHECK(FMOD.RESULT result)
		{
			return FMOD.Studio.UnityUtil.ERRCHECK(result);
		}
	}
}
