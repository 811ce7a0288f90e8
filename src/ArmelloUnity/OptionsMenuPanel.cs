/*
 * Slides a graphics/audio or controls options sub-panel in and out. PresentOptionsPanel activates
 * the chosen sub-panel, hooks the back button and, in the frontend scene, flies the panel in. The
 * controller back button works only after OnFlyInEnd has run. CloseOptionsPanel flies the panel
 * out, and OnFlyOutEnd then fires OnClosePanelComplete. Outside the frontend scene the panel sits
 * at the origin and nothing animates.
 */
using System;
using UnityEngine;

using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class OptionsMenuPanel : MonoBehaviour
	{
		public enum OptionsPanelType
		{
			None = 0,

			GraphicsAudioOptions,
			ControlsOptions
		}

		public UIButton BackButton;

		public GameObject GraphicsAudioPanel;
		public GameObject ControlsPanel;

		public Action OnClosePanelComplete;

		bool _isFrontend;
		bool _isVisible;
		OptionsPanelType _openPanelType;

		void Awake()
		{
			this._isVisible = false;

			this._openPanelType = OptionsPanelType.None;
			// Fixed once by scene name: in the frontend the panel starts off-screen at
			// FlyRightPos, elsewhere at the origin.
			this._isFrontend = Application.loadedLevelName == "Frontend";
			this.transform.localPosition = this._isFrontend ? MonoBehaviourSingleton<FrontendManager>.Instance.FlyRightPos : Vector3.zero;
		}

		void Update()
		{
			// Controller Back acts only once fly-in has finished, because _isVisible is set by
			// OnFlyInEnd.
			if (this._isVisible && 
				MonoBehaviourSingleton<InputController>.Instance.IsController && 
				MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.WasReleased)
			{
				this.CloseOptionsPanel(null);
			}
		}

		public void PresentOptionsPanel(OptionsPanelType openPanelType)
		{
			// None would leave both sub-panels inactive.
			Log.Assert(openPanelType != OptionsPanelType.None);

			UIEventListener.Get(this.BackButton.gameObject).onClick += this.CloseOptionsPanel;

			this.GraphicsAudioPanel.SetActive(openPanelType == OptionsPanelType.GraphicsAudioOptions);
			this.ControlsPanel.SetActive(openPanelType == OptionsPanelType.ControlsOptions);


			this._openPanelType = openPanelType;

			if (this._isFrontend)
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(this.transform);
			}
			else
			{
			}
		}

		public void CloseOptionsPanel(GameObject go)
		{
			// Closing before any panel has been presented does nothing.
			if (this._openPanelType == OptionsPanelType.None)
			{
				return;
			}

			// Cleared at once so that Update cannot trigger a second close during fly-out.
			this._isVisible = false;

			UIEventListener.Get(this.BackButton.gameObject).onClick -= this.CloseOptionsPanel;

			if (this._isFrontend)
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(this.transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyRightPos);
			}
			else
			{
			}
		}

		public void OnFlyInEnd()
		{
			this._isVisible = true;
		}

		public void OnFlyOutEnd()
		{
			if (this.OnClosePanelComplete != null)
			{
				this.OnClosePanelComplete();
			}
		}

		/// <summary>
		/// Maps a panel type to its sub-panel. None gives null.
		/// </summary>
		GameObject PanelForType(OptionsPanelType type)
		{
			switch(type)
			{
				case OptionsPanelType.GraphicsAudioOptions:
				{
					return this.GraphicsAudioPanel;
				}
				case OptionsPanelType.ControlsOptions:
				{
					return this.ControlsPanel;
				}
			}

			return null;
		}
	}
}
