/*
 * Loads the scene at the next build index: at once in Awake when Delay is zero or less, otherwise
 * after Delay seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	internal class UILoadNextLevel : MonoBehaviour
	{
		public float	Delay;

		public UILoadNextLevel()
		{
		}

		public void Awake()
		{
			if (Delay <= 0.0f)
			{
				Load();
			}
			else
			{
				StartCoroutine(LoadCoroutine());
			}
		}

		private IEnumerator LoadCoroutine()
		{
			yield return new WaitForSeconds(Delay);

			Load();
		}

		private void OnClick()
		{
			// A click cancels the pending delayed load so that the level is not loaded a second
			// time.
			StopAllCoroutines();
			Load();
		}

		private void Load()
		{
			MonoBehaviourSingleton<App>.Instance.LoadLevel(Application.loadedLevel + 1);
		}
	}
}
