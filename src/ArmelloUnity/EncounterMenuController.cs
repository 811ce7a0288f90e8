/*
 * Generic singleton base for encounter panels. It moves between world and encounter views by
 * tweening BackgroundPanel's clip region between a 1×1 square and a BackgroundEaseScale square,
 * masked by a generic or king texture. Transitioning in turns off world rendering and camera
 * input, either at once when snapping or when the grow tween ends. Transitioning out re-enables
 * world rendering first and then shrinks the region. When it ends, it hides the dice, restores
 * camera input if this controller disabled it and turns off encounter rendering. It can also
 * return the local player UI to the world layer. Subclasses hook the start of easing in and the
 * end of easing out.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// An intermediary between the knight game panels rendered in the encounter rendering context.
	/// </summary>
	public class EncounterMenuController<T> : MonoBehaviourSingleton<T> where T: MonoBehaviourSingleton<T>
	{
		#region Fields
		
		public float BackgroundEaseDuration = 0.75f;

		public Texture2D GenericBackgroundMaskTexture;
		public Texture2D KingBackgroundMaskTexture;
		public UIPanel BackgroundPanel;
		public GoEaseType BackgroundEaseInType;
		public GoEaseType BackgroundEaseOutType;
		
		public float BackgroundEaseScale = 8000f;

		/// <summary>
		/// Set in InitSingletonInstance from BackgroundEaseScale; with the default 8000 it is (0,
		/// 0, 8000, 8000).
		/// </summary>
		private Vector4 _maxPanelSize;
		private readonly Vector4 _minPanelSize = new Vector4(0, 0, 1, 1);
		/// <summary>
		/// Records whether this controller turned camera input off, so TransitionBackgroundOut
		/// re-enables only what it disabled.
		/// </summary>
		private bool _cameraInputDisabled;
		protected bool ForceWatch;

		protected UILocalPlayerHandController UILocalPlayerHandController { get; private set; }
		protected UILocalPlayerCreatureStats UiLocalPlayerCreatureStats { get; private set; }
		
		#endregion

		#region Public

		public override void InitSingletonInstance()
		{
			_maxPanelSize = new Vector4(0, 0, BackgroundEaseScale, BackgroundEaseScale);
			
			UILocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
			UiLocalPlayerCreatureStats = Find.SceneObject<UILocalPlayerCreatureStats>();
		}

		protected void Start()
		{
			gameObject.HideMenu();
		}
		
		protected void TransitionBackgroundIn(bool switchToEncounter = true, bool snap = false, bool showKingBackgroundMaskTexture = false)
		{
			NGUITools.SetActive(BackgroundPanel.gameObject, true);

			BackgroundPanel.clipTexture = showKingBackgroundMaskTexture ? KingBackgroundMaskTexture : GenericBackgroundMaskTexture;

			OnEaseBackgroundInStarted();

			// Snapping jumps straight to full size and applies the encounter switch immediately,
			// without a tween.
			if (snap)
			{
				BackgroundPanel.baseClipRegion = _maxPanelSize;

				if (switchToEncounter)
				{
					CameraManager.Instance.WorldRenderingEnabled = false;
					_cameraInputDisabled = true;
					PlayerInput.Instance.SetCameraInputEnabled(false);
				}
			}
			else
			{
				// The region restarts from the minimum each time. World rendering stays on until
				// the tween completes, so the world shows around the growing region.
				BackgroundPanel.baseClipRegion = _minPanelSize;
				var tween = new GoTweenConfig();
				tween.setEaseType(BackgroundEaseInType);
				tween.vector4Prop("baseClipRegion", _maxPanelSize);
				tween.onComplete(t =>
				{
					if (switchToEncounter)
					{
						CameraManager.Instance.WorldRenderingEnabled = false;
						_cameraInputDisabled = true;
						PlayerInput.Instance.SetCameraInputEnabled(false);
					}
				});
				Go.to(BackgroundPanel, BackgroundEaseDuration, tween);
			}
		}

		protected void TransitionBackgroundOut(bool resetLocalPlayerUILayer = false)
		{
			var tween = new GoTweenConfig();
			// World rendering is switched back on before the shrink starts, so the world is
			// visible as the region contracts.
			CameraManager.Instance.WorldRenderingEnabled = true;
				
			tween.setEaseType(BackgroundEaseOutType);
			tween.vector4Prop("baseClipRegion", _minPanelSize);
			tween.onComplete(t =>
			{
				DiceController.Instance.DiceVisible = false;

				if (_cameraInputDisabled)
				{
					PlayerInput.Instance.SetCameraInputEnabled(true);					
				}
				// Cleared whether or not input was restored, so a later transition starts from a
				// clean state.
				_cameraInputDisabled = false;

				CameraManager.Instance.EncounterRenderingEnabled = false;
				Log.Trace(LogTag.GameplayVisualization, "EncounterMenuController.TransitionBackgroundOut triggered - encounter render: {0} world render: {1}", CameraManager.Instance.EncounterRenderingEnabled, CameraManager.Instance.WorldRenderingEnabled);
				
				if (resetLocalPlayerUILayer)
				{
					UILocalPlayerHandController.CardLayer = CardLayer.World;	
					NGUITools.SetLayer(UiLocalPlayerCreatureStats.gameObject, Layer.WorldOnlyUI);	
				}

				OnEaseBackgroundOutFinished();
			});
				
			Go.to(BackgroundPanel, BackgroundEaseDuration, tween);
		}

		/// <summary>
		/// Hook for subclasses, called last in the shrink tween's completion; empty by default.
		/// </summary>
		protected virtual void OnEaseBackgroundOutFinished()
		{
		}

		/// <summary>
		/// Hook for subclasses, called before the snap or grow tween starts; empty by default.
		/// </summary>
		protected virtual void OnEaseBackgroundInStarted()
		{
		}
		
		#endregion			
	}
}
