/*
 * Builds and runs the 3D board for a game: it picks the map asset, makes one model and one
 * controller per engine tile, and maps between grid positions, world positions and tile
 * controllers. Set-up runs once in InitSingletonInstance, which chooses the map, loads the
 * tile-name variants and calls Init to make the models. It then makes controllers from the same
 * index-aligned arrays and builds a kd-tree over their positions. Afterwards it handles day and
 * night phase messages by blending a global shader value, and graphics option changes by
 * rebuilding clouds or swapping model quality. Map choice, castle shuffling and tile-name picks
 * all draw from one MapRandom generator, so their order shapes the results.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using RaldeRa.Serialization;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using System.Linq;
using Pos = RaldeRa.ArmelloEngine.Pos;


namespace RaldeRa.ArmelloUnity
{
	public partial class MapController : MonoBehaviourSingleton<MapController>
	{
		public class Message
		{
			/// <summary>
			/// Sent as the last step of set-up, after tiles, kd-tree, handlers and palace exist, so
			/// receivers can query the map.
			/// </summary>
			public class Create: IMessage<Create, MapController> {}
		}

		public MapAsset MapAsset { get; private set; }
		public Bounds MapBounds { get; private set; }	
		public TileMeasurements TileMeasurements { get; private set; }
		public TileController[] TileControllers { get; private set; }

		public TileController TileControllerPrefab;
		public Mesh CollisionMesh;
		public GameObject OuterBoundaryModel;
		public TweenConfig PalaceFadeConfig;
		public GameObject PalaceModel;
		public GameObject PalaceWallsModel;

		/// <summary>
		/// Set on press-down and cleared by any drag, so a release only counts as a tile click when
		/// no drag happened in between.
		/// </summary>
		private bool _touchDownAndNoDrag = false;

		/// <summary>
		/// Holds tile world positions with their index into TileControllers, so a nearest-point
		/// query returns a usable array index.
		/// </summary>
		private KdTree _kdTree = new KdTree();

		/// <summary>
		/// Horizontal distance between neighbouring tile centres; it equals the tile width.
		/// </summary>
		private float _xSpacing;
		/// <summary>
		/// Vertical distance between rows, three quarters of the hex height; see CalcTileOffsets.
		/// </summary>
		private float _ySpacing;
		/// <summary>
		/// Horizontal shift applied to even zigzag rows, half a tile to the left.
		/// </summary>
		private float _altRowOffset;

		private List<GameObject> _clouds = new List<GameObject>();
		/// <summary>
		/// One model asset per tile type, filled from TileAssets; Dictionary.Add throws if two
		/// assets share a type.
		/// </summary>
		private Dictionary<TileType, TileModelAsset> _tileModelAssetsByType;
		/// <summary>
		/// Castle models left for clans flagged as random; GetModelAsset takes from the end, so
		/// each model is handed out at most once.
		/// </summary>
		private List<TileModelAsset> _randomClanCastleModels = new List<TileModelAsset>();
		private MapManager _mapManager;

		/// <summary>
		/// Both arrays are index-aligned with the engine tile array and TileControllers; entry i
		/// always describes tile i.
		/// </summary>
		private TileModelAsset[] _tileModelAssets;
		private GameObject[] _tileModels;

		private MessageRegister _messageRegister;
		/// <summary>
		/// Name variants per tile type; MakeTileController removes used ids, so this is consumed as
		/// tiles are named.
		/// </summary>
		private Dictionary<TileType, List<uint>> _tileStringTableIds;

		/// <summary>
		/// Current day/night shader value, 0 for day and 1 for night; a new blend starts from here
		/// so it does not jump.
		/// </summary>
		private float _timeOfDayBlend = 0.0f;
		[NonSerialized] public float DayBlendDuration = 1.0f; // State Blended to the day
		[NonSerialized] public float NightBlendDuration = 1.0f; // State Blended to the night

		private GameObject _palace;
		private Renderer[] _palaceRenderers;

		private bool _cloudsEnabled;
		private bool _useLowQualityTileModels;

		public override void InitSingletonInstance()
		{
			// Without a running game there is nothing to build, so no map, handlers or palace are
			// created.
			if (Game.Instance == null)
			{
				return;
			}

			if (Game.Instance.IsPrologue)
			{
				MapAsset = GameDatabaseManager.Instance.GetAsset<MapAsset>(new GameDatabaseAssetId("MapDefault"));
			}
			else
			{
				GameplayModifierMapEngineData modifier = Game.Instance
				  .GetActiveGameplayModifiersOfType<GameplayModifierMapEngineData>()
				  .FirstOrDefault();

				if (modifier.MapAssetId == GameDatabaseAssetId.Invalid)
				{
					// Picks a map by walking cumulative probabilities: with entries 0.3 and 0.7
					// and rand 0.5, the sum goes 0.3 then 1.0, so the second map is chosen. If
					// rand exceeds the total of all entries, MapAsset stays null and the assertion
					// below reports it.
					float rand = Game.Instance.TileManager.MapRandom.NextFloatInclusive();
					float sum = 0;

					foreach (RandomMapConfig randomMapConfig in Game.Instance.Config.MapProbabilities)
					{
						sum += randomMapConfig.Probability;

						// Once the running sum passes 1, this warns again for each further entry
						// checked.
						if (sum > 1f)
						{
							Log.Warn("Map probabilities add up to more than 1, map randomisation may not perform as desired.");
						}

						if (rand <= sum)
						{
							MapAsset = randomMapConfig.Map;
							break;
						}
					}
				}
				else
				{
					MapAsset = GameDatabaseManager.Instance.GetAsset<MapAsset>(modifier.MapAssetId);
				}
			}

			Log.Assert(MapAsset != null);
			// Clouds follow the current graphics options now; later changes go through
			// OnGraphicsOptionsChanged.
			SetupClouds(MonoBehaviourSingleton<OptionsController>.Instance.CurrentGraphicsOptions.EnableClouds);

			// Instantiate global ambient particles and timeOfDay controller
			GameObject.Instantiate(MapAsset.TimeOfDay);
			GameObject.Instantiate(MapAsset.AmbientParticles);

			// Retrieve all map tiles
			Tile[] mapTiles = Game.Instance.TileManager.Tiles;

			// Retrieve string table name variants for all tile types
			var tileTypes = Enum.GetValues<TileType>();
			// Keys are built as "TILENAME_" plus the upper-cased type name; types with no variants
			// get no entry, so their tiles keep name id 0 unless they have a preset key.
			_tileStringTableIds = new Dictionary<TileType, List<uint>>(tileTypes.Length);
			foreach (TileType tileType in tileTypes)
			{
				var key = string.Format("TILENAME_{0}", tileType.ToString().ToUpper());
				var ids = MonoBehaviourSingleton<StringTable>.Instance.GetIdVariantsOrNull(key);
				if (ids != null)
				{
					_tileStringTableIds.Add(tileType, ids);
				}
			}

			// Init must run first: it fills _tileModelAssets and _tileModels, which
			// MakeTileControllers reads by the same index.
			Init(Game.Instance.MapManager,
			     mapTiles,
			     Game.Instance.Config.NumXTiles, Game.Instance.Config.NumYTiles);

			// The name table must already be filled here, because making controllers draws names
			// from it.
			MakeTileControllers(mapTiles);

			// Build kdtree of tile world positions
			int tileCount = TileControllers.Length;
			Vector3[] points = new Vector3[tileCount];
			int[] data =new int[tileCount];
			// Index i is stored as the point's data, so GetClosestTileControllerToWorldPos can
			// index TileControllers directly.
			for (int i=0 ; i<tileCount ; i++)
			{
				points[i] = TileControllers[i].transform.position;
				data[i] = i;
			}
			_kdTree.build(points, data);

			// Disable all tilelocators
			TileLocator[] tileLocators = GetComponentsInChildren<TileLocator>();
			foreach (TileLocator tl in tileLocators)
			{
				tl.enabled = false;
			}
			_messageRegister = new MessageRegister();
			// Handlers are kept in one register so DestroySingletonInstance and Clear can remove
			// them together.
			_messageRegister.Add<TurnManager.Message.DayPhaseStart>(DayBlend);
			_messageRegister.Add<TurnManager.Message.NightPhaseStart>(NightBlend);
			_messageRegister.Add<OptionsController.Message.GraphicsOptionsChanged, GraphicsOptions>(OnGraphicsOptionsChanged);

			_palace = GameObject.Instantiate(PalaceModel) as GameObject;
			GameObject palaceWalls = GameObject.Instantiate(PalaceWallsModel) as GameObject;
			GameObject outerBoundary = GameObject.Instantiate(OuterBoundaryModel) as GameObject;

			// Renderers are cached so HidePalace and ShowPalace can fade them without searching
			// again.
			_palaceRenderers = _palace.GetComponentsInChildren<Renderer>();

			ApplyTextureSwaps(_palaceRenderers);
			ApplyTextureSwaps(palaceWalls);
			ApplyTextureSwaps(outerBoundary);			

			// Input that hits no UI element falls through to the map's root object.
			UICamera.fallThrough = transform.root.gameObject;

			Message.Create.Send(this, LogTag.MapMaking);
		}

		public override void DestroySingletonInstance()
		{
			// Removes the message handlers so no day, night or option callbacks run after
			// teardown.
			if (_messageRegister != null)
			{
				_messageRegister.Clear();
			}
		}


		/// <summary>
		/// Destroys tile models and controllers and unhooks messages. The arrays become empty
		/// rather than null, so later loops over them run zero times.
		/// </summary>
		public void Clear()
		{
			if (_tileModels != null) {
				foreach (GameObject go in _tileModels) 
				{
					Destroy (go.gameObject);
				}
				_tileModels = new GameObject[0];
			}

			if (_tileModelAssets != null) {
				_tileModelAssets = new TileModelAsset[0];
			}

			if (TileControllers != null) {
				foreach (TileController tc in TileControllers) 
				{
					Destroy (tc.gameObject);
				}
				TileControllers = new TileController[0];
			}

			if (_messageRegister != null) {
				_messageRegister.Clear();
			}
		}

		/// <summary>
		/// Skips controllers that have no tooltip component.
		/// </summary>
		public void ToggleTileControllerToolTipEnabledState(bool enabled)
		{
			foreach(TileController tc in TileControllers)
			{
				if(tc.ToolTipController != null)
				{
					tc.ToolTipController.enabled = enabled;
				} 
			}
		}

		/// <summary>
		/// Measures tiles from the collision mesh, derives spacing and bounds, prepares the castle
		/// model pool, then makes one model per tile. The spacing must be set before MakeBounds and
		/// MakeTileModels, which both use it.
		/// </summary>
		public void Init(MapManager mapManager, Tile[] tiles, int numXTiles, int numYTiles)
		{
			TileAsset[] tileAssets = GameDatabaseManager.Instance.GetAssets<TileAsset>();

			_useLowQualityTileModels = MonoBehaviourSingleton<OptionsController>.Instance.CurrentGraphicsOptions.UseLowQualityTileModels;

			CreateTileModelsByType(tileAssets);
			TileMeasurements tileSize = GetTileSize(CollisionMesh);
			CalcTileOffsets(tileSize);

			TileMeasurements = tileSize;

			_mapManager = mapManager;
			MapBounds = MakeBounds(numXTiles, numYTiles);

			// Makes sure the map is in the correct world position of 0,0,0
			this.transform.position = Vector3.zero;

			ClanAsset[] clanAssets = GameDatabaseManager.Instance.GetAssets<ClanAsset>();
			_randomClanCastleModels = new List<TileModelAsset>();

			// Collects distinct castle models of clans that are not flagged random; the Contains
			// check keeps duplicates out.
			foreach (ClanAsset clanAsset in clanAssets)
			{
				TileModelAsset tileModelAsset = clanAsset.ClanCastleTileModelAsset;
				if (!clanAsset.RandomClanCastleModel && !_randomClanCastleModels.Contains(tileModelAsset))
				{
					_randomClanCastleModels.Add(tileModelAsset);
				}
			}

			// Remove any randomly selected clan castle model that would create another
			// castle belonging to a player in the game.
			foreach (Hero hero in Game.Instance.Heroes)
			{
				ClanAsset clanAsset = GameDatabaseManager.Instance.GetClanAsset(hero.ClanAssetId);
				if (!clanAsset.RandomClanCastleModel)
				{
					TileModelAsset tileModelAsset = clanAsset.ClanCastleTileModelAsset;
					_randomClanCastleModels.Remove(tileModelAsset);
				}
			}

			// Randomise castle models
			_randomClanCastleModels.Shuffle(Game.Instance.TileManager.MapRandom);

			// Runs after the shuffle, because castle tiles draw from _randomClanCastleModels as
			// models are made.
			MakeTileModels(tiles);
		}

		private void MakeTileModels(Tile[] tiles)
		{
			Vector3 min = MapBounds.min;

			int numTiles = tiles.Length;
			_tileModels = new GameObject[numTiles];
			_tileModelAssets = new TileModelAsset[numTiles];
			for (int i=0 ; i<numTiles ; i++)
			{
				Tile tile = tiles[i];
				TileModelAsset tileModelAsset;
				GameObject tileModel;
				MakeTileModel(tile, min, out tileModelAsset, out tileModel);
				_tileModelAssets[i] = tileModelAsset;
				_tileModels[i] = tileModel;
			}
		}

		private void MakeTileControllers(Tile[] tiles)
		{
			TileControllers = new TileController[tiles.Length];
			for (int i=0 ; i<tiles.Length ; i++)
			{
				Tile tile = tiles[i];
				TileController tileController = MakeTileController(tile, _tileModelAssets[i], _tileModels[i]);
				TileControllers[i] = tileController;
			}
		}

		/// <summary>
		/// Centred on the origin, so min is minus half the size: with 9 columns of spacing 2, min.x
		/// is -9. The height is kept tiny, so the box is nearly flat.
		/// </summary>
		private Bounds MakeBounds(int numXTiles, int numYTiles)
		{
			Vector3 size = new Vector3(_xSpacing * numXTiles, 0.01f, _ySpacing * numYTiles);
			Vector3 center = Vector3.zero;

			return new Bounds(center, size);
		}

		/// <summary>
		/// For a hex of width w and height h = 2w/√3, tan 30°·w equals h/2, so _ySpacing is h/4 +
		/// h/2 = 3h/4. For w ≈ 1.732 and h = 2 that gives 0.5 + 1.0 = 1.5.
		/// </summary>
		private void CalcTileOffsets(TileMeasurements tileSize)
		{
			// offset of 30 degree outside edges from center of hex
			_xSpacing = tileSize.Width;
			// offset between even edges and between of next odd one
			_ySpacing = tileSize.Height/4f + Mathf.Tan(30*Mathf.Deg2Rad) * tileSize.Width;
			// amount odd rows are offset by horizontaly
			_altRowOffset = -_xSpacing/2;
		}

		private void CreateTileModelsByType(TileAsset[] tileAssets)
		{
			_tileModelAssetsByType = new Dictionary<TileType, TileModelAsset>();

			foreach (TileAsset asset in tileAssets)
			{
				TileType type = asset.TileConfig.Type;
				_tileModelAssetsByType.Add(type, asset.TileModelAsset);
			}
		}

		private static TileMeasurements GetTileSize(Mesh mesh)
		{
			// We're using the bounds of the mesh. However, the orientation of the mesh (rotated about Y
			// to align with the orientation of the BSP tiles) means the meaning of the bounds size needs
			// to be remapped. To this end, size.z is mapped to the tile width as size.z represents the axis
			// aligned width of the BSP tile mesh, and size.x is mapped to the tile height.
			Bounds bounds = mesh.bounds;
			// The mesh is rotated about Y, so bounds z gives the tile width and bounds x gives the
			// tile height.
			return new TileMeasurements(new Vector2(bounds.size.z, bounds.size.x));
		}

		/// <summary>
		/// Looks up the scene's MapController for its collision mesh, so it works without going
		/// through the singleton.
		/// </summary>
		public static TileMeasurements GetTileSize()
		{
			MapController mapController = Find.SceneObject<MapController>();
			return MapController.GetTileSize(mapController.CollisionMesh);
		}

		/// <summary>
		/// Returns null for empty tiles and for castles with no owner or no pooled model. For other
		/// types it returns the type's asset, or null if the type has none.
		/// </summary>
		private TileModelAsset GetModelAsset(Tile tile)
		{
			if (tile.Type == TileType.None)
			{
				return null;
			}
			else if (tile.Type == TileType.ClanCastle)
			{
				// Find what clan this castle belongs to and return the clan castle model specified there.
				ClanAsset clanAsset = null;
				// If several heroes share a castle position, the last one in the list decides the
				// clan.
				foreach (Hero hero in Game.Instance.Heroes)
				{
					if (hero.CastlePos == tile.MapPos) // if true then hero owns this castle
					{
						clanAsset = GameDatabaseManager.Instance.GetClanAsset(hero.ClanAssetId);
					}
				}

				// In the prologue a castle may have no hero yet, so the clan comes from the player
				// set-up assigned to the castle's quadrant.
				if (clanAsset == null && Game.Instance.IsPrologue && Game.Instance.PrologueConfig != null)
				{
					MapManager.Quadrant castleQuadrant = Game.Instance.MapManager.GetClanCastleQuadrant(tile.MapPos);
					ProloguePlayerSetup playerSetup = Game.Instance.PrologueConfig.GetPlayerSetup(castleQuadrant);
					HeroAsset heroAsset = GameDatabaseManager.Instance.GetHeroAsset(playerSetup.HeroAssetId);
					clanAsset = GameDatabaseManager.Instance.GetClanAsset(heroAsset.HeroConfig.ClanAssetId);
				}

				if (clanAsset != null)
				{
					if (clanAsset.RandomClanCastleModel)
					{
						// there is a chance that all random castle models are already being used by other heroes
						if (_randomClanCastleModels.Count > 0)
						{
							// Takes from the end of the shuffled list and removes the entry, so no
							// two castles get the same random model.
							int last = _randomClanCastleModels.Count - 1;
							TileModelAsset tileModelAsset = _randomClanCastleModels[last];
							_randomClanCastleModels.RemoveAt(last);
							return tileModelAsset;
						}
						else
						{
							// in this case all random castle models are already being used by other heroes so we return null
							return null;
						}
					}
					else
					{
						return clanAsset.ClanCastleTileModelAsset;
					}
				}
				
				return null;
			}
			else
			{
				TileModelAsset tileModelAsset;
				_tileModelAssetsByType.TryGetValue(tile.Type, out tileModelAsset);
				return tileModelAsset;
			}
		}

		/// <summary>
		/// Uses the low or high prefab according to the current option. With no asset or prefab, an
		/// empty object named after the tile type stands in, so every tile still gets a model and a
		/// transform.
		/// </summary>
		private void MakeTileModel(Tile tile, Vector3 min, out TileModelAsset tileModelAsset, out GameObject tileModel)
		{
			Vector3 pos;
			Quaternion rot;

			MakeTileTransform(tile, min, out pos, out rot);

			tileModelAsset = GetModelAsset(tile);
			GameObject go = null;
			if (tileModelAsset != null) 
			{
				if (MonoBehaviourSingleton<OptionsController>.Instance.CurrentGraphicsOptions.UseLowQualityTileModels) {
					go = tileModelAsset.ModelLowPrefab;
				} else {
					go = tileModelAsset.ModelHighPrefab;
				}
			}			

			if (go != null) 
			{
				tileModel = GameObject.Instantiate(go) as GameObject;
			} 
			else 
			{
				// create dummy object if no model is found for this tile type
				tileModel = new GameObject(tile.Type.ToString());
			}
			// Parenting comes before setting local position and rotation, so they are relative to
			// the map, which sits at the origin.
			tileModel.transform.parent = this.transform;
			tileModel.transform.localPosition = pos;
			tileModel.transform.localRotation = rot;
		}

		private TileController MakeTileController(Tile tile, TileModelAsset tileModelAsset, GameObject tileModel)
		{
			TileController tileController = GameObject.Instantiate(TileControllerPrefab,Vector3.zero,Quaternion.identity) as TileController;

			// hook up pressable tile model
			Renderer[] renderers = tileModel.GetComponentsInChildren<Renderer>();

			// Swap textures if there's any assets available
			if(!string.IsNullOrEmpty(this.MapAsset.TextureSwapPrefix))
			{
				ApplyTextureSwaps(renderers);
			}

			// Tiles with visible geometry, and castles, get press and drag handlers. Others lose
			// their MeshCollider so raycasts pass through them.
			if (renderers.Length > 0 || tile.Type == TileType.ClanCastle)
			{
				var tileEventListener = tileController.AddComponent<UIEventListener>();
				tileEventListener.onPress += TileOnPress;
				tileEventListener.onDrag += TileOnDrag;
			} 
			else
			{
				MeshCollider collider = tileController.GetComponent<MeshCollider>();
				Destroy(collider);
			}

			uint nameHash = 0;
			if (String.IsNullOrEmpty(tile.PresetNameStringTableKey))
			{
				List<uint> ids;
				// Castle tiles are never given a random name. Each pick removes the id while more
				// than one remains: with three variants, the first three tiles get distinct names
				// and the last variant is then reused for every later tile of that type.
				if (tile.Type != TileType.ClanCastle && _tileStringTableIds.TryGetValue(tile.Type, out ids) && ids.Count > 0)
				{
					int index = Game.Instance.TileManager.MapRandom.Next(0, ids.Count);
					nameHash = ids[index];
					if (ids.Count > 1)
					{
						ids.RemoveAt(index);
					}
				}
			}
			else
			{
				nameHash = StringTable.CalculateIdHash(tile.PresetNameStringTableKey);
			}
			
			tileController.Init(tile, tileModelAsset, tileModel, nameHash);

			return tileController;
		}

		/// <summary>
		/// The kd-tree index matches the TileControllers order because the tree was built from that
		/// array.
		/// </summary>
		public TileController GetClosestTileControllerToWorldPos(Vector3 worldPos)
		{
			int index = _kdTree.nearest(worldPos);
			return TileControllers[index];
		}

		public TileController GetTileController(Pos pos)
		{
			int index = _mapManager.HexGrid.PosToIndex(pos);
			// Grid indices outside the controller array yield null rather than throwing.
			if (index >= 0 && index < TileControllers.Length)
			{
				return TileControllers[index];
			}
			return null;
		}

		public string GetTileName(Tile tile)
		{
			if(tile != null)
			{  
				TileController tileController = GetTileController(tile.MapPos);
				return tileController.LocalizedDisplayName;
			}

			return String.Empty;
		}

		public uint GetTileNameStringTableId(Tile tile)
		{
			if(tile != null)
			{  
				TileController tileController = GetTileController(tile.MapPos);
				return tileController.DisplayNameStringTableId;
			}

			// 0 is returned when no tile is given.
			return 0;
		}
        
		public float GetWorldDistance(Pos p0, Pos p1)
		{
			Vector3 worldPos0 = GetWorldPos(p0);
			Vector3 worldPos1 = GetWorldPos(p1);
			return Vector3.Distance(worldPos0, worldPos1);
		}

		public Vector3 GetWorldPos(Pos pos)
		{
			// The invalid position and the king's position have no tile, so both map to the world
			// origin.
			if(pos != Pos.InvalidPos && pos != King.KingPos)
			{			
				TileController tileController = GetTileController(pos);
				if (tileController != null)
				{
					return tileController.transform.position;
				}
				else
				{
					// Calculate World Position based on Grid Position
					return MapPosToWorldPos(pos);
				}
			}

			return Vector3.zero;
		}

		public Vector3 MapPosToWorldPos(Pos mapPos)
		{
			// Uses tile counts from the game asset's config rather than the running game.
			GameAsset campaignAsset = GameDatabaseManager.Instance.GetGameAsset();
			GameConfig campaignConfig = campaignAsset.Config;
			
			return MapPosToWorldPos(campaignConfig.NumXTiles, campaignConfig.NumYTiles, mapPos);

		}

		/// <summary>
		/// Recomputes spacing and overwrites MapBounds with the given tile counts as a side effect.
		/// Worked example: spacing 2 and 9 columns give min.x -9; tile (0,0) sits on an even row,
		/// so x = -9 - 1 + 1×2 = -8 and z = min.z + 1.
		/// </summary>
		public Vector3 MapPosToWorldPos(int numXTiles, int numYTiles, Pos mapPos)
		{
			TileMeasurements tileSize = GetTileSize(CollisionMesh);
			CalcTileOffsets(tileSize);
			MapBounds = MakeBounds(numXTiles, numYTiles);
			Vector3 min = MapBounds.min;

			Pos zzPos = HexGrid.SlantToZigZag(mapPos);
			int x = zzPos.x;
			int y = zzPos.y;

			// Even zigzag rows get the half-tile left shift; odd rows get none.
			float offset = y % 2 == 0 ? _altRowOffset : 0; // true on even rows

			Vector3 tileWorldPos = new Vector3(min.x + offset + ((x+1) * _xSpacing), 0, min.z + (_xSpacing/2) + y*_ySpacing);

			return tileWorldPos;
		}

		public Pos GetPos(TileController tileController)
		{
			int index = Array.FindIndex(TileControllers, t => t == tileController);
			if (index != -1)
			{
				// Converts the controller's array index back into grid coordinates using the hex
				// grid size.
				int x = index % _mapManager.HexGrid.Size.y;
				int y = index / _mapManager.HexGrid.Size.x;
				return new Pos(x, y);
			}
			return Pos.InvalidPos;
		}

		public void TileOnPress(GameObject tileObject, bool isDown)
		{
			// Controller input selects tiles through another route, so pointer events are ignored
			// here.
			if (InputController.Instance.IsController)
			{
				return;
			}
			
			if (isDown)
				_touchDownAndNoDrag = true;

			// Selects only on release, only if no drag happened since press-down, and only while
			// no card is being dragged.
			if (!isDown && _touchDownAndNoDrag && !PlayerInput.Instance.IsDraggingCard)
			{
				var tileController = tileObject.GetComponent<TileController>();
                PlayerInput.Instance.SelectTile(tileController.Tile);
			}
		}

		public void TileOnDrag(GameObject tileObject, Vector2 dragDelta)
		{
			if (InputController.Instance.IsController)
			{
				return;
			}
			_touchDownAndNoDrag = false;
		}

		private void DayBlend()
		{
			StartCoroutine(BlendCoroutine(DayBlendDuration, 0.0f));
		}

		private void NightBlend()
		{
			StartCoroutine(BlendCoroutine(NightBlendDuration, 1.0f));
		}

		/// <summary>
		/// Raises t from 0 to 1 over duration seconds and writes the interpolated value to the
		/// global shader property each frame. Mathf.Lerp clamps t, so the final frame lands exactly
		/// on the target. A zero duration makes the rate infinite, so it jumps in one step.
		/// Overlapping blends are not stopped; each keeps writing until it ends.
		/// </summary>
		private IEnumerator BlendCoroutine(float duration, float toAmount)
		{
			float t = 0;
			float rate = 1f / duration;
			float fromAmount = _timeOfDayBlend;

			while (t < 1.0f)
			{
				t += Time.deltaTime * rate;
				float blend = Mathf.Lerp(fromAmount, toAmount, t);
				Shader.SetGlobalFloat("_TimeOfDayBlend", blend);
				_timeOfDayBlend = blend;
				yield return null;
			}
		}

		void TweenMaterialAlpha(float alpha, Material mat, System.Action<AbstractGoTween> onComplete = null)
		{
			if(mat.HasProperty("_Color"))
			{
				// Fading in uses queue 2900, fading out uses 3000.
				mat.renderQueue = alpha > 0.0f ? 2900 :3000;

				// Stops any fade already running on this material so two tweens do not fight over
				// its colour.
				Go.killAllTweensWithTarget(mat);

				Color color = mat.color;
				color.a = alpha;

				var config = PalaceFadeConfig.MakeGoTweenConfig().materialColor(color, "_Color", false);
				if(onComplete != null)
				{
					config = config.onComplete(onComplete);
				}

				Go.to(mat, PalaceFadeConfig.Duration, config);	
			}
			else
			{
				Log.Warn(LogTag.Material, "MapController: Attempting to TweenMaterialAlpha on a material that doesn't have a Color property.");
			}
		}

		public void HidePalace()
		{
			for(int i = 0, n = _palaceRenderers.Length; i < n; ++i)
			{
				Renderer renderer = _palaceRenderers[i];
				// Accessing renderer.material gives each renderer its own material instance, so
				// fading does not touch the shared asset.
				TweenMaterialAlpha(0.0f, renderer.material, t =>
				{
					// Once fully faded out, the palace still casts shadows but is no longer drawn.
					renderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly;
				});
			}
	
		}

		public void ShowPalace()
		{
			for(int i = 0, n = _palaceRenderers.Length; i < n; ++i)
			{
				Renderer renderer = _palaceRenderers[i];
				// Shadows are turned back on before the fade-in so they appear at once.
				renderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
				TweenMaterialAlpha(1.0f, renderer.material);
			}
		}

		private void ApplyTextureSwaps(GameObject go)
		{
			if(!string.IsNullOrEmpty(MapAsset.TextureSwapPrefix))
			{
				Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
				ApplyTextureSwaps(renderers);
			}
		}

		/// <summary>
		/// Swaps main and illumination textures on every material slot of every renderer. With no
		/// prefix set it does nothing.
		/// </summary>
		private void ApplyTextureSwaps(Renderer[] renderers)
		{
			if(!string.IsNullOrEmpty(MapAsset.TextureSwapPrefix))
			{
				foreach(Renderer renderer in renderers)
				{
					for(int i = 0, n = renderer.sharedMaterials.Length; i < n; ++i)
					{
						ApplyTextureSwaps(renderer, i, "_MainTex");
						ApplyTextureSwaps(renderer, i, "_IllumTex");
					}
				}
			}
		}

		private void ApplyTextureSwaps(Renderer renderer, int materialIndex, string samplerName)
		{
			Material material = renderer.sharedMaterials[materialIndex];
			if (material.HasProperty(samplerName))
			{
				var sampler = material.GetTexture(samplerName);
				if (sampler == null)
				{
					Log.Error("Could not find sampler: {0} for material: {1}", samplerName, material.name);
					return;
				}
				string textureName = sampler.name;
				// Textures whose names already start with the prefix are skipped, so calling this
				// again on the same renderers does not swap twice.
				if (!textureName.StartsWith(MapAsset.TextureSwapPrefix))
				{
					// With prefix "Winter" and texture "Grass" this loads
					// "WinterMapTextures/WinterGrass", or "LowWinterMapTextures/WinterGrass" when
					// low quality is on.
					var resourcesTextureName = string.Format("{0}MapTextures/{0}{1}", MapAsset.TextureSwapPrefix, textureName);

					if (MonoBehaviourSingleton<OptionsController>.Instance.CurrentGraphicsOptions.UseLowQualityTileModels)
					{
						resourcesTextureName = "Low" + resourcesTextureName;
					}

					var newTexture = Resources.Load<Texture2D>(resourcesTextureName);

					// If no resource is found, the original texture stays in place.
					if (newTexture != null)
					{						
						// Writes through renderer.materials, which gives per-renderer copies, so
						// the shared material read above is not changed.
						renderer.materials[materialIndex].SetTexture(samplerName, newTexture);
					}
				}
			}
		}

		private void SetupClouds(bool enabled)
		{
			// Old clouds are destroyed first so toggling the option never leaves duplicates.
			foreach (var cloud in _clouds)
			{
				Destroy(cloud);
			}
			_clouds.Clear();

			_cloudsEnabled = enabled;

			if (_cloudsEnabled)
			{
				foreach (var cloudPrefab in MapAsset.CloudPrefabs)
				{
					_clouds.Add(Instantiate(cloudPrefab) as GameObject);
				}
			}
		}

		/// <summary>
		/// Compares with the cached flags so unchanged options cause no rebuild.
		/// </summary>
		private void OnGraphicsOptionsChanged(GraphicsOptions options)
		{
			bool enableClouds = options.EnableClouds;
			if (enableClouds != _cloudsEnabled)
			{
				SetupClouds(enableClouds);
			}

			bool useLowQualityTileModels = options.UseLowQualityTileModels;
			if (useLowQualityTileModels != _useLowQualityTileModels)
			{
				UseLowQualityTileModels(useLowQualityTileModels);
			}
		}

		/// <summary>
		/// For each tile with an asset and a matching prefab, makes a new model, stores it at the
		/// same index and hands it to the controller. Tiles without an asset or prefab keep their
		/// current model.
		/// </summary>
		private void UseLowQualityTileModels(bool useLowQualityTileModels)
		{
			for (int i = 0, n = TileControllers.Length; i < n; i++)
			{
				var controller = TileControllers[i];

				var modelAsset = controller.TileModelAsset;
				if (modelAsset == null)
				{
					continue;
				}
				var prefab = useLowQualityTileModels ? modelAsset.ModelLowPrefab : modelAsset.ModelHighPrefab;
				if (prefab == null)
				{
					continue;
				}

				var model = GameObject.Instantiate(prefab) as GameObject;
				_tileModels[i] = model;
				controller.InitModel(model);

				var renderers = model.GetComponentsInChildren<Renderer>();

				// Swap textures if there's any assets available
				if(!string.IsNullOrEmpty(MapAsset.TextureSwapPrefix))
				{
					ApplyTextureSwaps(renderers);
				}
			}

			// The palace is swapped again here, since the texture path depends on the quality
			// setting.
			ApplyTextureSwaps(_palaceRenderers);

			// Cached last, so OnGraphicsOptionsChanged compares later changes against the quality
			// now in use.
			_useLowQualityTileModels = useLowQualityTileModels;
		}

	}
}
