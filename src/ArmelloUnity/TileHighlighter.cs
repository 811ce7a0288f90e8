/*
 * Tints map tiles by tweening a highlight colour on their materials, and draws a line around the
 * outer edge of a group of tiles. Highlights are stored in a flat array indexed by grid row and
 * column. SetHighlights stores each incoming highlight inactive, then sweeps the array to activate
 * those and clear leftovers. For the outline, the first DrawPerimeter call builds a table of
 * welded corner vertices and edges; later calls keep the edges not shared between chosen tiles and
 * chain them into points. The chain is compared with the previous one so the line mesh is rebuilt
 * only when it differs.
 */
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using UnityEngine;

using DreamPaint;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class TileHighlighter : MonoBehaviourSingleton<TileHighlighter>
	{
		public Material PerimeterLineMaterial;
		public float PerimeterLineWidth = 15.0f;

		public bool PulseValidSelectedTiles { get; set; }
		
		/// <summary>
		/// One tween config is reused for every material; it is cleared and refilled per tween, and
		/// its onComplete destroys each finished tween.
		/// </summary>
		private GoTweenConfig _tileGoConfig;
		/// <summary>
		/// One slot per grid cell, indexed by GetHighlightIndex; null means the tile has no
		/// highlight.
		/// </summary>
		private TileHighlight[] _highlights;
		private int _mapWidth;
		/// <summary>
		/// Highlights applied minus highlights cleared; ClearHighlights returns early when it is
		/// zero.
		/// </summary>
		private int _activeHighlightCount;

        private Line _perimeterLine;
        private Material _perimeterLineMaterial;
		/// <summary>
		/// Set when the new point chain differs from the previous one, or when there is no previous
		/// chain.
		/// </summary>
		private bool _perimeterDirty;
		private MeshRenderer _perimeterRenderer;
		/// <summary>
		/// Corner positions welded so neighbouring tiles share them; edges refer to them by index.
		/// </summary>
		private List<Vector3> _edgeVertices;
		private class Edge
		{
			public int StartVertex;
			public int EndVertex;
			public Edge(int startVertex, int endVertex)
			{
				StartVertex = startVertex;
				EndVertex = endVertex;
			}
		}
		private List<Edge> _edges;
		/// <summary>
		/// For each tile position, the indices into _edges of its corner-to-corner edges.
		/// </summary>
		Dictionary<Pos, List<int>> _tileEdges;
		private BetterList<Vector3> _perimeterPoints = new BetterList<Vector3>();
		private BetterList<int> _perimeterPointIndices = new BetterList<int>();
		/// <summary>
		/// Chain from the last rebuilt line, which AddPerimeterPoint compares against; it is
		/// swapped with _perimeterPointIndices after each rebuild.
		/// </summary>
		private BetterList<int> _perimeterPointIndicesPrevious = new BetterList<int>();

		public override void InitSingletonInstance()
		{
            // With no running game there is no map, so the component removes itself.
            if (!Game.HasInstance)
            {
                Destroy(this);
                return;
            }
            // A copy of the assigned material, so setting mainTexture in DrawPerimeter leaves the
            // shared asset unchanged.
            _perimeterLineMaterial = new Material(PerimeterLineMaterial);
            Line.Create_Game(ref _perimeterLine, "Tile Perimeter");
            _perimeterLine.Apply_Material(_perimeterLineMaterial);

            _tileGoConfig = new GoTweenConfig();
			_tileGoConfig.onComplete(t => t.destroy());
			_mapWidth = Game.Instance.MapManager.HexGrid.Size.x;
			_highlights = new TileHighlight[MapController.Instance.TileControllers.Length];
		}

		/// <summary>
		/// Returns whether the batch was non-empty; an empty batch changes nothing. Incoming
		/// highlights, including reused identical ones, are left inactive. The sweep then turns
		/// those on and clears any entry still active from before, because it was not in this
		/// batch.
		/// </summary>
		public bool SetHighlights(BetterList<TileHighlight> highlights)
		{
			var valid = false;
			for (int i = 0, imax = highlights.size; i < imax; ++i)
			{
				SetHighlight(highlights[i], false);
				valid = true;
			}
			if (valid)
			{
				// Destroy old highlights
				for (int i = 0, imax = _highlights.Length; i < imax; ++i)
				{
					var highlight = _highlights[i];
					if (highlight != null)
					{
						if (!highlight.IsActive)
						{
							highlight.SetActive(true);
						}
						else
						{
							ClearHighlight(highlight.Pos);
							_highlights[i] = null;
						}
					}
				}
			}
			return valid;
		}

		public void SetHighlight(TileHighlight highlight)
		{
			SetHighlight(highlight, true);
		}

		private void SetHighlight(TileHighlight highlight, bool isActive)
		{
			// Only highlight 1 tile away from local player's hero
			if (highlight.Type != TileHighlightType.Card && Pos.HexDistance(highlight.Pos, Game.Instance.LocalPlayer.Hero.MapPos) > 1)
				return;

			// An identical highlight keeps its running tween and only has its active flag updated.
			var existing = GetHighlight(highlight.Pos);
			if (existing != null && existing.Type == highlight.Type && existing.State == highlight.State)
			{
				existing.SetActive(isActive);
				return;
			}

			// A different highlight already in this slot is overwritten; the new tween below
			// replaces its colour.
			var hightlightIndex = GetHighlightIndex(highlight.Pos);
			_highlights[hightlightIndex] = highlight;

			highlight.SetActive(isActive);
			_activeHighlightCount += 1;

			var highlightAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetTileHighlightAsset(highlight.Type);
			var tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(highlight.Pos);
			var highlightColor = highlightAsset.GetColor(highlight.State);
			var renderers = tileController.GetComponentsInChildren<Renderer>();
			foreach (var rend in renderers)
			{
				if (rend.sharedMaterial == null)
					continue;

				if (rend.sharedMaterial.HasProperty("_HighlightColor"))
				{
					// Reading .material gives this renderer its own material instance, so the tint
					// affects only this tile.
					var mat = rend.material;
					mat.EnableKeyword("HIGHLIGHT_ON");

					_tileGoConfig.clearProperties();

					// Pulsing applies only when enabled and the state is Valid or ValidSelected.
					// It loops forever (-1 iterations) in ping-pong; other states tween once.
					bool isPulseTween = PulseValidSelectedTiles && (highlight.State == TileHighlightState.ValidSelected || highlight.State == TileHighlightState.Valid);
					if (isPulseTween)
					{
						_tileGoConfig.setIterations(-1);
						_tileGoConfig.loopType = GoLoopType.PingPong;
						_tileGoConfig.setEaseType(highlightAsset.PulseTweenEaseType);						
					}
					else
					{
						_tileGoConfig.setIterations(1);
						_tileGoConfig.loopType = Go.defaultLoopType;
						_tileGoConfig.setEaseType(highlightAsset.TweenEaseType);						
					}

					_tileGoConfig.materialColor(highlightColor, "_HighlightColor", false);
					// Stops earlier tweens on this material so they do not fight the new colour.
					Go.killAllTweensWithTarget(mat);
					Go.to(mat, isPulseTween ? highlightAsset.PulseTweenDuration : highlightAsset.TweenDuration, _tileGoConfig);
				}
			}
		}

		public TileHighlight GetHighlight(Pos pos)
		{
			var index = GetHighlightIndex(pos);
			// A negative index returns null; for example, width 10 and pos (-1, 0) give -1.
			return index >= 0 ? _highlights[index] : null;
		}

		public void ClearHighlights()
		{
			if (_activeHighlightCount == 0)
				return;

			for (int i = 0, imax = _highlights.Length; i < imax; ++i)
			{
				var highlight = _highlights[i];
				if (highlight != null)
				{
					ClearHighlight(highlight.Pos);
				}
				_highlights[i] = null;
			}
		}

		/// <summary>
		/// Resets the tint to clear and turns the keyword off. A missing tile controller leaves the
		/// counter untouched.
		/// </summary>
		private void ClearHighlight(Pos pos)
		{
			var tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(pos);
			if (tileController == null)
				return;
			
			_activeHighlightCount -= 1;

			var renderers = tileController.GetComponentsInChildren<Renderer>();
			foreach (var rend in renderers)
			{
				if (rend.sharedMaterial == null)
					continue;

				if (rend.sharedMaterial.HasProperty("_HighlightColor"))
				{
					rend.material.SetColor("_HighlightColor", Color.clear);
					rend.material.DisableKeyword("HIGHLIGHT_ON");
				}
			}
		}

		/// <summary>
		/// Row-major: with width 10, pos (3, 2) gives 2 * 10 + 3 = 23.
		/// </summary>
		private int GetHighlightIndex(Pos pos)
		{
			return pos.y * _mapWidth + pos.x;
		}

		/// <summary>
		/// Returns the first stored vertex closer than 0.4 units (compared squared, 0.16),
		/// otherwise appends it. This way a corner computed from two neighbouring tiles gets one
		/// index. The search is linear.
		/// </summary>
		private int GetEdgeVertexIndex(Vector3 vertex)
		{
			const float kAcceptanceThreshold = 0.4f;
			const float kAcceptanceSqr = kAcceptanceThreshold * kAcceptanceThreshold;

			int count = _edgeVertices.Count;
			for (int i = 0; i < count; ++i)
			{
				var sharedVertex = _edgeVertices[i];
				if ((sharedVertex - vertex).sqrMagnitude < kAcceptanceSqr)
				{
					return i;
				}
			}
			_edgeVertices.Add(vertex);
			return count;
		}

		/// <summary>
		/// Finds the edge joining the two welded vertices in either direction, or adds it. This
		/// gives an edge shared by two tiles a single index.
		/// </summary>
		private int GetEdgeIndex(Vector3 corner0, Vector3 corner1)
		{
			int vertexIndex0 = GetEdgeVertexIndex(corner0);
			int vertexIndex1 = GetEdgeVertexIndex(corner1);
			int count = _edges.Count;			
			for (int i = 0; i < count; ++i)
			{
				var edge = _edges[i];
				if ((edge.StartVertex == vertexIndex0 && edge.EndVertex == vertexIndex1)
					|| (edge.StartVertex == vertexIndex1 && edge.EndVertex == vertexIndex0))
				{
					return i;
				}
			}
			var newEdge = new Edge(vertexIndex0, vertexIndex1);
			_edges.Add(newEdge);
			return count;
		}

		private void BuildTileEdgeList()
		{
			_edgeVertices = new List<Vector3>();
			_edges = new List<Edge>();

			MapController mapController = MonoBehaviourSingleton<MapController>.Instance;

			// construct edges for hexagonal tiles
			TileMeasurements tileMF = new TileMeasurements(new Vector2(2f, 1f));
			Vector3[] cornerOffsets = tileMF.CornerOffsets;
			// Corner offsets are turned 90 degrees about Y before they are placed at each tile
			// centre.
			Quaternion rot = Quaternion.AngleAxis(90, Vector3.up);

			var tiles = Game.Instance.TileManager.Tiles;
			var numTiles = tiles.Length;
			_tileEdges = new Dictionary<Pos, List<int>>(numTiles);

			for (int i = 0; i < numTiles; ++i)
			{
				var tile = tiles[i];
				var pos = tile.MapPos;
				var worldPos = mapController.GetWorldPos(pos);
				var posEdges = new List<int>();

				List<Vector3> worldCorners = new List<Vector3>();
				foreach (Vector3 offset in cornerOffsets)
				{
					Vector3 vOffset = offset;
					Vector3 cornerPos = worldPos + rot * vOffset;
					worldCorners.Add(cornerPos);
				}
				int numCorners = worldCorners.Count;
				// The repeated first corner lets j + 1 wrap; with six corners the edges run 0-1
				// through 5-0.
				worldCorners.Add(worldCorners[0]); // repeat first corner for wrap around
				for (int j = 0; j < numCorners; ++j)
				{
					var edgeIndex = GetEdgeIndex(worldCorners[j], worldCorners[j + 1]);
					posEdges.Add(edgeIndex);
				}
				// Add throws if two tiles report the same position.
				_tileEdges.Add(pos, posEdges);
			}
		}

		/// <summary>
		/// Only movement and combat highlights count, and the hero's tile is added so the outline
		/// encloses it. With none, the line is hidden.
		/// </summary>
		public void DrawPerimeter(BetterList<TileHighlight> highlights, Texture2D texture)
		{
			var tilePositions = new HashSet<Pos>();
			for (int i = 0, count = highlights.size; i < count; ++i)
			{
				var highlight = highlights[i];
				if (highlight.Type == TileHighlightType.Movement || highlight.Type == TileHighlightType.Combat)
				{
					tilePositions.Add(highlight.Pos);
				}
			}
			if (tilePositions.Count > 0)
			{
				tilePositions.Add(Game.Instance.LocalPlayer.Hero.MapPos);  // add the hero pos
				DrawPerimeter(tilePositions, texture);
			}
			else
				ClearPerimeter();
		}

		public void DrawPerimeter(IEnumerable<Pos> tilePositions, Texture2D texture)
		{
			_perimeterLineMaterial.mainTexture = texture;
			ClearPerimeter();
			if(_tileEdges == null)
				BuildTileEdgeList();

			// testEdges is kept sorted so BinarySearch works, and ~index gives the insertion
			// point. An edge seen twice is shared by two chosen tiles and is removed. For example,
			// two adjacent hexes give 12 edges, and the shared one cancels, leaving 10.
			List<int> testEdges = new List<int>();
			foreach (Pos tileMapPos in tilePositions)
			{
				// A position missing from the table throws KeyNotFoundException.
				var edges = _tileEdges[tileMapPos];
				foreach (int edgeIndex in edges)
				{
					int testEdgeIndex = testEdges.BinarySearch(edgeIndex);
					if (testEdgeIndex >= 0)
					{
						// edge already exists, remove from nonduplicate list
						testEdges.RemoveAt(testEdgeIndex);
					}
					else
					{
						testEdges.Insert(~testEdgeIndex, edgeIndex);
					}
				}
			}
			// With no previous chain the line is always rebuilt.
			_perimeterDirty = _perimeterPointIndicesPrevious.size == 0;
			_perimeterPointIndices.Clear();

			// The chain starts from the highest-index boundary edge, with both of its ends added.
			int lastEdgeIndex = testEdges[testEdges.Count - 1];
			testEdges.RemoveAt(testEdges.Count - 1);
			var lastEdge = _edges[lastEdgeIndex];
			AddPerimeterPoint(lastEdge.StartVertex);
			AddPerimeterPoint(lastEdge.EndVertex);

			var currentVertex = lastEdge.EndVertex;
			// Each step finds a remaining edge touching the current vertex in either orientation
			// and moves to its other end. The walk stops when none connects, so only the loop
			// containing the start edge is drawn.
			while (testEdges.Count > 0)
			{
				var testEdgeIndico = -1;
				for (int i = 0, count = testEdges.Count; i < count; ++i)
				{
					var testEdgeIndex = testEdges[i];
					var testEdge = _edges[testEdgeIndex];
					if (testEdge.StartVertex == currentVertex)
					{
						currentVertex = testEdge.EndVertex;
						testEdgeIndico = i;
						break;
					}
					
					if (testEdge.EndVertex == currentVertex)
					{
						currentVertex = testEdge.StartVertex;
						testEdgeIndico = i;
						break;
					}					
				}

				if (testEdgeIndico >= 0)
				{
					AddPerimeterPoint(currentVertex);
					testEdges.RemoveAt(testEdgeIndico);				
				}
				else
				{
					break;
				}
			}

			// When unchanged, the existing mesh is just re-enabled.
			if (_perimeterDirty)
			{
				_perimeterPoints.Clear();
				foreach (var perimeterIndex in _perimeterPointIndices)
				{
					var point = _edgeVertices[perimeterIndex];
					// World x and z become the line's x and y; height is dropped.
					_perimeterPoints.Add(new Vector3(point.x, point.z, 0f));
				}
				_perimeterLine.Positions(0, _perimeterPoints.ToArray());
                _perimeterLine.Change_Width(0, 0.05f);
                _perimeterLine.Change_Joins(0, true, 0, false, true, 1f, 0.2f, 0.01f);
                _perimeterLine.Draw_Game();

                var mesh = _perimeterLine.Get_MeshFilter_Game();
                mesh.sharedMesh.bounds = new Bounds(Camera.main.transform.position, new Vector3(100, 100, 100)); // prevent weirdos from disappearing
                _perimeterRenderer = mesh.GetComponent<MeshRenderer>();
                _perimeterRenderer.enabled = true;

				// swap arrays for next draw comparison
				var temp = _perimeterPointIndices;
				_perimeterPointIndices = _perimeterPointIndicesPrevious;
				_perimeterPointIndicesPrevious = temp;	
			}
            else
            {
                _perimeterRenderer.enabled = true;
            }
        }

		private void AddPerimeterPoint(int vertexIndex)
		{
			var index = _perimeterPointIndices.size;
			// A point past the previous chain's length, or differing at the same position, marks
			// the line for rebuild.
			if (index >= _perimeterPointIndicesPrevious.size || vertexIndex != _perimeterPointIndicesPrevious[index])
			{
				_perimeterDirty = true;
			}
			_perimeterPointIndices.Add(vertexIndex);
		}

		/// <summary>
		/// Only hides the renderer and keeps the mesh, so an unchanged redraw can re-enable it.
		/// </summary>
		public void ClearPerimeter()
		{
            if (_perimeterLine != null)
            {
                var mesh = _perimeterLine.Get_MeshFilter_Game();
                var renderer = mesh.GetComponent<MeshRenderer>();
                renderer.enabled = false;
            }
		}
	}
}
