/*
 * Keeps one map tile's visuals in step with game state: flags, particle effects, looping audio,
 * the tooltip and a spirit-stone object. Awake subscribes handlers through a message register and
 * builds one flag list and one flag config per TileFlagSet value. Init must come after Awake
 * because it adds to those lists. Init places the controller, takes over the model and instantly
 * shows whatever the tile already holds. After that, the handlers ignore messages about other
 * tiles and start coroutines that tween old flags away before any replacements are created.
 * OnDestroy clears the subscriptions.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine.Rendering;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Reports its Tile as the Placeable.
    /// </summary>
    public class TileController : PlaceableController
    {
        /// <summary>
        /// GetPerilFlagPrefab chooses among these four by the peril's buff level and whether its
        /// owner is the King. A palace peril card's custom flag overrides all four.
        /// </summary>
        public GameObject PerilFlagPrefab;
        public GameObject BuffedPerilFlagPrefab;
        public GameObject KingPerilFlagPrefab;
        public GameObject BuffedKingPerilFlagPrefab;
        public GameObject ScoutFlagPrefab;
        /// <summary>
        /// The attribute loads values saved under the field name CrystaliseDelay into this field.
        /// It sets the seconds SpawnSpiritStoneCoroutine waits between creating the hidden stone
        /// and showing it.
        /// </summary>
        [FormerlySerializedAs("CrystaliseDelay")]
        public float CrystalliseDelay = 2;
        /// <summary>
        /// Seconds between showing the new stone and starting its lingering particle effect.
        /// </summary>
        public float CrystallisePostSpawnDelay = 2;
        public ParticleSystemController StoneCirclePurgeParticleController;
        public ParticleSystemController TerrorisedParticleController;
        public ParticleSystemController SpawnSpiritStoneParticleController;
        public ParticleSystemController DiscoverSpiritStoneParticleController;
        public ParticleSystemController SpiritStoneParticleController;
        public GameObject SpiritStonePrefab;
        public ParticleSystemController WallOfThornsParticleController;
        /// <summary>
        /// Seconds the wall-of-thorns effect plays before BlockTileCoroutine pauses it.
        /// </summary>
        public float WallOfThornsPauseDelay;

        /// <summary>
        /// Awake copies these into _flagConfigs, indexed by TileFlagSet. The flag code reads them
        /// only through that array.
        /// </summary>
        public FlagConfig SettlementConfig;
        public FlagConfig PerilConfig;
        /// <summary>
        /// Replace PerilConfig's appear and disappear tweens only when a peril's buff level crosses
        /// zero.
        /// </summary>
        public FlagConfig.FlagTweenConfig PerilBuffAppearTweenConfig;
        public FlagConfig.FlagTweenConfig PerilBuffDisappearTweenConfig;
        public FlagConfig ScoutConfig;
        public FlagConfig ClanCastleConfig;

        public FMODAudioEvent TerroriseAudio;
        public FMODAudioEvent PerilUpgradeAudio;

        /// <summary>
        /// Each value indexes both _flags and _flagConfigs. Awake sizes both arrays from the number
        /// of values.
        /// </summary>
        public enum TileFlagSet
        {
            PerilsFlags,
            ScoutFlags,
            SettlementFlags,
            ClanCastleFlags,
        }

        /// <summary>
        /// Holds every subscription made in Awake. OnDestroy clears it so a destroyed tile gets no
        /// more messages.
        /// </summary>
        private MessageRegister _messageRegister;

        // Effects
        private ParticleSystemController _terrorisedEffect;
        /// <summary>
        /// The lingering stone effect. It is non-null from PlaySpiritStoneParticleEffect until
        /// OnCollectSpiritStone, which prevents a second copy.
        /// </summary>
        private ParticleSystemController _spiritStoneEffect;
        /// <summary>
        /// Created by BlockTileCoroutine and played out by OnLoseStatusEffect.
        /// </summary>
        private ParticleSystemController _wallOfThornsEffect;

        // Audio
        private FMODAudioSource _terrorisedAudioSource;

        /// <summary>
        /// Live flag transforms for each set, all parented to this tile. Destroy coroutines copy
        /// and empty a list before tweening, so new flags can join it while old ones leave.
        /// </summary>
        private List<Transform> [] _flags;
        private FlagConfig[] _flagConfigs;
        /// <summary>
        /// Points from the world origin toward the local player's castle. Every flag uses it as its
        /// rotation, and CalculateFlagPos turns prefab offsets by it.
        /// </summary>
        private Quaternion _facingPlayerClanCastleRotation;

        public override Placeable Placeable => Tile;
        /// <summary>
        /// Looks the text up again on every read.
        /// </summary>
        public string LocalizedDisplayName => StringTable.Instance.GetText(DisplayNameStringTableId);
        public uint DisplayNameStringTableId { get; set; }
        public TileAsset TileAsset { get; private set; }
        public TileModelAsset TileModelAsset { get; private set; }
        public GameObject TileModel { get; private set; }
        public Tile Tile { get; private set; }
        public Color TileHighlightColor { get; set; }
        public ToolTipController ToolTipController { get; private set; }
        public GameObject SpiritStoneObject { get; private set; }
        /// <summary>
        /// True from the start of SpawnSpiritStoneCoroutine until the lingering effect starts.
        /// </summary>
        public bool SpawningSpiritStone { get; private set; }

        /// <summary>
        /// Gives the caller the current stone and clears the property. A second call returns null
        /// until another stone is spawned.
        /// </summary>
        public GameObject TakeSpiritStoneObject()
        {
            GameObject spiritStone = SpiritStoneObject;
            SpiritStoneObject = null;

            return spiritStone;
        }

        /// <summary>
        /// Sets up the controller once the tile's model exists. For example, a tile at MapPos (3,5)
        /// is named "Tile 3,5".
        /// </summary>
        public void Init(Tile tile, TileModelAsset tileModelAsset, GameObject tileModel, uint displayNameStringTableId)
        {
            name = string.Format("Tile {0},{1}", tile.MapPos.x, tile.MapPos.y);
            TileAsset = GameDatabaseManager.Instance.GetTileAsset(tile.Type);
            TileModelAsset = tileModelAsset;
            // The controller takes the model's local placement. InitModel then zeroes the model's
            // own offsets under the controller.
            transform.localPosition = tileModel.transform.localPosition;
            transform.localRotation = tileModel.transform.localRotation;
            InitModel(tileModel);

            DisplayNameStringTableId = displayNameStringTableId;

            Tile = tile;
            // Must be set before any flag below is created, because every flag placement and
            // rotation uses it.
            _facingPlayerClanCastleRotation =
                Quaternion.LookRotation(MapController.Instance.GetWorldPos(Game.Instance.LocalPlayer.Hero.CastlePos) - Vector3.zero);

            var peril = Tile.Peril;
            if (peril != null)
            {
                GameObject flagPrefab = GetPerilFlagPrefab(peril);
                AppearFlagInstant(flagPrefab, TileFlagSet.PerilsFlags);
            }

            // Only the local player's scouting is shown, so tiles scouted by other players get no
            // flag here.
            Scout localScoutStatus = (Scout)Game.Instance.LocalPlayer.Creature.GetSpecialStatus(SpecialStatusType.Scout);
            if(localScoutStatus.HasScoutedTile(Tile))
            {
                AppearFlagInstant(ScoutFlagPrefab, TileFlagSet.ScoutFlags);
            }

            // For the hero whose castle stands here, model children named starting with "flag"
            // mark the clan flag positions. With no such child, the prefab's own offset is used.
            // These flags are kept in the PerilsFlags list.
            if (tile.Type == TileType.ClanCastle)
            {
                foreach(Hero hero in Game.Instance.Heroes)
                {
                    if (hero.CastlePos == tile.MapPos)
                    {
                        ClanAsset clanAsset = GameDatabaseManager.Instance.GetClanAsset(hero.ClanAssetId);

                        List<Transform> flags = tileModel.transform.FindChildrenStartingWith("flag");
                        if (flags.Count > 0)
                        {
                            foreach(var flag in flags)
                            {
                                AppearFlagInstant(clanAsset.ClanCastleFlagPrefab, TileFlagSet.PerilsFlags, flag.position);
                            }
                        }
                        else
                        {
                            AppearFlagInstant(clanAsset.ClanCastleFlagPrefab, TileFlagSet.PerilsFlags);
                        }
                    }
                }
            }

            // A terrorised settlement gets effects but no flags. Otherwise, a Hero owner gets a
            // flag at each tile corner, and a non-hero owner gets none.
            if (Tile.Type == TileType.Settlement)
            {
                if (Tile.IsSettlementTerrorised())
                {
                    PlayTerroriseEffects();
                }
                else if (Tile.GetSettlementOwner() is Hero settlementOwner)
                {
                    ClanAsset clanAsset = GameDatabaseManager.Instance.GetClanAsset(settlementOwner.ClanAssetId);
                    AppearSettlementFlagsInstant(clanAsset.SettlementFlagPrefab, TileFlagSet.SettlementFlags);
                }
            }
            else if (Tile.Type == TileType.StoneCircle && Tile.StoneCircleHasSpiritStone())
            {
                // A stone already on the circle appears at once, without the crystallise delays.
                SpawnSpiritStoneVisual();
                PlaySpiritStoneParticleEffect();
            }
        }

        /// <summary>
        /// Swaps the model. Any previous one is destroyed, and the new one is parented with zero
        /// local offsets, so it can be called again later.
        /// </summary>
        public void InitModel(GameObject tileModel)
        {
            if (TileModel != null)
            {
                Destroy(TileModel);
            }

            TileModel = tileModel;
            tileModel.transform.parent = transform;
            tileModel.transform.localPosition = Vector3.zero;
            tileModel.transform.localRotation = Quaternion.identity;
        }

        private void Awake()
        {
            _messageRegister = new MessageRegister();
            // Each registration names the message type followed by the handler's parameter types,
            // in order.
            _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnSettlementCaptured);
            _messageRegister.Add<Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>(OnSettlementTerrorise);
            _messageRegister.Add<Tile.Message.SettlementUnterrorised, Tile, Creature, SimpleTransaction>(OnSettlementUnterrorise);
            _messageRegister.Add<Tile.Message.AddPeril, Tile, Peril>(OnPerilPlayed);
            _messageRegister.Add<Tile.Message.RemovePeril, Tile, Peril>(OnPerilRemoved);
            _messageRegister.Add<Peril.Message.BuffLevelChanged, Peril, int, int>(OnPerilBuffLevelChanged);
            // Two different messages share ApplyPurgeEffect, which filters on the creature's tile.
            _messageRegister.Add<Tile.Message.StoneCircleCorruptedKill, Creature>(ApplyPurgeEffect);
            _messageRegister.Add<CreatureStats.Message.SpiritWalkerKillAndClearCorruption, Creature>(ApplyPurgeEffect);
            _messageRegister.Add<Tile.Message.SpiritStoneSpawned, Tile, Creature>(OnSpawnSpiritStone);
            _messageRegister.Add<Tile.Message.SpiritStoneDiscovered, Tile>(OnDiscoverSpiritStone);
            _messageRegister.Add<HeroController.Message.SpiritStoneCollectCompleted, Hero, Tile, SimpleTransaction>(OnCollectSpiritStone);
            _messageRegister.Add<TileStatusEffectList.Message.GainStatusEffect, Tile, StatusEffect>(OnGainStatusEffect);
            _messageRegister.Add<TileStatusEffectList.Message.LoseStatusEffect, Tile, StatusEffect>(OnLoseStatusEffect);
            _messageRegister.Add<CreatureStats.Message.StealStatViaCard, Creature, CreatureStatsChange, Creature, Card, SimpleTransaction>(OnCreatureLoseSpiritStone);
            _messageRegister.Add<Scout.Message.ScoutChanged, Creature, Pos>(OnScoutChanged);

            ToolTipController = GetComponent<ToolTipController>();

            // One empty list per TileFlagSet value. Init and the handlers index these directly.
            int flagSetCount = Enum.Count<TileFlagSet>();
            _flags = new List<Transform>[flagSetCount];
            for (int i = 0; i < flagSetCount; ++i)
            {
                _flags[i] = new List<Transform>();
            }

            // The configs are copied here once. Later changes to the serialized fields are not
            // seen by the flag code.
            _flagConfigs = new FlagConfig[flagSetCount];
            _flagConfigs[(int)TileFlagSet.SettlementFlags] = SettlementConfig;
            _flagConfigs[(int)TileFlagSet.PerilsFlags] = PerilConfig;
            _flagConfigs[(int)TileFlagSet.ScoutFlags] = ScoutConfig;
            _flagConfigs[(int)TileFlagSet.ClanCastleFlags] = ClanCastleConfig;
        }

        private void Update()
        {
            // The tooltip is enabled only while world rendering is on and world tooltips are
            // allowed. With non-controller input, this line is all Update manages.
            ToolTipController.enabled = CameraManager.Instance.WorldRenderingEnabled && GameController.Instance.ShouldAllowWorldToolTips();

            if (InputController.Instance.IsController)
            {
                // With a controller, the tooltip shows only while this tile is selected and the
                // selection marker is visible.
                if (ToolTipController.enabled && PlayerInput.Instance.SelectedTilePos == Tile.MapPos && MapCameraController.Instance.IsSelectedTileMarkerVisible)
                {
                    var creature = Tile.GetCreature();
                    // A creature the local player cannot see does not block the tile tooltip.
                    if (creature == null || !creature.IsVisibleToLocalPlayer())
                    {
                        ToolTipController.Show();
                    }
                }
                else
                {
                    ToolTipController.Hide();
                }
            }
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// Plays a one-shot purge effect when the creature stands on this tile. Create may return
        /// null, and then nothing plays.
        /// </summary>
        private void ApplyPurgeEffect(Creature creature)
        {
            if (creature.GetTile() == Tile)
            {
                ParticleSystemController effect = StoneCirclePurgeParticleController.Create(transform);
                if (effect != null)
                {
                    effect.PlayOnceAndDestroy();
                }
            }
        }

        /// <summary>
        /// Old settlement flags tween away first. The new owner's flags start only in the
        /// completion callback, so the two sets never animate together. A non-hero owner just loses
        /// the flags.
        /// </summary>
        private void OnSettlementCaptured(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction onComplete)
        {
            if(tile != Tile)
            {
                return;
            }

            // Logs a warning and carries on.
            Log.CheckWarn(Tile.Type == TileType.Settlement, "OnSettlementCaptured called for non-settlement tile {0}!", Tile);

            if (stateData.Owner is Hero settlementOwner)
            {
                ClanAsset clanAsset = GameDatabaseManager.Instance.GetClanAsset(settlementOwner.ClanAssetId);
                GameObject flagPrefab = clanAsset.SettlementFlagPrefab;

                StartCoroutine(DestroyFlagObjectsCoroutine(TileFlagSet.SettlementFlags, () =>
                {
                    StartCoroutine(CreateSettlementFlagObjectsCoroutine(flagPrefab));
                }));
            }
            else
            {
                StartCoroutine(DestroyFlagObjectsCoroutine(TileFlagSet.SettlementFlags));
            }
        }

        /// <summary>
        /// Removes the settlement flags and starts the looping effect and audio.
        /// </summary>
        private void OnSettlementTerrorise(Tile tile, SettlementStateData stateData, Creature terroriser, SimpleTransaction onCompleteTransaction)
        {
            if (tile != Tile)
                return;

            Log.CheckWarn(Tile.Type == TileType.Settlement, "OnSettlementTerrorise called for non-settlement tile {0}!", Tile);

            StartCoroutine(DestroyFlagObjectsCoroutine(TileFlagSet.SettlementFlags));

            PlayTerroriseEffects();
        }

        private void OnSettlementUnterrorise(Tile tile, Creature unterroriser, SimpleTransaction onCompleteTransaction)
        {
            if (tile != Tile)
                return;

            // Stop the particle effects and audio.
            if (_terrorisedEffect != null)
            {
                _terrorisedEffect.StopAndDestroy();
                _terrorisedEffect = null;
            }

            if (_terrorisedAudioSource != null)
            {
                _terrorisedAudioSource.Stop();
                _terrorisedAudioSource = null;
            }
        }

        /// <summary>
        /// The null checks keep at most one effect and one audio source per tile, even when both
        /// Init and a message trigger this.
        /// </summary>
        private void PlayTerroriseEffects()
        {
            if (_terrorisedEffect == null)
            {
                _terrorisedEffect = TerrorisedParticleController.Create(transform);
                if (_terrorisedEffect != null)
                {
                    _terrorisedEffect.Play();
                }
            }

            if (_terrorisedAudioSource == null)
            {
                _terrorisedAudioSource = TerroriseAudio.Play(transform);
            }
        }

        /// <summary>
        /// Examples: a King's peril at SymbolBuffLevel 2 with no custom flag gets
        /// BuffedKingPerilFlagPrefab. A non-King peril at level 0 gets PerilFlagPrefab. A palace
        /// card with a CustomPerilFlag gets that flag at any level.
        /// </summary>
        private GameObject GetPerilFlagPrefab(Peril peril)
        {
            GameObject prefab = peril.SymbolBuffLevel > 0 ? BuffedPerilFlagPrefab : PerilFlagPrefab;

            // When there is no such asset or no custom flag, the King check decides between the
            // base choices.
            PalacePerilCardAsset palacePerilCardAsset = GameDatabaseManager.Instance.GetPalacePerilCardAsset(peril.Card.AssetId);
            if (palacePerilCardAsset != null && palacePerilCardAsset.CustomPerilFlag != null)
            {
                prefab = palacePerilCardAsset.CustomPerilFlag;
            }
            else if (peril.Owner == Game.Instance.King)
            {
                prefab = peril.SymbolBuffLevel > 0 ? BuffedKingPerilFlagPrefab : KingPerilFlagPrefab;
            }

            return prefab;
        }

        /// <summary>
        /// Existing peril flags leave first, then the new one drops in. When its tween finishes,
        /// OnPerilFlagDropped may vibrate the controller.
        /// </summary>
        private void OnPerilPlayed(Tile tile, Peril data)
        {
            if(tile != Tile)
            {
                return;
            }

            GameObject flagPrefab = GetPerilFlagPrefab(data);

            StartCoroutine(DestroyFlagObjectsCoroutine(TileFlagSet.PerilsFlags, () =>
            {
                CreateFlag(flagPrefab, TileFlagSet.PerilsFlags, onTweenComplete: t => OnPerilFlagDropped(tile, data));
            }));
        }

        private void OnPerilRemoved(Tile tile, Peril data)
        {
            if(tile != Tile)
            {
                return;
            }

            StartCoroutine(DestroyFlagObjectsCoroutine(TileFlagSet.PerilsFlags));
        }

        /// <summary>
        /// The flag is swapped only when the level crosses zero.
        /// </summary>
        private void OnPerilBuffLevelChanged(Peril peril, int oldBuffLevel, int newBuffLevel)
        {
            if(peril != Tile.Peril)
            {
                return;
            }

            if(peril.Card.Type == CardType.PalacePeril)
            {
                // Custom palace peril flags take us out of the logic for regular perils.
                return;
            }

            // Examples: 0 to 1 swaps the flag and plays the upgrade sound. 1 to 2 changes nothing.
            // 2 to 0 swaps the flag without sound.
            if ((oldBuffLevel <= 0 && newBuffLevel > 0) || (newBuffLevel <= 0 && oldBuffLevel > 0))
            {
                if (newBuffLevel > oldBuffLevel)
                {
                    PerilUpgradeAudio.PlayOneShot();
                }

                GameObject flagPrefab = GetPerilFlagPrefab(peril);
                // Uses the buff-specific tweens instead of PerilConfig's.
                StartCoroutine(DestroyFlagObjectsCoroutine(TileFlagSet.PerilsFlags, () =>
                {
                    CreateFlag(flagPrefab, TileFlagSet.PerilsFlags, PerilBuffAppearTweenConfig);
                }, PerilBuffDisappearTweenConfig));
            }
        }

        private void OnSpawnSpiritStone(Tile tile, Creature spawningCreature)
        {
            if(tile != Tile)
            {
                return;
            }

            Log.CheckWarn(Tile.Type == TileType.StoneCircle, "OnSpawnSpiritStone called for non-StoneCircle tile {0}!", Tile);

            // The coroutine sets SpawningSpiritStone while the spawn plays out.
            StartCoroutine(SpawnSpiritStoneCoroutine());
        }

        /// <summary>
        /// Plays the spawn effect, creates the stone hidden and waits CrystalliseDelay before
        /// showing it. It then waits CrystallisePostSpawnDelay before the lingering effect starts.
        /// With the defaults of 2 and 2, the stone shows after about 2 seconds and the effect about
        /// 2 seconds later.
        /// </summary>
        private IEnumerator SpawnSpiritStoneCoroutine()
        {
            SpawningSpiritStone = true;

            ParticleSystemController spawnEffect = SpawnSpiritStoneParticleController.Create(transform);
            if (spawnEffect != null)
            {
                spawnEffect.PlayOnceAndDestroy();
            }

            SpawnSpiritStoneVisual(false);

            yield return StartCoroutine(GameController.WaitForSecondsExt(CrystalliseDelay));

            ActivateSpiritStoneVisual(SpiritStoneObject);

            yield return StartCoroutine(GameController.WaitForSecondsExt(CrystallisePostSpawnDelay));

            PlaySpiritStoneParticleEffect();

            SpawningSpiritStone = false;
        }

        /// <summary>
        /// Creates the stone under this tile. Passing false leaves it inactive so
        /// SpawnSpiritStoneCoroutine can reveal it later.
        /// </summary>
        private void SpawnSpiritStoneVisual(bool activate = true)
        {
            SpiritStoneObject = GameObject.Instantiate(SpiritStonePrefab);
            if (SpiritStoneObject != null)
            {
                // The parent is set before the local values, so the prefab's stored position and
                // rotation become offsets from the tile.
                SpiritStoneObject.transform.parent = transform;
                SpiritStoneObject.transform.localPosition = SpiritStonePrefab.transform.localPosition;
                SpiritStoneObject.transform.localRotation = SpiritStonePrefab.transform.localRotation;

                if (activate)
                {
                    ActivateSpiritStoneVisual(SpiritStoneObject);
                }
                else
                {
                    SpiritStoneObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Enables the stone, then starts its rotation tween and its "GlowyParticles" child's
        /// particles.
        /// </summary>
        private void ActivateSpiritStoneVisual(GameObject spiritStone)
        {
            if (spiritStone != null)
            {
                spiritStone.SetActive(true);

                TweenRotation tweenRotation = spiritStone.GetComponent<TweenRotation>();
                if (tweenRotation != null)
                {
                    tweenRotation.PlayForward();
                }

                UIParticleSystemController particles = spiritStone.transform.Find("GlowyParticles").GetComponent<UIParticleSystemController>();
                if (particles != null)
                {
                    particles.Play();
                }
            }
        }

        /// <summary>
        /// Starts the looping stone effect once. OnCollectSpiritStone stops it.
        /// </summary>
        private void PlaySpiritStoneParticleEffect()
        {
            if (_spiritStoneEffect == null)
            {
                _spiritStoneEffect = SpiritStoneParticleController.Create(transform);
                if (_spiritStoneEffect != null)
                {
                    _spiritStoneEffect.Play();
                }
            }
        }

        /// <summary>
        /// A card steal that lowers SpiritStones, for example a Change of -1, on a creature
        /// standing on this tile creates a visible stone here. It then asks the Tile to collect
        /// that stone for the stealer, passing the transaction along.
        /// </summary>
        private void OnCreatureLoseSpiritStone(Creature stealer, CreatureStatsChange statsChange, Creature victim, Card card, SimpleTransaction transaction)
        {
            if (statsChange.Type == CreatureStatsType.SpiritStones && statsChange.Change < 0)
            {
                if (victim.MapPos == Tile.MapPos)
                {
                    SpawnSpiritStoneVisual();
                    Tile.CollectSpiritStone(stealer, transaction);
                }
            }
        }

        /// <summary>
        /// Shows the stone at once. The discover effect is optional, so its controller is
        /// null-checked.
        /// </summary>
        private void OnDiscoverSpiritStone(Tile tile)
        {
            if (tile != Tile)
                return;

            SpawnSpiritStoneVisual();

            if(DiscoverSpiritStoneParticleController != null)
            {
                ParticleSystemController effect = DiscoverSpiritStoneParticleController.Create(transform);
                if (effect != null)
                {
                    effect.PlayOnceAndDestroy();
                }
            }
        }

        /// <summary>
        /// Only the lingering effect is stopped here. SpiritStoneObject is left as it is.
        /// </summary>
        private void OnCollectSpiritStone(Hero hero, Tile tile, SimpleTransaction transaction)
        {
            if (tile != Tile)
                return;

            if (_spiritStoneEffect != null)
            {
                _spiritStoneEffect.StopAndDestroy();
                _spiritStoneEffect = null;
            }
        }

        private void OnGainStatusEffect(Tile tile, StatusEffect statusEffect)
        {
            if (tile == Tile)
            {
                // Only BlockTile status effects have a visual here.
                if (statusEffect.Type == StatusEffectType.BlockTile)
                {
                    StartCoroutine(BlockTileCoroutine());
                }
            }
        }

        private void OnLoseStatusEffect(Tile tile, StatusEffect statusEffect)
        {
            if (tile == Tile)
            {
                if (statusEffect.Type == StatusEffectType.BlockTile)
                {
                    // On loss, the paused wall effect plays out once and is destroyed.
                    if (_wallOfThornsEffect != null)
                    {
                        _wallOfThornsEffect.PlayOnceAndDestroy();
                    }
                }
            }
        }

        /// <summary>
        /// Plays the wall effect for WallOfThornsPauseDelay seconds, then pauses it so it holds
        /// while the tile is blocked. If Create returns null, nothing happens.
        /// </summary>
        private IEnumerator BlockTileCoroutine()
        {
            _wallOfThornsEffect = WallOfThornsParticleController.Create(transform);
            if (_wallOfThornsEffect != null)
            {
                _wallOfThornsEffect.Play();
                yield return StartCoroutine(GameController.WaitForSecondsExt(WallOfThornsPauseDelay));

                _wallOfThornsEffect.Pause();
            }
        }

        /// <summary>
        /// Reacts only to the local player's creature and this tile's position. A scouted tile gets
        /// a flag with an appear tween; otherwise its scout flags tween away.
        /// </summary>
        private void OnScoutChanged(Creature creature, Pos pos)
        {
            if (creature == Game.Instance.LocalPlayer.Creature && pos == Tile.MapPos)
            {
                Scout scoutStatus = (Scout)creature.GetSpecialStatus(SpecialStatusType.Scout);
                if (scoutStatus.HasScoutedTile(Tile))
                {
                    CreateFlag(ScoutFlagPrefab, TileFlagSet.ScoutFlags);
                }
                else
                {
                    StartCoroutine(DestroyFlagObjectsCoroutine(TileFlagSet.ScoutFlags));
                }
            }
        }

        /// <summary>
        /// The prefab's own position serves as an offset, turned by the facing rotation and added
        /// to the tile's world position. For example, an offset of (0,0,1) with a rotation that
        /// turns +Z to +X gives a flag one unit along +X from the tile.
        /// </summary>
        private Vector3 CalculateFlagPos(GameObject flagPrefab)
        {
            Vector3 offset = _facingPlayerClanCastleRotation * flagPrefab.transform.position;
            return transform.position + offset;
        }

        /// <summary>
        /// Creates a tweened flag and records it in its set so later destroy coroutines can find
        /// it.
        /// </summary>
        private void CreateFlag(
            GameObject flagPrefab,
            TileFlagSet flagSet,
            FlagConfig.FlagTweenConfig overrideTweenConfig = null,
            System.Action<AbstractGoTween> onTweenComplete = null)
        {
            Vector3 pos = CalculateFlagPos(flagPrefab);
            Transform flag = CreateFlagObject(
                flagPrefab,
                pos,
                _facingPlayerClanCastleRotation,
                flagSet,
                overrideTweenConfig,
                onTweenComplete);
            // Reparenting after Instantiate keeps the world position that CreateFlagObject chose.
            flag.parent = transform;
            _flags[(int)flagSet].Add(flag);
        }

        /// <summary>
        /// Places a flag at once, with no tween, at the prefab-offset position.
        /// </summary>
        private void AppearFlagInstant(GameObject flagPrefab, TileFlagSet flagSet)
        {
            Vector3 pos = CalculateFlagPos(flagPrefab);
            AppearFlagInstant(flagPrefab, flagSet, pos);
        }

        /// <summary>
        /// Places a flag at once at an explicit position, such as a castle model's flag marker.
        /// </summary>
        private void AppearFlagInstant(GameObject flagPrefab, TileFlagSet flagSet, Vector3 pos)
        {
            GameObject flagObject = (GameObject)Instantiate(flagPrefab, pos, _facingPlayerClanCastleRotation);
            Transform flag = flagObject.transform;
            flag.parent = transform;
            _flags[(int)flagSet].Add(flag);
        }

        /// <summary>
        /// Places one flag per tile corner without tweens. It warns if flags are already present
        /// but still adds more.
        /// </summary>
        private void AppearSettlementFlagsInstant(
            GameObject flagPrefab,
            TileFlagSet flagSet)
        {
            Log.CheckWarn(_flags[(int)flagSet].Count == 0, "AppearSettlementFlagsInstant for tileset {0} when there are already flags there!", flagSet);
            FlagConfig config = _flagConfigs[(int)flagSet];

            foreach(Vector3 relCornerOffset in MapController.Instance.TileMeasurements.CornerOffsets)
            {
                // The corner offset is scaled by FlagOffsetScale, turned FlagRotation degrees
                // about up and then moved into world space. For example, a scale of 0.8 and
                // rotation 0 put each flag 80% of the way from the centre to its corner. Each flag
                // faces outward along its corner's direction.
                Vector3 pos = transform.TransformPoint(Quaternion.AngleAxis(config.FlagRotation, Vector3.up) * relCornerOffset * config.FlagOffsetScale);
                Quaternion rot = Quaternion.LookRotation(transform.TransformDirection(relCornerOffset));

                GameObject flagObject = (GameObject)Instantiate(flagPrefab, pos, rot);
                Transform flag = flagObject.transform;
                flag.parent = transform;
                _flags[(int)flagSet].Add(flag);
            }
        }

        /// <summary>
        /// Starts each flag's disappear tween, waiting the tween's Delay after each one, then runs
        /// onComplete. For example, with 4 flags and a Delay of 0.1, tweens start at 0, 0.1, 0.2
        /// and 0.3, and onComplete runs at about 0.4. Old flags may still be fading if
        /// TweenDuration is longer. With no flags, onComplete runs at once.
        /// </summary>
        private IEnumerator DestroyFlagObjectsCoroutine(
            TileFlagSet flagSet,
            System.Action onComplete = null,
            FlagConfig.FlagTweenConfig overrideTweenConfig = null)
        {
            FlagConfig config = _flagConfigs[(int)flagSet];
            // Snapshot and clear first, so flags that onComplete or other handlers add are not
            // removed by this run.
            List<Transform> oldFlags = new List<Transform>(_flags[(int)flagSet]);
            _flags[(int)flagSet].Clear();

            FlagConfig.FlagTweenConfig flagTweenConfig = config.DisappearConfig;
            if(overrideTweenConfig != null)
            {
                flagTweenConfig = overrideTweenConfig;
            }

            for (int i = 0; i < oldFlags.Count; ++i)
            {
                Transform flag = oldFlags[i];

                GoTweenConfig tweenConfig = new GoTweenConfig()
                    .setEaseType(flagTweenConfig.EaseType)
                    .onComplete((t) =>
                    {
                        // When the tween ends, it destroys the flag's GameObject and then the
                        // tween itself.
                        Destroy(((Transform)((GoTween)t).target).gameObject);
                        t.destroy();
                    });

                if(flagTweenConfig.TweenType == FlagTweenType.Position)
                {
                    // Sinks the flag by Distance from where it stands.
                    Vector3 destination = flag.position.WithY(flag.position.y - flagTweenConfig.Distance);
                    tweenConfig.position(destination);
                }
                else
                {
                    // Renderer.material gives this flag its own material instance. Its render
                    // queue becomes 2900, which is 100 below Transparent, before it fades to alpha
                    // 0.
                    Material mat = flag.GetComponent<Renderer>().material;
                    mat.renderQueue = (int)RenderQueue.Transparent - 100;

                    Color updatedColor = Color.white;
                    updatedColor.a = 0;
                    tweenConfig.materialColor(updatedColor, "_Color");
                }

                Go.to(flag, flagTweenConfig.TweenDuration, tweenConfig);
                yield return StartCoroutine(GameController.WaitForSecondsExt(flagTweenConfig.Delay));
            }

            onComplete?.Invoke();
        }

        /// <summary>
        /// Uses the same corner placement as AppearSettlementFlagsInstant, but each flag tweens in,
        /// with AppearConfig.Delay between flags.
        /// </summary>
        private IEnumerator CreateSettlementFlagObjectsCoroutine(GameObject flagPrefab)
        {
            TileFlagSet flagSet = TileFlagSet.SettlementFlags;

            Log.CheckWarn(_flags[(int)flagSet].Count == 0, "CreateSettlementFlagObjectsCoroutine for tileset {0} when there are already flags there!", flagSet);
            FlagConfig config = _flagConfigs[(int)flagSet];

            foreach(Vector3 relCornerOffset in MapController.Instance.TileMeasurements.CornerOffsets)
            {
                Vector3 pos = transform.TransformPoint(Quaternion.AngleAxis(config.FlagRotation, Vector3.up) * relCornerOffset * config.FlagOffsetScale);
                Quaternion rot = Quaternion.LookRotation(transform.TransformDirection(relCornerOffset));
                Transform flag = CreateFlagObject(flagPrefab, pos, rot, flagSet);
                flag.parent = transform;
                _flags[(int)flagSet].Add(flag);

                yield return StartCoroutine(GameController.WaitForSecondsExt(config.AppearConfig.Delay));
            }
        }

        /// <summary>
        /// For a Position tween, the flag is spawned Distance above the given position and drops to
        /// it. For example, y 0 with Distance 2 spawns at y 2. For an Alpha tween, it spawns in
        /// place fully transparent and fades to opaque white.
        /// </summary>
        private Transform CreateFlagObject(
            GameObject prefab,
            Vector3 position,
            Quaternion rotation,
            TileFlagSet flagSet,
            FlagConfig.FlagTweenConfig overrideTweenConfig = null,
            System.Action<AbstractGoTween> onTweenComplete = null)
        {
            FlagConfig config = _flagConfigs[(int)flagSet];

            Vector3 flagPos = position;
            FlagConfig.FlagTweenConfig flagTweenConfig = config.AppearConfig;
            if(overrideTweenConfig != null)
            {
                flagTweenConfig = overrideTweenConfig;
            }

            GoTweenConfig tweenConfig = new GoTweenConfig()
                    .setEaseType(flagTweenConfig.EaseType);

            if(onTweenComplete != null)
            {
                tweenConfig.onComplete(onTweenComplete);
            }

            if(flagTweenConfig.TweenType == FlagTweenType.Position)
            {
                flagPos.y += flagTweenConfig.Distance;
                // The tween targets the requested position, while flagPos holds the raised start.
                tweenConfig.position(position);
            }
            else
            {
                tweenConfig.materialColor(Color.white, "_Color");
            }

            GameObject flagObject = (GameObject)Instantiate(prefab, flagPos, rotation);
            Transform flag = flagObject.transform;

            if (flagTweenConfig.TweenType == FlagTweenType.Alpha)
            {
                Color startingColor = Color.white;
                startingColor.a = 0;
                Material mat = flag.GetComponent<Renderer>().material;
                // The fade-in uses the Transparent queue and starts at alpha 0 before the tween
                // runs.
                mat.renderQueue = (int)RenderQueue.Transparent;
                mat.SetColor("_Color", startingColor);
            }


            Go.to(flag, flagTweenConfig.TweenDuration, tweenConfig);

            return flag;
        }

        /// <summary>
        /// Returns the first flag in the PerilsFlags list, which on castle tiles also holds the
        /// clan flags.
        /// </summary>
        public Transform GetPerilFlagTransform()
        {
            var flags = _flags[(int)TileFlagSet.PerilsFlags];
            if(flags.Count > 0)
            {
                return flags[0];
            }
            return transform; // As backup if there aren't any peril flags, return the tile transform.
        }

        /// <summary>
        /// Vibrates the controller when the selected tile is within 2 hex steps of the peril's
        /// tile. For example, 1 step away vibrates and 3 steps away does not.
        /// </summary>
        private void OnPerilFlagDropped(Tile tile, Peril peril)
        {
            if (InputController.Instance.HasVibration &&
                InputController.Instance.IsController &&
                Pos.HexDistance(PlayerInput.Instance.SelectedTilePos, tile.MapPos) <= 2)
            {
                InputController.Instance.Vibrate(0.7f, 0, 0.2f);
            }
        }
    }
}
