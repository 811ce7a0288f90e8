/*
 * Base for UI states that start at the frontend's bottom fly position when the Frontend scene is
 * loaded, so they can fly in from there.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public abstract class UIState : BaseState
	{
		public bool StartOffscreenInFrontend = true;

		protected void Awake()
		{
			if(Application.loadedLevelName == "Frontend" && StartOffscreenInFrontend)
			{
				transform.localPosition = FrontendManager.Instance.FlyBotPos;
			}
		}
	}
}
