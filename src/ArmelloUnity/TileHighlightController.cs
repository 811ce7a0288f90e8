using System.Collections;
using System.Collections.Generic;
using RaldeRa.Common;
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{	
	/// <summary>
	/// Chooses each frame between a card range display, a movement display or none, and hands the
	/// resulting highlights to TileHighlighter.
	/// </summary>
	public class TileHighlightController : MonoBehaviour
	{
		public TileDropContainer ActiveTileDropContainer { get; set; }

		public Texture2D MovementPerimeterTexture;

		public Texture2D ItemPerimeterTexture;
		public Texture2D SpellPerimeterTexture;
		public Texture2D TrickeryPerimeterTexture;

		private Dictionary<string, object> _moveContext;
		private MessageRegister _messageRegister;

		private Player LocalPlayer
		{
			get { return ArmelloEngine.Game.Instance.LocalPlayer; }
		}

		[System.NonSerialized]
		private Card _card;

		private int[] _movementCostByTileType;
		private Tile[] _tempTilesByType;

		private ActiveMoveValidator _moveActionValidator = new ActiveMoveValidator();
		private BetterList<TileHighlight> _highlights = new BetterList<TileHighlight>();

		private BetterList<Pos> _movementClosedPositions = new BetterList<Pos>();

		private void Awake ()
		{
			if (!ArmelloEngine.Game.HasInstance)
			{
				// Without a running game there is no local player to build contexts for, so the
				// component removes itself.
				Destroy(this);
				return;
			}

			_messageRegister = new MessageRegister();

			_messageRegister.Add<PlayerInput.Message.DragCardStart, Card>(
				(c) => 
				{
					if (PlayerInput.Instance.PlayCardInputEnabled)
					{
						_card = c;	
					}
				}
			);

			_messageRegister.Add<PlayerInput.Message.DragCardEnd, Card>(
				(c) => 
				{
					_card = null;
				}
			);

			_messageRegister.Add<PlayerInput.Message.SelectCard, Player, Card>(
				(p, c) =>
				{
					// Cards selected by other players are ignored, and a card is only held while
					// card play input is enabled.
					if (p == LocalPlayer && PlayerInput.Instance.PlayCardInputEnabled)
					{
						_card = c;	
					}
				}
			);

			_messageRegister.Add<PlayerInput.Message.DeselectCard, Player, Card>(
				(p, c) =>
				{
					if (p == LocalPlayer)
					{
						_card = null;
					}
				}
			);

			_moveContext = ActionValidator.MakeContext(LocalPlayer);
			ActiveMoveValidator.FillContext(_moveContext, LocalPlayer.Hero, LocalPlayer.Hero.CreatureStats, LocalPlayer);

			var tileTypes = System.Enum.GetValues(typeof(TileType)) as TileType[];
			_movementCostByTileType = new int[tileTypes.Length];
			// Indexed by the enum's integer value, so this assumes TileType values run from zero
			// without gaps; a type with no config keeps a null entry and a cost of 0.
			_tempTilesByType = new Tile[tileTypes.Length];

			foreach (var type in tileTypes)
			{
				var config = Game.Instance.MapManager.GetTileConfig(type);

				if (config != null)
				{
					_tempTilesByType[(int)type] = new Tile(Pos.InvalidPos, config, InstanceId.Invalid);
				}
			}
		}

		private void Update ()
		{
			if (!ArmelloEngine.Game.HasInstance || LocalPlayer == null)
			{
				return;
			}

			if (PauseManager.Instance.Paused)
			{
				return;
			}

			var perimeterType = PerimeterType.None;

			if (!MapCameraController.IsDebug)
			{
				// A held card takes priority over movement, so dragging or selecting a card
				// replaces the reach display even during the local player's turn.
				if (_card != null)
				{
					perimeterType = PerimeterType.Card;
				}
				else if (Game.Instance.TurnManager.Current == LocalPlayer && PlayerInput.Instance.MoveActionInputEnabled)
				{
					perimeterType = PerimeterType.Movement;
				}
			}

			switch (perimeterType) 
			{
				case PerimeterType.None :
				{
					TileHighlighter.Instance.ClearPerimeter();
					TileHighlighter.Instance.ClearHighlights();
					break;
				}
				case PerimeterType.Movement :
				{
					UpdateMovementHighlights();
					break;
				}
				case PerimeterType.Card :
				{
					UpdateCardHighlights(_card);
					break;
				}
			}
		}

		private void OnDestroy ()
		{
			if (_messageRegister != null)
			{
				_messageRegister.Clear();
			}
		}

		private void UpdateMovementHighlights ()
		{
			CalculateMovementHighlights();

			// When SetHighlights returns false the perimeter and highlights are both cleared
			// rather than drawn.
			if (TileHighlighter.Instance.SetHighlights(_highlights))
			{
				TileHighlighter.Instance.DrawPerimeter(_highlights, MovementPerimeterTexture);
			}
			else
			{
				TileHighlighter.Instance.ClearPerimeter();
				TileHighlighter.Instance.ClearHighlights();
			}
		}

		private void UpdateCardHighlights (Card card)
		{
			// Follower and Equip cards show no tile range at all.
			if (card.Action == CardAction.Follower || card.Action == CardAction.Equip)
			{
				TileHighlighter.Instance.ClearPerimeter();
				TileHighlighter.Instance.ClearHighlights();
				return;
			}

			TileHighlight dropAdapterHighlight = null;

			if (ActiveTileDropContainer != null)
			{
				dropAdapterHighlight = ActiveTileDropContainer.TileHighlight;
			}

			var context = PlaceCardValidator.MakeContext(LocalPlayer, card);
			var tiles = Game.Instance.TileManager.Tiles;
			_highlights.Clear();
			var inRangePositions = new List<Pos>();

			foreach (var tile in tiles)
			{
				var pos = tile.MapPos;

				// The king's tile is never in range nor highlighted for cards.
				if (pos == King.KingPos)
				{
					continue;
				}

				bool inRange = ValidationDelegates.IsCardInRange(pos, context);

				if (inRange)
				{
					inRangePositions.Add(pos);	
				}

				// Add highlight if dropped on in range
				if (dropAdapterHighlight != null && pos == dropAdapterHighlight.Pos)
				{
					_highlights.Add(dropAdapterHighlight);
				}
				// Add highlight if valid target
				else if (inRange && ValidationDelegates.IsValidCardTarget(pos, context))
				{
					AddHighlight(pos, TileHighlightType.Card, TileHighlightState.Valid);
				}
			}

			if (_highlights.size == 0)
			{
				TileHighlighter.Instance.ClearPerimeter();
				TileHighlighter.Instance.ClearHighlights();
			}
			else
			{
				TileHighlighter.Instance.SetHighlights(_highlights);
				var texture = GetPerimeterLineTexture(card.Type);
				// The perimeter outlines every in-range tile, not only the valid targets.
				TileHighlighter.Instance.DrawPerimeter(inRangePositions, texture);
			}
		}

		private void CalculateMovementHighlights ()
		{
			var localStats = ArmelloEngine.Game.Instance.LocalPlayer.Creature.CreatureStats;

			// Cache movement cost values
			for (int i = 0, n = _tempTilesByType.Length; i < n; i++)
			{
				var tempTile = _tempTilesByType[i];

				if (tempTile != null)
				{
					_movementCostByTileType[i] = tempTile.GetMovementCost(localStats);
				}
			}

			_highlights.Clear();
			_movementClosedPositions.Clear();

			var initialPos = LocalPlayer.Hero.MapPos;

			// With no action points nothing is searched and _highlights stays empty.
			if (localStats.ActionPoints > 0)
			{
				_movementClosedPositions.Add(initialPos);

				var initialTile = LocalPlayer.Hero.GetTile();
				CalculateMovementHighlightsRecursive(initialTile, 0);
			}

			if (InputController.Instance.IsController && 
				InputController.Instance.CurrentActions.FocusLocalPlayer.IsPressed)
			{
				var controllerDirection = InputController.Instance.CurrentActions.ScrollMap;

				if (controllerDirection.X != 0 || controllerDirection.Y != 0)
				{
					var localWorldPos = MapController.Instance.GetWorldPos(initialPos);
					var localScreenPos = Camera.main.WorldToScreenPoint(localWorldPos);
					var controllerScreenDir = new Vector3(controllerDirection.X, controllerDirection.Y, 0).normalized;

					// Project a screen space point towards the controller input direction so that we have another point to cast a ray from
					var projectedScreenPoint = localScreenPos + (controllerScreenDir * 10f);
					
					// Project the world space normal from the projected screen space point so that we now have a direction.
					var projectedGroundPoint = MapCameraController.Instance.ScreenPointToGroundPlanePoint(projectedScreenPoint);
					var rawControllerDir = (projectedGroundPoint - localWorldPos).normalized;
					
					var adjacentTiles = Game.Instance.TileManager.GetAdjacentTiles(initialPos);
					var focusedPos = initialPos;
					// Lower is better here: the value is a squared cross product, which for unit
					// direction and fixed tile spacing grows with the angle off the stick
					// direction.
					var closestDot = float.MaxValue;

					// Set the focused adjacent tile to whichever angle is closer from the raw controller angle
					foreach (var tile in adjacentTiles)
					{
						var pos = MapController.Instance.GetWorldPos(tile.MapPos);
						var dir = pos - localWorldPos;

						// Tiles behind the stick direction are skipped, since the cross product
						// alone cannot tell forward from backward.
						if (Vector3.Dot(dir, rawControllerDir) > 0)
						{
							var dot = Vector3.Cross(rawControllerDir, dir).sqrMagnitude;

							if (dot < closestDot)
							{
								focusedPos = tile.MapPos;
								closestDot = dot;
							}	
						}
					}

					// Set the highlighted tile to the adjacent tile we want to focus
					foreach (var highlight in _highlights)
					{
						// Only a Valid movement highlight can be focused; a Combat or out-of-reach
						// tile in that direction gets no selection.
						if (highlight.Pos == focusedPos && highlight.State == TileHighlightState.Valid)
						{
							highlight.SetState(TileHighlightState.ValidSelected);

							// Select the tile if we are pressing A
							if (InputController.Instance.CurrentActions.SelectTile.WasPressed)
							{
								var tile = ArmelloEngine.Game.Instance.TileManager.GetTile(focusedPos);
								PlayerInput.Instance.SelectTile(tile);
							}

							break;
						}
					}
				}
			}
		}

		private TileHighlightType CalculateHighlightType (Tile tile, int cost)
		{
			var context = new ActionCostPos { actionCost = cost, pos = tile.MapPos };

			// A move is treated as valid when the only failure codes are NotAdjacent or none,
			// since a reachable tile need not be next to the hero.
			bool valid = _moveActionValidator.ValidateAnyNotEqual(context, _moveContext, ValidationCode.NotAdjacent);

			if (!valid)
			{
				Creature c = tile.GetCreature();

				if (c == null || !c.IsVisibleTo(ArmelloEngine.Game.Instance.LocalPlayer.Hero, false))
				{
					return TileHighlightType.Movement;
				}
				else
				{
					return TileHighlightType.Combat;
				}
			}

			return TileHighlightType.None;
		}

		/// <summary>
		/// Uses a recursive algorithm to find the tiles that contain a highlight.
		/// </summary>
		/// <param name="tile">The tile we want to evaluate for recursion</param>
		/// <param name="cost">The cost for this tile</param>
		private void CalculateMovementHighlightsRecursive (Tile tile, int cost)
		{
			// Stop recursion if we are the king tile (the king tile blocks movement)
			if (tile.MapPos == King.KingPos)
			{
				return;
			}

			var localStats = ArmelloEngine.Game.Instance.LocalPlayer.Hero.CreatureStats;

			// See if all adjacent tiles are visitable
			var adjacentTiles = tile.AdjacentTiles;

			foreach (var adjacentTile in adjacentTiles)
			{
				int tileCost = cost;

				// Put an action cost that forces the player to stop on the red palace
				if (adjacentTile.Category == TileCategory.Palace)
				{
					// Only add at least 1 extra cost.
					tileCost += System.Math.Max(1, localStats.ActionPoints - tileCost);
				}
				// This is a normal tile, so add the normal cost
				else
				{
					tileCost += _movementCostByTileType[(int)adjacentTile.Type];
				}

				// Only traverse tiles that are visitable
				if (tileCost <= localStats.ActionPoints)
				{
					// Continue recursion
					CalculateMovementHighlightsRecursive(adjacentTile, tileCost);

					var index = _movementClosedPositions.BinarySearch(adjacentTile.MapPos, Pos.Comparer);

					if (index < 0)
					{
						// Mark tiles as closed list so that we don't traverse them again
						_movementClosedPositions.Insert(~index, adjacentTile.MapPos);

						// Mark tiles as open list so that we can use them to highlight the tile
						var highlightType = CalculateHighlightType(adjacentTile, tileCost);

						// Only add a highlight if there is a highlight
						if (highlightType != TileHighlightType.None)
						{
							AddHighlight(adjacentTile.MapPos, highlightType, TileHighlightState.Valid);
						}
					}
				}
			}
		}

		private Texture2D GetPerimeterLineTexture (CardType cardType)
		{
			switch (cardType)
			{
				case CardType.Item: return ItemPerimeterTexture;
				case CardType.Spell: return SpellPerimeterTexture;
				case CardType.Trickery: return TrickeryPerimeterTexture;
			}

			// Any other card type draws the perimeter with a null texture.
			return null;
		}

		private TileHighlight AddHighlight (Pos pos, TileHighlightType type, TileHighlightState state)
		{
			var highlight = new TileHighlight(pos, type, state);
			_highlights.Add(highlight);

			return highlight;
		}
	}
}
