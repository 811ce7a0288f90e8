/**
 * Updates the UI cursor image to match context based on the hovered object and UI element type. 
 *
 */

namespace RaldeRa.ArmelloUnity
{
	using ArmelloEngine;
	using RaldeRa.UnityCommon;
	using UnityEngine;
	
	/// <summary>
	/// Each frame, moves itself under the active UI camera and follows the mouse. It then picks a
	/// CursorType from the drag state and the hovered object and applies both the software sprite
	/// and, if the hardware cursor is used, the system cursor texture.
	/// </summary>
	public class MouseCursorController : MonoBehaviourSingleton<MouseCursorController>
	{

		/// <summary>
		/// Each value maps to one sprite and texture pair in SetCursor.
		/// </summary>
		private enum CursorType
		{
			Normal = 0,
			Move,
			Combat,
			Blocked,
			Grasp,
			GraspBlock
		}

		// Same index order as CursorType...
		public Sprite NormalSprite;
		public Sprite MoveSprite;
		public Sprite CombatSprite;
		public Sprite BlockedSprite;
		public Sprite GraspSprite;
		public Sprite GraspBlockSprite;

		public Texture2D NormalTexture;
		public Texture2D MoveTexture;
		public Texture2D CombatTexture;
		public Texture2D BlockedTexture;
		public Texture2D GraspTexture;
		public Texture2D GraspBlockTexture;

		/// <summary>
		/// The last texture passed to SetCursorTexture, compared by reference to skip repeated
		/// Cursor.SetCursor calls.
		/// </summary>
		private Texture2D _cursorTexture;

		public Sprite CurrentSprite
		{
			get { return _spriteRenderer.sprite;}
		}


		private SpriteRenderer _spriteRenderer;



		/// <summary>
		/// Both flags are fixed to true, so this singleton is always bootstrapped.
		/// </summary>
		public override bool ShouldAutoBootstrap
		{
			get { return true; }
		}

		public override bool ShouldBootstrap
		{
			get { return true; }
		}

		/// <summary>
		/// Sets the sprite and texture for the type, then scales by 768 / Screen.height. On a
		/// 1080-pixel-high screen that gives about 0.71, so the sprite keeps its 768p pixel size.
		/// </summary>
		private void SetCursor(CursorType cursorType)
		{
			switch (cursorType)
			{
				case CursorType.Normal:
					_spriteRenderer.sprite = NormalSprite;
					SetCursorTexture(NormalTexture);
					break;
				case CursorType.Move:
					_spriteRenderer.sprite = MoveSprite;
					SetCursorTexture(MoveTexture);
					break;
				case CursorType.Combat:
					_spriteRenderer.sprite = CombatSprite;
					SetCursorTexture(CombatTexture);
					break;
				case CursorType.Blocked:
					_spriteRenderer.sprite = BlockedSprite;
					SetCursorTexture(BlockedTexture);
					break;
				case CursorType.Grasp:
					_spriteRenderer.sprite = GraspSprite;
					SetCursorTexture(GraspTexture);
					break;
				case CursorType.GraspBlock:
					_spriteRenderer.sprite = GraspBlockSprite;
					SetCursorTexture(GraspBlockTexture);
					break;
			}

			// Scale based on the resolution of the sprite and the screen height
			// The sprite assets are designed for 768p screens
			_spriteRenderer.transform.localScale = new Vector3(768f / Screen.height, 768f / Screen.height, 1f);
		}

