/*
 * Provides one lazily created MonoBehaviour per type. Reading Instance, or Awake on any copy,
 * first takes an object of type T already in the scene, or else instantiates the single prefab of
 * that type under Resources Singletons, and then runs the init hook. Bootstrapping code can treat
 * every singleton alike through TryBootstrap and the bootstrap flags on the base class. Static
 * fields belong to each closed generic type, so each T keeps its own instance, prefab and flags.
 */
using RaldeRa.Common;
using System.Collections;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public abstract class MonoBehaviourSingletonBase : MonoBehaviour
    {
        protected abstract void Awake();
        protected abstract void OnDestroy();

        public abstract IEnumerable TryBootstrap();
        public abstract bool ShouldBootstrap { get; }
        public abstract bool ShouldAutoBootstrap { get; }

        [SerializeField]
        private bool _destroyOnLevelLoad = true;
        public bool DestroyOnLevelLoad { get { return _destroyOnLevelLoad; } }

        public virtual void DestroySingletonInstance() { }
    }

    public abstract class MonoBehaviourSingleton<T> : MonoBehaviourSingletonBase where T : MonoBehaviour
    {
        private static T _prefab;
        private static T _instance;
		public static T Instance
		{
			get
			{
				GenerateSingletonInstance();
				return _instance;
			}
		}
        public static bool HasInstance { get { return (_instance != null); } }

        public override bool ShouldBootstrap { get { return true; } }
        public override bool ShouldAutoBootstrap { get { return false; } }

        /// <summary>
        /// While Instantiate runs, the clone's Awake calls back into generation before _instance is
        /// assigned; a nonzero count makes that nested call do nothing.
        /// </summary>
        private static int _instantiateRefCount = 0; // This is required to avoid infinite loops
        public sealed override IEnumerable TryBootstrap()
        {
            // Returns null when an instance already exists or bootstrap is disabled, so callers
            // must check before iterating.
            if ((_instance == null) &&
                (ShouldBootstrap))
            {
                return GenerateSingletonInstanceCoroutine();
            }
            return null;
        }

		public static void GenerateSingletonInstance()
		{
			if (_instance != null) { return; }
			
            // Runs the coroutine to its end in one call, so anything the init coroutine yields is
            // skipped rather than waited on.
            IEnumerator itr = GenerateSingletonInstanceCoroutine().GetEnumerator();
            while(itr.MoveNext());
		}

        public static IEnumerable GenerateSingletonInstanceCoroutine()
		{
			if ((_instance == null) && (_instantiateRefCount == 0))
			{
				// An active object of type T already in the scene is used before any prefab.
				_instance = (T)FindObjectOfType(typeof(T));
				if (_instance == null)
				{
                    T[] singletons = Resources.LoadAll<T>("Singletons/");
                    // Exactly one match is required; zero or several prefabs leave _instance null
                    // and lead to the error below.
                    if (singletons.Length == 1)
					{
                        _prefab = singletons[0];
                        string instanceName = _prefab.name;
                        _instantiateRefCount++;
						_instance = (T)GameObject.Instantiate(_prefab);
						_instantiateRefCount--;
                        // Appends the current scene name, e.g. a prefab named Audio loaded in
                        // scene Menu becomes "Audio [Menu]".
                        _instance.name = instanceName + " [" + Application.loadedLevelName + "]";
                    }
					else
					{
                        _prefab = null;
					}
				}
                else
                {
                    _prefab = null;
                }

                // In the case where _instance is still null, there was some sort of problem
                // If a singleton is really missing, the assumption is that the context was not setup correctly for it to load
				if (_instance == null)
				{
					Debug.LogError("An _instance of " + typeof(T) + " is needed in the scene, but there is none.");
				}
				else
				{
                    MonoBehaviourSingleton<T> singleton = _instance as MonoBehaviourSingleton<T>;

                    if (!singleton.DestroyOnLevelLoad)
                    {
                        DontDestroyOnLoad(singleton);
                    }

                    // Passes on whatever the subclass init coroutine yields, so a caller that runs
                    // this as a real coroutine waits on each step.
                    foreach (var itr in singleton.InitSingletonInstanceCoroutine())
                    {
                        yield return itr;
                    }

                    bool singletonIsInPrefab = (_prefab == _instance);
                    bool singletonIsInScene = singleton.enabled && singleton.gameObject.activeInHierarchy;
                    Log.Assert(singletonIsInPrefab || _awoken || singletonIsInScene, "OnDestroy won't be called for MonoBehaviour's which have had their Awake called");
				}
			}
		}

        public void InitSingletonInstanceCoroutineBlocking()
        {
            foreach (var itr in InitSingletonInstanceCoroutine())
            {
                AsyncOperation operation = itr as AsyncOperation;
                if (operation != null)
                {
                    // Reading the asset completes a load request at once; other operations only
                    // progress between frames and cannot be awaited from here.
                    ResourceRequest resourceRequest = operation as ResourceRequest;
                    AssetBundleRequest bundleRequest = operation as AssetBundleRequest;
                    Object loaded = (resourceRequest != null) ? resourceRequest.asset
                        : (bundleRequest != null) ? bundleRequest.asset : null;
                }
            }
        }

        /// <summary>
        /// The default runs InitSingletonInstance once and yields nothing; overrides can yield to
        /// spread setup over several frames.
        /// </summary>
        public virtual IEnumerable InitSingletonInstanceCoroutine() { InitSingletonInstance(); yield break; }
		public virtual void InitSingletonInstance() { }

        /// <summary>
        /// Shared by all objects of type T; set when any of them awakes and cleared only when the
        /// registered instance is destroyed.
        /// </summary>
        private static bool _awoken = false;
        protected sealed override void Awake()
        {
            _awoken = true;
            GenerateSingletonInstance();
        }

        protected sealed override void OnDestroy()
        {
            DestroySingletonInstance();

            // A duplicate that is destroyed still runs the hook above but leaves the registered
            // instance and the flag unchanged.
            if (_instance == this)
            {
                _instance = null;
                _awoken = false;
            }
        }
    }
}
