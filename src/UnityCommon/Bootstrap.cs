/*
 * A scene component that starts singletons when the scene loads. Awake marks loading, makes sure
 * the Log singleton exists, renames the object after the scene and starts a coroutine. The
 * coroutine bootstraps the serialized singletons first, in list order and skipping nulls. It then
 * bootstraps every singleton under Resources/Singletons that has ShouldAutoBootstrap set, and
 * finally clears IsLoading. Each bootstrapper either runs across frames or is drained in one go,
 * depending on AsyncLoad. The Add, Get and Remove helpers edit the serialized list by exact type.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using RaldeRa.Common;

namespace RaldeRa.UnityCommon
{
	public class Bootstrap : MonoBehaviour
	{
		/// <summary>
		/// Determines if load is asynchronous or synchronous.  Asynchronous load is useful for faster load times and
		/// other asynchronous loading (like GUIAtlas to UITexture swaps) but can also create exceptions.  It should be
		/// in general, however, be the default.
		/// </summary>
		public static bool AsyncLoad { get; private set; }
		
		/// <summary>
		/// True until the bootstrap is entirely completed, false otherwise.
		/// </summary>
		public static bool IsLoading { get; private set; }

		[SerializeField]
		private List<MonoBehaviourSingletonBase> _singletons = new List<MonoBehaviourSingletonBase>();
		
		public List<MonoBehaviourSingletonBase> Singletons { get { return _singletons; } }
		
		void Awake()
		{
			IsLoading = true;

			// The Log singleton is generated before any bootstrap step runs.
			MonoBehaviourSingleton<Log>.GenerateSingletonInstance();

			name = "Bootstrap [" + Application.loadedLevelName + "]";
			
			StartCoroutine(BootstrapCoroutine());
		}
		
		IEnumerator BootstrapCoroutine()
		{
			// Only the scene named "Splash Screen", in play mode, spreads loading over frames;
			// every other scene drains each bootstrapper without yielding.
			AsyncLoad = Application.isPlaying && Application.loadedLevelName == "Splash Screen";
			
			// The priority stays High for the whole bootstrap and goes back to Normal once it
			// ends.
			Application.backgroundLoadingPriority = ThreadPriority.High;
			
			foreach (MonoBehaviourSingletonBase singleton in _singletons)
			{
				if (singleton != null)
				{
					foreach (var e in BootstrapEnumerable(singleton))
					{
						yield return e;
					}
				}
			}
			
			// This pass runs after the serialized list, so the listed singletons bootstrap first.
			MonoBehaviourSingletonBase[] allSingletons = Resources.LoadAll<MonoBehaviourSingletonBase>("Singletons");
			
			foreach (MonoBehaviourSingletonBase singleton in allSingletons)
			{
				if (singleton.ShouldAutoBootstrap)
				{				
					foreach (var e in BootstrapEnumerable(singleton))
					{
						yield return e;
					}
				}
			}
			
			Application.backgroundLoadingPriority = ThreadPriority.Normal;
			
			IsLoading = false;
		}
		
		private IEnumerable BootstrapEnumerable(MonoBehaviourSingletonBase singleton)
		{
			// A null result means there is nothing to run, and no start or end log is written.
			IEnumerable bootstrapper = singleton.TryBootstrap();
			
			if (bootstrapper != null)
			{
				Debug.Log("[BOOTSTRAP] Start: " + singleton.GetType());
				
				float startLoadTime = Time.realtimeSinceStartup;
				
				if (AsyncLoad)
				{
					foreach (object e in bootstrapper)
					{
						yield return e;
					}
				}
				else
				{
					IEnumerator e = bootstrapper.GetEnumerator();
					
					// This runs the steps to the end within the current frame, and drops any
					// values they yield.
					while (e.MoveNext()) {}
				}
				
				// The duration uses realtimeSinceStartup, so time scale and pause do not affect
				// it.
				Debug.Log("[BOOTSTRAP] End: " + singleton.GetType() + ", Duration: " + (Time.realtimeSinceStartup - startLoadTime) + "s");
			}
		}
		
		public MonoBehaviourSingletonBase AddSingleton(System.Type type)
		{
			// This succeeds only when exactly one asset of the type is found; zero or several
			// assets both log an error and return null.
			Object[] singletons = Resources.LoadAll("Singletons/", type);
			
			if (singletons.Length == 1)
			{
				MonoBehaviourSingletonBase singleton = singletons[0] as MonoBehaviourSingletonBase;
				
				_singletons.Add(singleton);
				return singleton;
			}
			else
			{
				Log.Error("Could not find singleton of type: {0}", type.Name);
			}
			
			return null;
		}
		
		public MonoBehaviourSingletonBase GetSingleton(System.Type type)
		{
			foreach (MonoBehaviourSingletonBase singleton in _singletons)
			{
				// Only the exact runtime type matches, so a subclass of the requested type is not
				// returned.
				if (singleton != null && singleton.GetType() == type)
				{
					return singleton;
				}
			}
			
			return null;
		}
		
		public void RemoveSingleton(System.Type type)
		{
			MonoBehaviourSingletonBase singleton = GetSingleton(type);
			
			if (singleton != null)
			{
				_singletons.Remove(singleton);
			}
		}
		
		public T AddSingleton<T>() where T : MonoBehaviourSingletonBase
		{
			// The asset is looked up by the type's short name, so it must be named after the
			// class; a missing asset returns null and leaves the list unchanged.
			T singleton = Resources.Load<T>("Singletons/" + typeof(T).Name);
			
			if (singleton != null)
			{
				_singletons.Add(singleton);
			}
			
			return singleton;
		}
		
		public T GetSingleton<T>() where T : MonoBehaviourSingletonBase
		{
			foreach (MonoBehaviourSingletonBase singleton in _singletons)
			{
				if (singleton != null && singleton.GetType() == typeof(T))
				{
					return singleton as T;
				}
			}
			
			return null;
		}
		
		public void RemoveSingleton<T>() where T : MonoBehaviourSingletonBase
		{
			T singleton = GetSingleton<T>();
			
			if (singleton != null)
			{
				_singletons.Remove(singleton);
			}
		}
	}
}