		/// <summary>
		/// Sets the system mouse cursor to the given texture if it wasn't already the case.
		/// </summary>
		private void SetCursorTexture(Texture2D texture)
		{
			if (texture == _cursorTexture)
			{
				// Avoid flickering. Only change the texture if necessary
				return;
			}

			// The texture is cached even when the hardware cursor is off. If the hardware cursor
			// is turned on later, the same type is not applied until the texture changes.
			_cursorTexture = texture;

			if (!InputController.Instance.UseHardwareCursor)
			{
				return;
			}

			// The hotspot uses the sprite SetCursor has just assigned, so the sprite must be set
			// before this call.
			Sprite sprite = _spriteRenderer.sprite;

			Bounds spriteBounds = sprite.bounds;
			// Maps the sprite pivot into texture pixels, with y flipped to start from the top. A
			// top-left pivot gives a bounds center of (+extents.x, -extents.y), which gives 0 and
			// 1 here and a hotspot of (0, 0). A centered pivot gives the texture's middle.
			float centerNormalized = (-spriteBounds.center.x / spriteBounds.extents.x * 0.5f) + 0.5f;
			float centerNormalizedY = (-spriteBounds.center.y / spriteBounds.extents.y * 0.5f) + 0.5f;
			var newHotSpot = new Vector2(centerNormalized * sprite.textureRect.width, (1f - centerNormalizedY) * sprite.textureRect.height);

			Cursor.SetCursor(texture, newHotSpot, CursorMode.Auto);
		}

		public override void InitSingletonInstance()
		{
			// The sprite stays hidden until Update decides which cursor to show.
			_spriteRenderer = GetComponent<SpriteRenderer>();
			_spriteRenderer.enabled = false;
		}

