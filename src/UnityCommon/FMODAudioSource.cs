/*
 * Component that owns at most one FMOD Studio event instance at a time and drives it from Unity.
 * Play stops any current instance, starts the new one and runs a coroutine. Each frame that
 * coroutine moves 3D events to the GameObject and pushes the shared global parameters, then calls
 * Stop once playback ends. Stop releases the instance and runs the completion handler given to
 * Play. Static PlayOneShot starts events without any component and leaves their lifetime to FMOD
 * after release.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.Serialization;

namespace RaldeRa.UnityCommon 
{
	public class FMODAudioSource : MonoBehaviour
	{
		public FMODAudioEvent Audio
		{
			get { return _audio; }
			set { Stop(); _audio = value; }
		}

		/// <summary>
		/// Shared by all sources. Values are pushed into each playing instance every frame and into
		/// one-shots once at start. Names the event lacks are skipped.
		/// </summary>
		private static Dictionary<string, float> _globalParameters = new Dictionary<string, float>();
		
		public static void SetGlobalParameter(string name, float value)
		{
			_globalParameters[name] = value;
		}
		
		public static float GetGlobalParameter(string name)
		{
			float value;
			// A name that was never set reads as 0.
			_globalParameters.TryGetValue(name, out value);
			return value;
		}
		
		public bool PlayOnAwake;

		[SerializeField]
		private FMODAudioEvent _audio;
		
		private FMOD.Studio.EventInstance _instance;

		/// <summary>
		/// Set at quit so that OnDestroy skips Stop during shutdown.
		/// </summary>
		private bool _applicationIsQuitting;
		private System.Action _playOnCompleteHandler;
		private IEnumerator _waitForCompletionCoroutine;
		
		public float Volume
		{
			get
			{
				float value;
				if (_instance != null && ERRCHECK(_instance.getVolume(out value))) 
				{
					return value;
				}

				return 0f;
			}

			set
			{
				if (_instance != null)
				{
					ERRCHECK(_instance.setVolume(value));
				}
			}
		}

		public bool IsPlaying {
			get {
				if (_instance == null)
					return false;

				FMOD.Studio.PLAYBACK_STATE state;
				// STARTING counts as playing, so an instance that has just started is not treated
				// as finished.
				return ERRCHECK(_instance.getPlaybackState(out state)) &&
					(state == FMOD.Studio.PLAYBACK_STATE.STARTING ||
					 state == FMOD.Studio.PLAYBACK_STATE.PLAYING ||
					 state == FMOD.Studio.PLAYBACK_STATE.SUSTAINING);
			}
		}

		private void Awake()
		{
			if (PlayOnAwake && Audio != null)
			{
				Play();
			}
		}

		private void OnApplicationQuit()
		{
			_applicationIsQuitting = true;
		}

		private void OnDestroy()
		{
			// Only when we are not playing, because some Unity function after this could use the running event.
			if(!_applicationIsQuitting)
			{
				Stop();
			}
		}

		/// <summary>
		/// Creates an FMOD event. Need to start and release this event yourself
		/// </summary>
		public FMOD.Studio.EventInstance CreateInstance()
		{
			return CreateInstance(Audio);
		}

		public static void PlayOneShot(FMODAudioEvent audio, float volume = 1f, string parameterName = null, float parameterValue = 0f)
		{
			PlayOneShot(audio, volume, Vector3.zero, parameterName, parameterValue);
		}
		
		public static void PlayOneShot(FMODAudioEvent audio, float volume, Vector3 position, string parameterName = null, float parameterValue = 0f)
		{
			FMOD.Studio.EventInstance instance = CreateInstance(audio);
			if (instance != null)
			{
				Log.Trace(LogTag.Audio, "Play One Shot: {0}", audio.Name);
				FMOD.Studio.ParameterInstance parameter;
				if(!string.IsNullOrEmpty(parameterName) && instance.getParameter(parameterName, out parameter) == FMOD.RESULT.OK)
				{
					parameter.setValue(parameterValue); 
				}
				
				SetGlobalParameters(instance);
				
				FMOD.Studio.ATTRIBUTES_3D attributes = FMOD.Studio.UnityUtil.to3DAttributes(position);
				ERRCHECK(instance.set3DAttributes(attributes));
				ERRCHECK(instance.setVolume(volume));
				ERRCHECK(instance.start());
				// Releasing right after start hands the instance to FMOD, which frees it when it
				// ends; nothing here keeps a handle to it.
				ERRCHECK(instance.release());
			}
		}

		public void Play(float volume = 1f, System.Action onCompleteHandler = null)
		{
			FMOD.Studio.EventInstance instance = CreateInstance();
			if (instance != null && instance.isValid())
			{
				Play(instance, volume, onCompleteHandler);
			}
			else
			{
				Log.Trace(LogTag.Audio, "Could not create FMOD event instance");
			}
		}

		public void Play(FMOD.Studio.EventInstance instance, float volume = 1f, System.Action onCompleteHandler = null)
		{
			if (Audio == null)
			{
				Log.Trace(LogTag.Audio, "No audio set for source");
				return;
			}
			Log.Trace(LogTag.Audio, "Play: {0}", Audio.Name);
			// Stopping first releases any previous instance and fires the previous completion
			// handler before the new handler replaces it.
			Stop();
			
			_playOnCompleteHandler = onCompleteHandler;
			_instance = instance;
			if (_instance != null) 
			{
				ERRCHECK(_instance.setVolume(volume));	
				ERRCHECK(_instance.start());	
				
				_waitForCompletionCoroutine = WaitForCompletion();
				StartCoroutine(_waitForCompletionCoroutine);
			}
			else 
			{
				Debug.LogError("Could not find audio event");
			}		
		}

		public void Stop()
		{
			if (_instance != null) 
			{
				Log.Trace(LogTag.Audio, "Stop: {0}", Audio.Name);
				
				StopAllCoroutines();
				ERRCHECK(_instance.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT));
				ERRCHECK(_instance.release());

				// Clearing the instance before calling the handler makes re-entry harmless: a
				// handler that destroys this component triggers OnDestroy, whose Stop then finds
				// nothing to stop.
				_instance = null;

				if(_playOnCompleteHandler != null)
				{
					_playOnCompleteHandler();
				}
			}
		}

		public void FadeOut(float duration, System.Action onCompleteHandler = null)
		{
			if (_instance != null) 
			{
				if (duration <= 0f)
				{
					Stop();
				}
				else
				{
					// Each frame lowers the volume by a share of the starting volume. For example,
					// 1.0 over 0.5 seconds drops 2 per second and takes about half a second. Stop
					// then fires Play's handler first and this handler after it.
					StartCoroutine(FadeOutCoroutine(duration, onCompleteHandler));
				}
			}
		}
		
		private IEnumerator FadeOutCoroutine(float duration, System.Action onCompleteHandler)
		{
			float startingVolume = Volume;
			while (IsPlaying && Volume > 0f) 
			{
				Volume -= Time.deltaTime * startingVolume/duration;
				yield return null;
			}
			
			Stop();

			if (onCompleteHandler != null)
			{
				onCompleteHandler();
			}
		}
		
		private IEnumerator WaitForCompletion()
		{
			Log.Assert(IsPlaying);

			while (IsPlaying) 
			{
				// 3D events follow the GameObject's position every frame while they play.
				if (Audio.Is3D)
				{
					FMOD.Studio.ATTRIBUTES_3D attributes = FMOD.Studio.UnityUtil.to3DAttributes(gameObject);
					ERRCHECK(_instance.set3DAttributes(attributes));
				}

				SetGlobalParameters(_instance);
				yield return null;
			}

			Stop();
		}

		private static bool ERRCHECK(FMOD.RESULT result)
		{
			return FMOD.Studio.UnityUtil.ERRCHECK(result);
		}
		
		private static FMOD.Studio.EventInstance CreateInstance(FMODAudioEvent audio)
		{
			// Returns null when there is no audio or when its path or description is invalid.
			if(audio == null || !audio.IsValid)
			{
				return null;
			}

			return FMOD_StudioSystem.instance.GetEvent(audio.EventDescription);
		}

		private static void SetGlobalParameters(FMOD.Studio.EventInstance instance)
		{
			foreach (KeyValuePair<string, float> pair in _globalParameters)
			{
				FMOD.Studio.ParameterInstance parameter;
				if(instance.getParameter(pair.Key, out parameter) == FMOD.RESULT.OK)
				{
					parameter.setValue(pair.Value);
				}
			}
		}
	}

}
