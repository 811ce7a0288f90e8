using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The cameras of the match scene and the two rendering switches: the world (the map camera)
	/// and the encounter view (combat and perils, drawn by the encounter cameras). A camera left
	/// unset in the scene is found by its owner or its layer.
	/// </summary>
	public class CameraManager : MonoBehaviourSingleton<CameraManager>
	{
		public class Message
		{
			public class EncounterRenderingActiveChanged : IMessage<EncounterRenderingActiveChanged, bool> { }
		}

		[SerializeField] private Camera _mapCamera;
		[SerializeField] private Camera _mainUICamera;
		[SerializeField] private Camera _overlayUICamera;
		[SerializeField] private Camera[] _encounterCameras = new Camera[0];

		private bool _worldRenderingEnabled = true;
		private bool _encounterRenderingEnabled;

		public MapCameraController MapCameraController
		{
			get { return MonoBehaviourSingleton<MapCameraController>.Instance; }
		}

		public Camera MapCamera
		{
			get
			{
				if (_mapCamera == null && MapCameraController != null)
				{
					_mapCamera = MapCameraController.GetComponentInChildren<Camera>();
				}
				return _mapCamera;
			}
		}

		public Camera MainUICamera
		{
			get
			{
				if (_mainUICamera == null)
				{
					_mainUICamera = NGUITools.FindCameraForLayer(Layer.GameUI);
				}
				return _mainUICamera;
			}
		}

		public Camera OverlayUICamera
		{
			get
			{
				if (_overlayUICamera == null)
				{
					_overlayUICamera = NGUITools.FindCameraForLayer(Layer.OverlayUI);
				}
				return _overlayUICamera;
			}
		}

		/// <summary>
		/// Whether the map camera draws the board.
		/// </summary>
		public bool WorldRenderingEnabled
		{
			get { return _worldRenderingEnabled; }
			set
			{
				_worldRenderingEnabled = value;
				if (MapCamera != null)
				{
					MapCamera.enabled = value;
				}
			}
		}

		/// <summary>
		/// Whether the encounter view is drawn; listeners hear of each change.
		/// </summary>
		public bool EncounterRenderingEnabled
		{
			get { return _encounterRenderingEnabled; }
			set
			{
				bool changed = _encounterRenderingEnabled != value;
				_encounterRenderingEnabled = value;
				foreach (Camera encounterCamera in _encounterCameras)
				{
					if (encounterCamera != null)
					{
						encounterCamera.enabled = value;
					}
				}

				if (changed)
				{
					IMessage<Message.EncounterRenderingActiveChanged, bool>.Send(value, LogTag.GameplayVisualization);
				}
			}
		}

		public override void InitSingletonInstance()
		{
			WorldRenderingEnabled = true;
			EncounterRenderingEnabled = false;
		}
	}
}
