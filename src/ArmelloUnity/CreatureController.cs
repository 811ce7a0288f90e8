/*
 * Drives how one Creature looks and moves on the map. It places and moves the model, fades it for
 * stealth, visibility and teleports, and runs the corruption and spirit-stone smoke. Awake
 * registers message handlers and builds the shared opaque/cutout shader maps. Init binds the
 * creature, model and asset, and must run before those handlers fire, since they read Creature,
 * CreatureAnimator and CreatureAsset. Game messages lead to ProcessVisibility, which derives an
 * alpha from visibility and stealth, fades the model through SetModelAlpha and, when visibility
 * changes, toggles effects, the ref-counted collider and a VisibilityChanged message. Readiness
 * messages are answered by coroutines that complete the supplied transaction once the creature,
 * and for encounters the destination tile's creature, is idle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Abstract base class for a Creature's controller.
    /// </summary>
    public abstract class CreatureController : PlaceableController
    {
        /// <summary>
        /// Animator parameter names passed to CreatureAnimator.Move: evade moves use Evade and
        /// every other non-teleport move uses Walk (see OnCreatureMove).
        /// </summary>
        public const string DefaultMoveParameter = "Walk";
        public const string EvadeMoveParameter = "Evade";

        /// <summary>
        /// Optional prefabs: when the smoke prefabs are null Init creates no smoke, and when the
        /// absorb prefabs are null the absorb handlers play nothing.
        /// </summary>
        public GameObject CorruptedEffectPrefab;
        public GameObject SpiritStoneEffectPrefab;
        public GameObject CorruptedAbsorbRotEffectPrefab;
        public GameObject CorruptedAbsorbHealthEffectPrefab;
        /// <summary>
        /// Seconds used twice by TeleportRoutine, once as the fade-out duration and once as the
        /// wait before snapping to the new tile.
        /// </summary>
        public float TeleportFadeDelay = 0.5f;

        
        /// <summary>
        /// Placeable and Creature are the same object, set by Init, and both stay null until Init
        /// runs.
        /// </summary>
        public override Placeable Placeable { get { return Creature; } }
        public Creature Creature { get; private set; }
        public GameObject Model { get; private set; }
        public CreatureConfig Config { get; private set; }
        public CreatureAsset CreatureAsset { get; private set; }

        /// <summary>
        /// Falls back to the controller's own transform position when the creature has no valid map
        /// position.
        /// </summary>
        public Vector3 WorldPos
        {
            get
            {
                if (Creature.MapPos != Pos.InvalidPos)
                {
                    return MapController.Instance.GetWorldPos(Creature.MapPos);
                }
                return gameObject.transform.position;
            }
        }

        public HeroLightController HeroLightController { get; private set; }
        public CreatureAnimator CreatureAnimator { get; private set; }
        public CreatureAnimationController AnimationController { get; private set; }
        public CreatureLocators Locators { get; private set; }
        public ModelAttachment[] ModelAttachments { get; private set; }

        /// <summary>
        /// Update rewrites the tooltip's enabled flag every frame, so a value set here lasts only
        /// until the next Update.
        /// </summary>
        public bool ToolTipEnabled
        {
            get { return _toolTipController.enabled; }
            set
            {
                _toolTipController.enabled = value;
            }
        }
        
        public bool IsPlayingSpecialAnimation { get { return AnimationController.IsPlayingSpecialAnimation; } }


        /// <summary>
        /// Owned by this controller: it is filled in Awake and cleared in OnDestroy, so handlers
        /// stop firing once the object is destroyed.
        /// </summary>
        protected MessageRegister _messageRegister;
        private Collider _collider;
        /// <summary>
        /// Number of outstanding disable requests; the collider is switched on only while this is
        /// zero or below.
        /// </summary>
        private int _colliderDisabledRefCount;
        
        private ToolTipController _toolTipController;
        /// <summary>
        /// Last alpha requested through SetModelAlpha, not the alpha currently on screen. It starts
        /// at 1, so a fully visible creature needs no fade at Init.
        /// </summary>
        private float _targetModelAlpha = 1.0f;
        /// <summary>
        /// Alpha applied by the previous ProcessVisibility; a change in it is what triggers the
        /// stealth sound.
        /// </summary>
        private float _stealthAlpha = 1.0f;
        private ParticleSystemController _corruptedSmoke;
        private ParticleSystemController _spiritStoneSmoke;
        
        /// <summary>
        /// Static, so the first Awake builds them once and every controller shares them; the second
        /// map is the exact inverse of the first.
        /// </summary>
        private static Dictionary<Shader, Shader> _opaqueToTransparentShaderMap;
        private static Dictionary<Shader, Shader> _transparentToOpaqueShaderMap;


        private FootstepEffectsController[] _footStepEffectsControllers;


        protected CreatureController()
        {
        }

        /// <summary>
        /// Turns the model to look from the world origin toward the local hero's castle tile. For
        /// example, a castle at world (10, 0, 0) gives direction (1, 0, 0), so the model faces +X.
        /// Without a Game and a MapController it uses the identity rotation.
        /// </summary>
        protected virtual Quaternion CalculateSnapFaceDirection()
        {
            if (Game.HasInstance && MapController.HasInstance)
            {
                var direction = Vector3.Normalize(MapController.Instance.GetWorldPos(Game.Instance.LocalPlayer.Hero.CastlePos) - Vector3.zero);
                return Quaternion.LookRotation(direction);
            }
            return Quaternion.identity;
        }

        protected void Awake()
        {
            // Handlers are registered before Init has run, so they rely on Init being called
            // before any of these messages arrive.
            _messageRegister = new MessageRegister();

            // Each drag start adds one collider disable request and each drag end removes it,
            // which keeps the count balanced across a drag.
            _messageRegister.Add<PlayerInput.Message.DragCardStart, Card>
                (card => DragCardStart());

            _messageRegister.Add<PlayerInput.Message.DragCardEnd, Card>
                (card => DragCardEnd());

            _messageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>
                (OnCreatureMove);

            _messageRegister.Add<Creature.Message.SnapPosition, Creature, SimpleTransaction>
                (SnapModel);

            _messageRegister.Add<Corrupted.Message.CorruptedChanged, Creature, Corrupted>
                (OnCreatureCorruptedStateChanged);

            _messageRegister.Add<Corrupted.Message.AbsorbRot, Creature, Corrupted, Bane>
                (OnCreatureAbsorbRot);

            _messageRegister.Add<Corrupted.Message.AbsorbHealth, Creature, Corrupted, Creature>
                (OnCreatureAbsorbHealth);

            _messageRegister.Add<CreatureStats.Message.ChangeSpiritStones, CreatureStatsChange>
                (OnCreatureSpiritStoneCountChanged);

            _messageRegister.Add<TurnManager.Message.ActivateNewTurnTaker, ITurnTaker, SimpleTransaction>
                (OnActivateNewTurnTaker);

            _messageRegister.Add<TileEncounter.Message.ContinueWhenReady, TileEncounter, SimpleTransaction>
                (OnTileEncounterContinueWhenReady);

            // Stealth changes and combat end both re-run visibility through the single-argument
            // overload, fading over the stealth tween duration.
            _messageRegister.Add<Stealth.Message.StealthChanged, Creature>
                (ProcessVisibility);

            _messageRegister.Add<CreatureAnimator.Message.MoveStart, CreatureAnimator, Vector3, float>
                (OnMoveStart);

            _messageRegister.Add<Scout.Message.ScoutChanged, Creature, Pos>
                (ProcessScout);

            _messageRegister.Add<Creature.Message.CombatBegin, Creature>
                (OnCombatStart);

            _messageRegister.Add<Creature.Message.CombatEnd, Creature>
                (ProcessVisibility);

            _messageRegister.Add<GameController.Message.GameplayTimeScaleChanged, float>(OnTimeScaleChanged);
            
            AnimationController = GetComponent<CreatureAnimationController>();
            _toolTipController = GetComponent<ToolTipController>();
            _footStepEffectsControllers = GetComponentsInChildren<FootstepEffectsController>();
            _collider = GetComponent<Collider>();

            // Only the first Awake builds the maps. Each pair maps an opaque creature shader to
            // its alpha-cutout counterpart.
            if (_opaqueToTransparentShaderMap == null)
            {
                _opaqueToTransparentShaderMap = new Dictionary<Shader, Shader>();
                _opaqueToTransparentShaderMap.Add(Shader.Find("Armello/Creature/Opaque"), Shader.Find("Armello/Creature/Alpha Cutout"));
                _opaqueToTransparentShaderMap.Add(Shader.Find("Armello/Creature/Opaque Illum"), Shader.Find("Armello/Creature/Alpha Cutout Illum"));
                _opaqueToTransparentShaderMap.Add(Shader.Find("Armello/Creature/Opaque Vertex Color"), Shader.Find("Armello/Creature/Vertex Alpha Cutout"));

                _transparentToOpaqueShaderMap = new Dictionary<Shader, Shader>(_opaqueToTransparentShaderMap.Count);
                foreach (var pair in _opaqueToTransparentShaderMap)
                {
                    _transparentToOpaqueShaderMap.Add(pair.Value, pair.Key);
                }
            }
        }

        /// <summary>
        /// Keeps the Animator speed in step with the gameplay time scale, which Init also applies
        /// when the animator is created.
        /// </summary>
        private void OnTimeScaleChanged(float timeScale)
        {
            CreatureAnimator.Animator.speed = timeScale;
        }

        protected void OnDestroy()
        {
            // Clearing the register unhooks all handlers; tweens on the hero light are killed so
            // none remain targeting this object.
            _messageRegister.Clear();
            if (HeroLightController != null)
                Go.killAllTweensWithTarget(HeroLightController);
        }

        protected void Update()
        {
            // Recomputed every frame from camera and game state, overriding whatever
            // ProcessVisibility or ToolTipEnabled set earlier.
            _toolTipController.enabled = CameraManager.Instance.WorldRenderingEnabled && GameController.Instance.ShouldAllowWorldToolTips();

            // Handle tooltips for controller only
            if (InputController.Instance.IsController)
            {
                // Under controller input the tooltip is shown only when the selected tile is this
                // creature's tile, the selection marker is visible and the creature is visible to
                // the local player.
                if (_toolTipController.enabled
                    && PlayerInput.Instance.SelectedTilePos == Creature.MapPos
                    && MapCameraController.Instance.IsSelectedTileMarkerVisible
                    && Creature.IsVisibleToLocalPlayer())
                {
                    _toolTipController.Show();
                }
                else
                {
                    _toolTipController.Hide();
                }
            }
        }

        private void DragCardStart()
        {
            SetColliderEnabled(false);
            Log.Trace(LogTag.GameplayVisualization, "CreatureController.DragCardStart SetColliderEnabled(false) for {0} - disabledRefCount now == {1}", Creature.AssetIdString, _colliderDisabledRefCount);
        }

        private void DragCardEnd()
        {
            SetColliderEnabled(true);
            Log.Trace(LogTag.GameplayVisualization, "CreatureController.DragCardEnd SetColliderEnabled(true) for {0} - disabledRefCount now == {1}", Creature.AssetIdString, _colliderDisabledRefCount);
        }
        
        // We use a ref count here because we can be asked to disable collider when the creature is stealthed, and when the player is viewing card,
        // which happen both at the same time when dragging a card, and there is a race between the messages order,
        // thus the collider might not be removed, which causes a nasty bug with the card not switching to preview
        protected void SetColliderEnabled(bool enabled)
        {
            // Example: stealth disables the collider (count 1), then a drag starts (2) and ends
            // (1), and the collider stays off. Only when stealth also ends does the count reach 0
            // and the collider come back on.
            _colliderDisabledRefCount += enabled ? -1 : 1;
            Log.CheckWarn(_colliderDisabledRefCount >= 0, "SetColliderEnabled - _colliderDisabledRefCount getting set to < 0: {0}", _colliderDisabledRefCount);
            
            // The collider's enabled flag is written only when it differs from what the count
            // requires.
            if (_collider != null)
            {
                if (_colliderDisabledRefCount > 0 && _collider.enabled)
                {
                    _collider.enabled = false;
                }
                else if (_colliderDisabledRefCount <= 0 && !_collider.enabled)
                {
                    _collider.enabled = true;
                }
            }
        }

        private void OnActivateNewTurnTaker(ITurnTaker turnTaker, SimpleTransaction readyTransaction)
        {
            // Only the controller of the creature whose turn begins responds. It hands the
            // transaction to WaitForCreatureIdle, which accepts it at once and completes it only
            // when Creature.IsIdle becomes true.
            if (turnTaker.Id == Creature.TurnTakerId)
            {
                readyTransaction.InsertCompleteAction(() => { });
                StartCoroutine(WaitForCreatureIdle(readyTransaction));
            }
        }

        private void OnTileEncounterContinueWhenReady(TileEncounter tileEncounter, SimpleTransaction readyTransaction)
        {
            // Answers only for the encountering creature, looking up the destination tile from the
            // encounter's end position.
            if (tileEncounter.Creature == Creature)
            {
                readyTransaction.InsertCompleteAction(() => { });
                StartCoroutine(WaitForCreatureAndTileReady(readyTransaction, Game.Instance.TileManager.GetTile(tileEncounter.EndPos)));
            }
        }

        /// <summary>
        /// Accepts the outer transaction first, then waits for this creature to be idle; the inner
        /// transaction exists only to feed WaitForCreatureIdle. After that it waits while the
        /// creature standing on the tile is not idle. An empty tile or a non-Creature occupant ends
        /// that second wait at once.
        /// </summary>
        private IEnumerator WaitForCreatureAndTileReady(SimpleTransaction readyTransaction, Tile tile)
        {
            readyTransaction.Accept();
            var creatureReadyTransaction = SimpleTransaction.Create();
            yield return StartCoroutine(WaitForCreatureIdle(creatureReadyTransaction));
            while (tile.GetCreature() is Creature && !((Creature)tile.GetCreature()).IsIdle)
            {
                yield return null;
            }
            readyTransaction.Complete();
        }

        private IEnumerator WaitForCreatureIdle(SimpleTransaction readyTransaction)
        {
            readyTransaction.Accept();
            // Polls once per frame; if the creature never becomes idle, the transaction is never
            // completed.
            while (!Creature.IsIdle)
            {
                yield return null;
            }
            readyTransaction.Complete();
        }

        private void OnCreatureCorruptedStateChanged(Creature creature, Corrupted corrupted)
        {
            if (creature == Creature)
            {
                // Starting the smoke is skipped for creatures hidden from the local player, while
                // stopping it happens regardless. ProcessVisibility starts the smoke later if the
                // creature becomes visible while still corrupted.
                if (corrupted.IsActive)
                {
                    if (creature.IsVisibleToLocalPlayer())
                    {
                        PlayCorruptedEffect();
                    }
                }
                else
                {
                    StopCorruptedEffect();
                }
            }
        }

        private void OnCreatureAbsorbRot(Creature creature, Corrupted corrupted, Bane bane)
        {
            if (creature == Creature && creature.IsVisibleToLocalPlayer() && CorruptedAbsorbRotEffectPrefab != null)
            {
                // instantiate a temp effect, and move the particles over to this
                // object for the straight line effect, this is dumb
                var originalRotation = transform.rotation;
                // The controller is turned toward the bane's controller only long enough to spawn
                // the effect facing that way. The effect's world position and rotation are
                // captured, the controller's original rotation is restored, and the captured pose
                // is written back. The effect stays aimed at the target while the creature itself
                // does not turn.
                var targetBaneController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(bane);
                transform.LookAt(targetBaneController.transform);
                var effect = ParticleSystemController.Create(CorruptedAbsorbRotEffectPrefab, transform);
                var rotation = effect.transform.rotation;
                var position = effect.transform.position;
                transform.rotation = originalRotation;
                effect.transform.position = position;
                effect.transform.rotation = rotation;
                effect.PlayOnceAndDestroy();
            }
        }

        private void OnCreatureAbsorbHealth(Creature creature, Corrupted corrupted, Creature target)
        {
            if (creature == Creature && Creature.IsVisibleToLocalPlayer() && CorruptedAbsorbHealthEffectPrefab != null)
            {
                // instantiate a temp effect, and move the particles over to this
                // object for the straight line effect, this is dumb
                var originalRotation = transform.rotation;
                // Same aiming sequence as OnCreatureAbsorbRot, here pointed at the creature whose
                // health is absorbed.
                var targetBaneController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(target);
                transform.LookAt(targetBaneController.transform);
                var effect = ParticleSystemController.Create(CorruptedAbsorbHealthEffectPrefab, transform);
                var rotation = effect.transform.rotation;
                var position = effect.transform.position;
                transform.rotation = originalRotation;
                effect.transform.position = position;
                effect.transform.rotation = rotation;
                effect.PlayOnceAndDestroy();
            }
        }

        public void PlayCorruptedEffect()
        {
            // The play and stop methods do nothing when Init created no smoke because the prefab
            // was null.
            if (_corruptedSmoke != null)
            {
                _corruptedSmoke.Play();
            }
        }

        public void StopCorruptedEffect()
        {
            if (_corruptedSmoke != null)
            {
                _corruptedSmoke.Stop(null);
            }
        }

        private void OnCreatureSpiritStoneCountChanged(CreatureStatsChange statsChange)
        {
            if (statsChange.AffectedStats == Creature.CreatureStats)
            {
                // The smoke shows once the count reaches the configured banishing threshold. For
                // example, with a threshold of 4, a count of 4 plays it and a count of 3 stops it.
                // Playing also requires the creature to be visible.
                if (Creature.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
                {
                    if (Creature.IsVisibleToLocalPlayer())
                    {
                        PlaySpiritStoneEffect();
                    }
                }
                else
                {
                    StopSpiritStoneEffect();
                }
            }
        }

        public void PlaySpiritStoneEffect()
        {
            if (_spiritStoneSmoke != null)
            {
                _spiritStoneSmoke.Play();
            }
        }

        public void StopSpiritStoneEffect()
        {
            if (_spiritStoneSmoke != null)
            {
                _spiritStoneSmoke.Stop(null);
            }
        }

        public virtual void Init(Creature creature, GameObject model, CreatureAsset asset)
        {
            Creature = creature;
            Model = model;
            Config = asset.CreatureConfig;
            CreatureAsset = asset;
            
            CreatureAnimator = model.AddComponent<CreatureAnimator>();  // NOTE: The CreatureAnimator always starts at the base of the Model
            CreatureAnimator.Init(creature, transform, model);          // Everything else starts at the base of our Controller
            // The animator starts at the current gameplay time scale; later changes arrive through
            // OnTimeScaleChanged.
            CreatureAnimator.Animator.speed = GameController.Instance.GameplayTimeScale;
            
            HeroLightController = Model.GetComponent<HeroLightController>();

            // The model must carry CreatureLocators, which sets up footstep audio and particles
            // from the asset's footstep settings.
            Locators = model.GetComponent<CreatureLocators>();
            Locators.InitFootstepEffects(this, asset.FootstepAudio, asset.FootstepTriggerRadius, asset.FootstepParticles);

            ModelAttachments = asset.ModelAttachments;
            foreach (var attachment in ModelAttachments)
            {
                attachment.Init(Model.transform);
            }

            // The controller is placed on its tile and faced toward the castle before the
            // animation controller is initialised.
            SnapModel(Creature.MapPos);
            AnimationController.Init(this);

            // Visibility is computed with the current-tile check and stored before the smoke is
            // created. Each effect therefore starts playing only if the creature is visible and
            // its condition already holds; otherwise it is stopped and cleared.
            _visible = creature.IsVisibleToLocalPlayer(true);

            // NOTE: just the smoke, the overlay smoke model stuff
            // is controlled through its own monobehaviour which
            // reads the state from the creature itself
            if (CorruptedEffectPrefab != null)
            {
                _corruptedSmoke = ParticleSystemController.Create(CorruptedEffectPrefab, transform);
                if (_visible && creature.Corrupted.IsActive)
                {
                    _corruptedSmoke.Play();
                }
                else
                {
                    _corruptedSmoke.StopAndClear();
                }
            }

            if (SpiritStoneEffectPrefab != null)
            {
                _spiritStoneSmoke = ParticleSystemController.Create(SpiritStoneEffectPrefab, transform);
                if (_visible && creature.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
                {
                    _spiritStoneSmoke.Play();
                }
                else
                {
                    _spiritStoneSmoke.StopAndClear();
                }
            }
            
            // A hidden creature starts with one disable request on the collider, which
            // ProcessVisibility removes when the creature becomes visible. A visible creature adds
            // none.
            if (!_visible) SetColliderEnabled(_visible);
            Log.Trace(LogTag.GameplayVisualization, "CreatureController.Init SetColliderEnabled({0}) for {1} - disabledRefCount now == {2}", _visible, Creature.AssetIdString, _colliderDisabledRefCount);
            // Applies the starting alpha with no delay or fade; when the result agrees with
            // _visible, the change block in ProcessVisibility is skipped. Example: a visible,
            // unstealthed creature gets alpha 1, which equals _targetModelAlpha, so no coroutine
            // starts.
            ProcessVisibility(creature, 0.0f, 0.0f);
        }

        public void SetModelAlpha(float alpha, float duration = 0.0f, float delay = 0.0f, GoEaseType easeType = GoEaseType.Linear, Action onCompleteHandler = null)
        {
            // The target is recorded as soon as the coroutine starts. A second call with the same
            // alpha during a fade is treated as done and just invokes the handler. A different
            // alpha starts another coroutine, whose tween kills replace the earlier tweens on each
            // target.
            if (alpha != _targetModelAlpha)
            {
                StartCoroutine(SetModelAlphaCoroutine(alpha, duration, delay, easeType, onCompleteHandler));
                _targetModelAlpha = alpha;
            }
            else if (onCompleteHandler != null)
            {
                onCompleteHandler();
            }
        }

        private IEnumerator SetModelAlphaCoroutine(float alpha, float duration, float delay, GoEaseType easeType, Action onCompleteHandler)
        {
            // The tweens below start only after this wait, so they carry no delay of their own.
            if (delay > 0.0f)
            {
                yield return StartCoroutine(GameController.WaitForSecondsExt(delay));
            }

            // Particle rendering is switched on before a fade-in begins and switched off only
            // after a fade to zero has finished, so particles stay drawn for the whole fade.
            if (alpha > 0.0f)
            {
                // NOTE: this could probably be more elegant if we cache the particle systems per creature, but it's only minor
                var particleSystemControllers = gameObject.GetComponentsInChildren<ParticleSystemController>();
                foreach (var particleSystemController in particleSystemControllers)
                {
                    particleSystemController.SetRenderingEnabled(true);
                }
            }

            var intensityControllers = Model.GetComponentsInChildren<IIntensityController>();
            foreach (var intensityController in intensityControllers)
            {
                Go.killAllTweensWithTarget(intensityController);

                // A nonzero delay or duration selects a tween, even when the duration is 0;
                // otherwise the intensity is set directly.
                if (delay > 0.0f || duration > 0.0f)
                {
                    var tweenConfig = new GoTweenConfig();
                    tweenConfig.setTimeScale(GameController.Instance.GameplayTimeScale);
                    tweenConfig.setEaseType(easeType);
                    tweenConfig.floatProp("Intensity", alpha);
                    Go.to(intensityController, duration, tweenConfig);
                }
                else
                {
                    intensityController.Intensity = alpha;
                }
            }

            // Walks the whole model hierarchy, applying the same alpha to every material that has
            // a _Color property.
            SetModelAlphaRecursive(Model, alpha, duration, delay, easeType);

            // Waits out the fade so that the particle switch-off and the completion handler come
            // after it.
            if (duration > 0.0f)
            {
                yield return StartCoroutine(GameController.WaitForSecondsExt(duration));
            }

            if (alpha <= 0.0f)
            {
                var particleSystemControllers = gameObject.GetComponentsInChildren<ParticleSystemController>();
                foreach (var particleSystemController in particleSystemControllers)
                {
                    particleSystemController.SetRenderingEnabled(false);
                }
            }

            if (onCompleteHandler != null) onCompleteHandler();
        }

        private void SetModelAlphaRecursive(GameObject go, float alpha, float duration, float delay, GoEaseType easeType)
        {
            var renderer = go.GetComponent<Renderer>();
            if (renderer != null)
            {
                // The _Color check is made on the shared material. renderer.materials then returns
                // this renderer's own material instances, so the alpha change does not reach other
                // objects sharing the material.
                var materials = renderer.sharedMaterials;
                for (int i = 0, len = materials.Length; i < len; ++i)
                {
                    var sharedMaterial = materials[i];
                    Log.CheckWarn(sharedMaterial != null, "SetModelAlphaRecursive Warning: sharedMaterial {0} is null in {1}'s material list", i, go.name);
                    if (sharedMaterial != null && sharedMaterial.HasProperty("_Color"))
                    {
                        var material = renderer.materials[i];
                        // The renderer is switched on before any fade so a fade-in from hidden can
                        // be seen. It ends disabled only when the final alpha is zero, either at
                        // once or in the tween's completion callback.
                        renderer.enabled = true;
                        // The shader check runs both before the fade and again when it finishes.
                        CheckSwapShader(material, alpha);
                        Go.killAllTweensWithTarget(material);

                        var color = material.color;
                        color.a = alpha;

                        if (delay > 0.0f || duration > 0.0f)
                        {
                            var tweenConfig = new GoTweenConfig();
                            tweenConfig.setEaseType(easeType);
                            tweenConfig.setTimeScale(GameController.Instance.GameplayTimeScale);
                            tweenConfig.materialColor(color, "_Color");
                            tweenConfig.onComplete(t =>
                            {
                                renderer.enabled = alpha > 0.0f;
                                CheckSwapShader(material, alpha);
                                t.destroy();
                            });
                            Go.to(material, duration, tweenConfig);
                        }
                        else
                        {
                            material.color = color;
                            renderer.enabled = alpha > 0.0f;
                            CheckSwapShader(material, alpha);
                        }
                    }
                }
            }

            // Every descendant of the model is processed the same way.
            foreach (Transform childTransform in go.transform)
            {
                SetModelAlphaRecursive(childTransform.gameObject, alpha, duration, delay, easeType);
            }
        }

        private void CheckSwapShader(Material material, float alpha)
        {
            Shader shader;
            // Materials using one of the three mapped opaque shaders are switched to their
            // alpha-cutout variant with render queue 2900; materials on any other shader are left
            // unchanged.
            if (alpha > 0.0f || alpha < 1.0f)
            {
                // fade in
                if (_opaqueToTransparentShaderMap.TryGetValue(material.shader, out shader))
                {
                    // changed opaque shader to alpha blend shader to make glass/mist work
                    material.shader = shader;
                    material.renderQueue = 2900;
                }
            }
            else
            {
                // fade out
                if (_transparentToOpaqueShaderMap.TryGetValue(material.shader, out shader))
                {
                    // changed alpha blend shader to opaque shader to make glass/mist work
                    material.shader = shader;
                    material.renderQueue = 3000;
                }
            }
        }

        public virtual void MoveModel(Pos mapPos, CreatureAnimator.LookAtTarget lookAt = CreatureAnimator.LookAtTarget.Forward, SimpleTransaction onComplete = null, string moveParameter = DefaultMoveParameter)
        {
            var mapController = MapController.Instance;
            var endPosWorld = mapController.GetWorldPos(mapPos);
            // An approximately zero distance means the model is already at the target. The
            // animator is then skipped, and the transaction, if any, is accepted and completed at
            // once.
            if (!Mathf.Approximately(Vector3.Distance(endPosWorld, transform.position), 0.0f))
            {
                CreatureAnimator.Move(moveParameter, endPosWorld, lookAt, onComplete);
            }
            else if (onComplete != null)
            {
                onComplete.AcceptAndComplete();
            }
        }

        protected void OnCreatureMove(Creature creature, CreatureMoveType moveType, SimpleTransaction moveTransaction)
        {
            if (creature != Creature)
            {
                return;
            }
            
            // The transaction is then handed on, and TeleportRoutine, the animator or MoveModel
            // accepts and completes it.
            moveTransaction.InsertCompleteAction(() => { });

            // Teleports fade out and back in at the new tile instead of animating the move.
            if (moveType == CreatureMoveType.Teleport)
            {
                StartCoroutine(TeleportRoutine(creature.MapPos, moveTransaction));
            }
            else
            {
                var moveParamater = DefaultMoveParameter;
                if (moveType == CreatureMoveType.Evade)
                {
                    moveParamater = EvadeMoveParameter;
                }
                MoveModel(creature.MapPos, CreatureAnimator.LookAtTarget.Forward, moveTransaction, moveParamater);
            }
        }

        private void SnapModel(Creature creature, SimpleTransaction snapTransaction)
        {
            if (creature != Creature)
            {
                return;
            }
            
            // Snapping is instant, so the transaction is accepted and completed within the same
            // call.
            snapTransaction.Accept();
            SnapModel(creature.MapPos);
            snapTransaction.Complete();
        }

        private IEnumerator TeleportRoutine(Pos mapPos, SimpleTransaction onCompleteTransaction)
        {
            if (onCompleteTransaction != null)
            {
                onCompleteTransaction.Accept();
            }

            // Fades out over TeleportFadeDelay and waits the same time, snaps to the new tile,
            // then fades over 0.8 seconds to the alpha that stealth and visibility call for. The
            // transaction completes as soon as that fade starts, without waiting for it to finish.
            SetModelAlpha(0.0f, TeleportFadeDelay);
            yield return StartCoroutine(GameController.WaitForSecondsExt(TeleportFadeDelay));

            SnapModel(mapPos);
            SetModelAlpha(DetermineCurrentAlpha(), 0.8f);

            if (onCompleteTransaction != null)
            {
                onCompleteTransaction.Complete();
            }
        }

        private void SnapModel(Pos mapPos)
        {
            var mapController = MapController.Instance;
            var worldPos = mapController.GetWorldPos(mapPos);
            transform.position = worldPos;
            transform.rotation = CalculateSnapFaceDirection();
        }

        public float DetermineCurrentAlpha(bool checkCurrentTile = false)
        {
            // With checkCurrentTile, stealth is judged by whether it is available on the
            // creature's tile in the current phase, instead of by its active state.
            var isStealthed = checkCurrentTile ? Creature.Stealth.IsAvailable(Game.Instance.TurnManager.CurrentPhase, Creature.GetTile()) : Creature.Stealth.IsActive;
            var isVisible = Creature.IsVisibleToLocalPlayer(checkCurrentTile);
            return DetermineCurrentAlpha(isStealthed, isVisible);
        }
        
        private float DetermineCurrentAlpha(bool isStealthed, bool visible)
        {
            // A hidden creature gets 0, so visibility outranks stealth. A visible creature gets 1,
            // unless it is stealthed or is in combat where WasAmbushed holds for its opponent;
            // then StealthConfig.TweenAlpha is used.
            float alpha = 1.0f;
            if (!visible)
            {
                alpha = 0.0f;
            }
            else if (isStealthed || (Creature.CreatureState == CreatureState.Combat && Game.Instance.Combat.WasAmbushed(Game.Instance.Combat.GetOpponent(Creature))))
            {
                // if the unit is stealthed or ambushed, use the alpha
                alpha = CreatureAsset.StealthConfig.TweenAlpha;
            }
            return alpha;
        }

        private void OnCombatStart(Creature creature)
        {
            ProcessVisibility(creature);
        }

        private void ProcessVisibility(Creature creature)
        {
            // Default path for stealth, combat and scout messages: no delay, with the fade running
            // over the stealth tween duration.
            ProcessVisibility(creature, 0.0f, CreatureAsset.StealthConfig.TweenDuration);
        }

        /// <summary>
        /// Whether the creature was last shown to the local player; ProcessVisibility compares
        /// against it to detect a change.
        /// </summary>
        private bool _visible;
        
        private void ProcessVisibility(Creature creature, float delay, float duration, bool checkNextTile = false)
        {
            // Kings are skipped, so their alpha, collider and smoke are not driven from here.
            if (creature == null || creature != Creature || creature is King)
            {
                return;
            }

            // checkNextTile is passed through as the tile check for both visibility and stealth;
            // OnMoveStart is the caller that sets it.
            var visible = Creature.IsVisibleToLocalPlayer(checkNextTile);
            var isStealthed = checkNextTile ? Creature.Stealth.IsAvailable(Game.Instance.TurnManager.CurrentPhase, Creature.GetTile()) : Creature.Stealth.IsActive;

            if (_toolTipController != null)
            {
                _toolTipController.enabled = visible;
            }

            var alpha = DetermineCurrentAlpha(isStealthed, visible);
            SetModelAlpha(alpha, duration, delay, CreatureAsset.StealthConfig.TweenType);

            foreach (var efc in _footStepEffectsControllers)
            {
                efc.Volume = alpha;
            }

            // Plays a stealth sound whenever the applied alpha differs from the previous one,
            // picking the clip according to isStealthed.
            if (alpha != _stealthAlpha)
            {
                var attachedTransform = Model.transform;
                var audio = isStealthed ? CreatureAsset.StealthConfig.StealthAudioOff : CreatureAsset.StealthConfig.StealthAudioOn;
                audio.Play(attachedTransform);
                _stealthAlpha = alpha;
            }

            // Only a change in visibility toggles the effects, adjusts the collider and sends
            // VisibilityChanged. Each change to hidden adds one collider disable request and each
            // change back removes one.
            if (_visible != visible)
            {
                if (Creature.Corrupted.IsActive)
                {
                    if (!visible)
                    {
                        StopCorruptedEffect();
                    }
                    else
                    {
                        PlayCorruptedEffect();
                    }
                }

                if (Creature.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
                {
                    if (!visible)
                    {
                        StopSpiritStoneEffect();
                    }
                    else
                    {
                        PlaySpiritStoneEffect();
                    }
                }

                _visible = visible;
                SetColliderEnabled(visible);
                Log.Trace(LogTag.GameplayVisualization, "CreatureController.ProcessVisibility SetColliderEnabled({0}) for {1} - disabledRefCount now == {2}", visible, Creature.AssetIdString, _colliderDisabledRefCount);
                Message.VisibilityChanged.Send(this, visible);
            }
        }

        private void ProcessScout(Creature creature, Pos pos)
        {
            // Only scouting by the local player's hero counts, and only when the scouted position
            // is this creature's tile.
            if (creature == null || creature != Game.Instance.LocalPlayer.Hero)
            {
                return;
            }

            if (pos == Creature.MapPos)
            {
                ProcessVisibility(Creature);
            }
        }

        private void OnMoveStart(CreatureAnimator animator, Vector3 targetPosition, float animationLength)
        {
            var creature = animator.Creature;
            if (creature == null || creature != Creature)
            {
                return;
            }

            // Schedules the visibility fade to run over the last half tile of the move; frames is
            // in the same units as animationLength. Example: tile width 2, animationLength 1 and
            // target 2 away give speed 2, frames 1, delay (2 - 1) / 2 * 1 = 0.5 and fade 0.5. A
            // target 4 away gives frames 2, capped to 1, so delay 0.75 and fade 0.25.
            var tileMeasurements = MapController.GetTileSize();
            var tileWidth = tileMeasurements.Width; //map meta has tile size readily accessible
            var currentDistancePerFrame = tileWidth / animationLength; //determine distance covered per frame        
            var travelDistance = Vector3.Distance(animator.RootMotionTransform.position, targetPosition);
            var frames = travelDistance / currentDistancePerFrame; //calculates distance travelled based on distance covered per frame
            frames = Mathf.Min(animationLength, frames); //cap at animation length
            // When less than half a tile remains, the max clamps the delay to 0 and the fade
            // starts at once.
            var delay = Mathf.Max((travelDistance - tileWidth * 0.5f) / travelDistance, 0.0f) * frames;
            var displayDuration = frames - delay;
            ProcessVisibility(animator.Creature, delay, displayDuration, checkNextTile: true);

        }

        public static class Message
        {
            /// <summary>
            /// Sent with the controller and its new visibility whenever ProcessVisibility sees that
            /// visibility change.
            /// </summary>
            public class VisibilityChanged : IMessage<Message.VisibilityChanged, CreatureController, bool>
            {
            }
        }
    }
}
