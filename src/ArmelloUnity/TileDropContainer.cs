/*
 * Serves as a tile's drop target for dragged cards and defers each decision to drop adapters found
 * on the same GameObject. Awake collects the adapters, and Start fetches the tile and the scene's
 * highlight controller, so drags must arrive after Start. OnDragEnter picks the first adapter that
 * accepts the item, and DropItem, CanDrop and GetRelativePose then use that choice. While a drag
 * is over the tile, the container registers itself with the highlight controller, which reads
 * TileHighlight to show whether the tile is a valid target.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[RequireComponent(typeof(TileController))]
	public class TileDropContainer : DropContainer
	{
		/// <summary>
		/// Array order sets priority, because OnDragEnter keeps the first adapter that accepts the
		/// item.
		/// </summary>
		private IDropAdapter[] _dropAdapters;
		private IDropAdapter _currentValidAdapter;
		private TileController _tileController;
		private TileHighlightController _tileHighlightController;

		public TileDropContainer ()
		{	
		}

		public TileHighlight TileHighlight
		{
			// The state is Valid only when OnDragEnter found an accepting adapter; otherwise it is
			// Invalid.
			get { return new TileHighlight(_tileController.Tile.MapPos, TileHighlightType.Card, _currentValidAdapter != null ? TileHighlightState.Valid : TileHighlightState.Invalid); }
		}

		private void Awake ()
		{
			_dropAdapters = RaldeRa.UnityCommon.Find.Components<IDropAdapter>(this.gameObject);
		}

		private void Start ()
		{
			_tileController = this.gameObject.GetComponent<TileController>();
			_tileHighlightController = RaldeRa.UnityCommon.Find.SceneObject<TileHighlightController>();
		}

		public override bool CanDrop(GameObject item)
		{
			// Input is checked again at drop time, because the adapter was chosen on entry and
			// input may have been disabled since.
			return _currentValidAdapter != null && PlayerInput.Instance.PlayCardInputEnabled;
		}

		public override bool DropRequiresConfirmation (GameObject item)
		{
			return true;
		}

		public override void DropItem (GameObject item)
		{
			if (_currentValidAdapter != null)
			{
				_currentValidAdapter.DropItem(item);
			}
		}

		public override bool NeedsRefresh ()
		{
			// Returns true if any adapter reports a change; OnDragEnter clears these flags after
			// choosing again.
			foreach (var adapter in _dropAdapters)
			{
				if (adapter.DropNeedsRefresh())
				{
					return true;
				}
			}

			return false;
		}

		public override void OnDragEnter (GameObject item)
		{
			if (PlayerInput.Instance.PlayCardInputEnabled)
			{
				// Reset first so that an earlier choice never survives when no adapter accepts
				// this item.
				_currentValidAdapter = null;

				foreach (var adapter in _dropAdapters)
				{
					if (adapter.CanDrop(item))
					{
						_currentValidAdapter = adapter;
						break;
					}
				}

				foreach (var adapter in _dropAdapters)
				{
					adapter.ClearNeedsRefresh();
				}

				// Cleared again in OnDragExit, so only the tile under the drag is drawn from its
				// own highlight.
				_tileHighlightController.ActiveTileDropContainer = this;
			}
		}

		public override void OnDragExit (GameObject item)
		{
			_tileHighlightController.ActiveTileDropContainer = null;
		}

		public override Vector3 CalculatePosition (Vector3 worldPos)
		{
			return worldPos;
		}

		public override RaldeRa.UnityCommon.Pose GetRelativePose (Vector3 worldPos)
		{
			Camera camera = Camera.main;
			Log.Assert(camera != null, "Couldn't find the main cam");
			var fromLookRotation = Quaternion.identity;
			// Forward points away from the camera and up matches the camera's up, so the item
			// faces the viewer.
			fromLookRotation.SetLookRotation(camera.transform.rotation * Vector3.back, camera.transform.rotation * Vector3.up);
			// With no accepting adapter, an identity pose leaves only the camera-facing rotation.
			var toPose = _currentValidAdapter == null ? RaldeRa.UnityCommon.Pose.Identity : _currentValidAdapter.GetRelativePose();
			var toRotation = Quaternion.Euler(toPose.Rotation.x, toPose.Rotation.y, toPose.Rotation.z);
			var rotation = toRotation * fromLookRotation;
			return new RaldeRa.UnityCommon.Pose(toPose.Position, rotation, toPose.Scale);
		}

		public RaldeRa.ArmelloEngine.Tile GetTile ()
		{
			return _tileController.Tile;
		}
	}
}