		void Update()
		{
			// The UICamera and OverlayUI / GameUI camera is changed depending on which overlay is currently shown
			// With mouse and keyboard it doesn't update automatically as with a cursor, so the cursor would disappear
			var cam = NGUITools.FindCameraForLayerMask(1 << Layer.OverlayUI | 1 << Layer.GameUI);
			// Re-parented every frame because the active UI camera changes with the overlay shown.
			NGUITools.SetLayer(gameObject, cam.gameObject.layer);
			transform.parent = cam.transform;
			transform.localScale = Vector3.one;
			transform.localRotation = Quaternion.identity;

			// Without mouse and keyboard, the sprite is hidden and a null texture is set. This
			// clears the cache, so the next mouse frame applies its texture again.
			if (!InputController.Instance.IsMouseAndKeyboard)
			{
				_spriteRenderer.enabled = false;
				SetCursorTexture(null);
				return;
			}

			// The sprite is drawn only as a software cursor while the cursor is visible.
			_spriteRenderer.enabled = !InputController.Instance.UseHardwareCursor && InputController.Instance.CursorVisible;

			Vector3 mousePos = InputController.Instance.MousePosition;

			// Screen position goes to world space through the UI camera, then into the parent's
			// local space.
			transform.localPosition = transform.parent.InverseTransformPoint(cam.ScreenToWorldPoint(mousePos));

			UICamera.MouseOrTouch mouse = UICamera.GetMouse(0);
			bool isDragging = mouse != null && mouse.dragged != null;
			// dragStarted is read apart from isDragging. Movement highlights test it, while combat
			// highlights test isDragging.
			bool dragStarted = mouse != null && mouse.dragStarted;

			CursorType cursorType;

			// Base type, which the checks on the hovered object below may replace.
			if (isDragging)
			{
				cursorType = CursorType.Grasp;
			}
			else
			{
				cursorType = CursorType.Normal;
			}

			var hoveredObject = UICamera.hoveredObject;

			if (hoveredObject != null)
			{
				bool isOnTile = false;

				// Tile and creature checks apply only while a TileHighlighter exists.
				if (MonoBehaviourSingleton<TileHighlighter>.HasInstance)
				{
					TileController tileController = hoveredObject.GetComponent<TileController>();
					var creatureController = hoveredObject.GetComponent<CreatureController>();
					isOnTile = tileController != null || creatureController != null;

					if (isOnTile)
					{
						// A hovered creature stands for the tile it is on.
						Tile tile = tileController != null ? tileController.Tile : creatureController.Creature.GetTile();
						// Adjacent means next to the local hero while that creature still has
						// action points left.
						bool isTileAdjacent = tile.IsAdjacentTo(Game.Instance.LocalPlayer.Hero.MapPos) && Game.Instance.LocalPlayer.Creature.CreatureStats.ActionPoints > 0;

						TileHighlight highlight = MonoBehaviourSingleton<TileHighlighter>.Instance.GetHighlight(tile.MapPos);
						TileHighlightType hoverType = highlight != null ? highlight.Type : TileHighlightType.None;
						TileHighlightState highlightState = highlight != null ? highlight.State : TileHighlightState.None;

						// Combat and Move apply only to adjacent tiles. A Movement highlight two
						// tiles away keeps Normal or Grasp.
						switch (hoverType)
						{
							case TileHighlightType.Combat:
								{
									if (!isDragging && isTileAdjacent)
										cursorType = CursorType.Combat;
									break;
								}
							case TileHighlightType.Movement:
								{
									if (!dragStarted && isTileAdjacent)
										cursorType = CursorType.Move;
									break;
								}
							case TileHighlightType.Card:
								{
									// if this is a red tile, we should deny any action
									if (highlightState == TileHighlightState.Invalid)
									{
										cursorType = isDragging ? CursorType.GraspBlock : CursorType.Blocked;
									}
									else if (!isDragging)
									{
										cursorType = CursorType.Normal;
									}
									break;
								}
							case TileHighlightType.None:
								{
									if (!isDragging)
									{
										cursorType = CursorType.Normal;
									}
									else
									{
										cursorType = CursorType.Grasp;
									}
									break;
								}
						}
					}
				}

				// A blocked tooltip overrides every earlier choice, including the tile result.
				HeroToolTipURLController toolTip = hoveredObject.GetComponent<HeroToolTipURLController>();
				if (toolTip != null && toolTip.IsOnClickBlocked)
				{
					cursorType = CursorType.Blocked;
				}
				else if (!isOnTile)
				{
					// First, check if we are over a clickable object
					bool isClickableObject = false;
					bool isDisabled = false;

					MonoBehaviour[] monoBehaviours = hoveredObject.GetComponents<MonoBehaviour>();

					// The first matching component decides both whether the object is clickable
					// and whether it counts as disabled.
					foreach (MonoBehaviour monoBehaviour in monoBehaviours)
					{
						if (monoBehaviour is UIButton || monoBehaviour is UIToggle || monoBehaviour is UIInput || monoBehaviour is UIDummyButton || monoBehaviour is UIProgressBar)
						{
							isClickableObject = true;
							isDisabled = !monoBehaviour.enabled;
							break;
						}
					}

					// Fallbacks for objects with no matching component: a label with a link under
					// the pointer, then a progress bar's thumb.
					if (!isClickableObject)
					{
						// Some buttons (such as benediction logo) do not have a UIButton, but include hyperlink info for which we want to display the clickable cursor
						UILabel uiLabel = hoveredObject.GetComponent<UILabel>();
						if (uiLabel != null)
						{
							string url = uiLabel.GetUrlAtPosition(UICamera.lastHit.point);
							if (!string.IsNullOrEmpty(url))
							{
								isClickableObject = true;
								isDisabled = !uiLabel.enabled;
							}
						}

						if (!isClickableObject)
						{
							var progressBar = hoveredObject.GetComponentInParent<UIProgressBar>();
							if (progressBar != null && progressBar.thumb == hoveredObject.transform)
							{
								isClickableObject = true;
								isDisabled = !progressBar.enabled;
							}
						}
					}

					// Clickable objects show Move when idle and Grasp while dragging. A disabled
					// one shows Blocked or GraspBlock instead.
					if (isClickableObject)
					{
						if (isDragging)
						{
							cursorType = isDisabled ? CursorType.GraspBlock : CursorType.Grasp;
						}
						else
						{
							cursorType = isDisabled ? CursorType.Blocked : CursorType.Move;
						}
					}
					else if (dragStarted)
					{
						// A dragged card whose Action differs from the slot's DroppableType shows
						// GraspBlock.
						UICardSlot cardSlot = hoveredObject.GetComponent<UICardSlot>();
						if (cardSlot != null)
						{
							UICardController cardController = mouse.dragged.GetComponent<UICardController>();
							if (cardController != null && cardController.Card.Action != cardSlot.DroppableType)
							{
								cursorType = CursorType.GraspBlock;
							}
						}
					}
					else
					{
						// Hovering any part of a card shows Move.
						var cardController = hoveredObject.GetComponentInParent<UICardController>();
						if (cardController != null)
						{
							cursorType = CursorType.Move;
						}
					}
				}
			}

			// Applied every frame; the texture cache keeps repeated calls cheap.
			SetCursor(cursorType);
		}
	}
}
