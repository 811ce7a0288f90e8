/*
 * Awake records the main camera's culling mask when a main camera exists. OnPanelsOpened hides
 * this menu and disables and resets the dice.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class DiceRollMenuDoneState : BaseState
	{
		public int MainCamCullingMask { get; private set; }

		protected void Awake()
		{
			if (Camera.main != null)
			{
				MainCamCullingMask = Camera.main.cullingMask;
			}
		}

		public void OnPanelsOpened()
		{
			gameObject.HideMenu();
			DiceController.Instance.DisableAndReset();
		}
	}
}
