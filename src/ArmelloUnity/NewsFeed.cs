/*
 * Shows a loading animation until the NewsFeedManager singleton stops loading, then places the
 * manager's news prefab under this object unless loading failed.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class NewsFeed : MonoBehaviour 
    {
        public UISpriteAnimation LoadingAnimation;

        void Awake()
        {
            StartCoroutine( InstantiateNewsWhenReady() );
        }

        private IEnumerator InstantiateNewsWhenReady()
        {
            LoadingAnimation.gameObject.SetActive( true );
        
            // Polls once per frame; any state other than Loading ends the wait.
            while( MonoBehaviourSingleton<NewsFeedManager>.Instance.LoadState == NewsFeedLoadState.Loading)
            {
                yield return null;
            }  
            LoadingAnimation.gameObject.SetActive( false );
            if( MonoBehaviourSingleton<NewsFeedManager>.Instance.LoadState == NewsFeedLoadState.Failed )
                yield break;
        
            GameObject inst = Instantiate( MonoBehaviourSingleton<NewsFeedManager>.Instance.NewsFeedPrefab );
            // Passing false keeps the prefab's local layout instead of its world position.
            inst.transform.SetParent(transform, false);
        }
    }
}
