/*
 * Drives the map camera each frame from LateUpdate. It moves a ground-plane look-at point toward a
 * followed creature or a fixed target, runs timed zoom animations that change height and pitch
 * together, and layers a removable shake offset on top. It also reads controller, mouse, keyboard
 * and touch input to pan, zoom and pick focus targets. Game messages registered in
 * InitSingletonInstance (creature moves, turn starts and ends, combat, card drags, phase changes,
 * exploring) switch CameraState and the _followGameplay flag, which together decide whether the
 * camera chases gameplay on its own. Screen and world positions are related by casting rays onto
 * the y = 0 ground plane, and each coroutine is kept in a field so it can be stopped before a new
 * one starts.
 */
using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class MapCameraController : MonoBehaviourSingleton<MapCameraController>
    {
        public float SlowdownDist = 2f;
        /// <summary>
        /// Scales the squared distance to the look-at target into an acceleration for _cameraSpeed
        /// in LateUpdate. MinimumAcceleration is the floor of that acceleration and also the
        /// per-second damping rate for coasting after a drag.
        /// </summary>
        public float DistanceAccelerationMultiplier = 4f;
        public float MinimumAcceleration = 10f;
        /// <summary>
        /// Smoothing time given to Vector3.SmoothDamp when chasing the look-at target.
        /// SmoothedMaxSpeed is the level above which _cameraSpeed stops being accelerated.
        /// </summary>
        public float SmoothingFactor = 0.2f;
        public float SmoothedMaxSpeed = 20f;
        /// <summary>
        /// The zoom delays and durations below are in seconds. They are passed to SetZoomLevel or
        /// ZoomInOut, and LateUpdate counts them down with GameController.GameplayDeltaTime.
        /// </summary>
        public float IntroZoomInDuration = 5f;
        public float IntroZoomInDelay = 0f;
        public float IntroZoomOutDuration = 2.5f;
        public float IntroZoomOutDelay = 0f;
        public float KingZoomInDuration = .75f;
        public float KingZoomInDelay = 0f;
        public float KingZoomOutDelay = 2f;
        public float KingZoomOutDuration = 1f;
        public float ExploreZoomInDuration = 1f;
        public float ExploreZoomOutDuration = 1f;
        public float CombatZoomInDuration = 1f;
        public float CombatZoomInDelay = 5f;
        public float CombatZoomOutDuration = 1f;
        public float CombatZoomOutDelay = 0f;
        public float ManualZoomDuration = .1f;
        public float ManualZoomDelay = 0f;
        public float TouchZoomDuration = .1f;
        public float TouchZoomDelay = 0f;
        public GameObject SelectedTileMarkerPrefab;
        /// <summary>
        /// Maps zoom level (-1 to 1) to how far below _initialCameraHeight the camera sits. With
        /// these defaults, level 0 keeps the initial height and level 1 lowers it by 10.
        /// </summary>
        public AnimationCurve ZoomDistance = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 10f));
        /// <summary>
        /// Maps zoom level to camera pitch in degrees. With these defaults, pitch goes from 60 at
        /// level -1 to 45 at level 0 and stays at 45 up to level 1.
        /// </summary>
        public AnimationCurve ZoomRotation = new AnimationCurve(new Keyframe(-1f, 60f), new Keyframe(0f, 45f), new Keyframe(1f, 45f));
        public float DebugMoveSpeed = 10f;
        public float DebugStrafeSpeed = 10f;
        public float DebugPitchSpeed = 40f;
        public float DebugYawSpeed = 40f;
        /// <summary>
        /// Height range for the audio listener. LateUpdate uses the maximum when fully zoomed out
        /// (-1) and the minimum when fully zoomed in (1).
        /// </summary>
        public float MinListenerHeight = 0.5f;
        public float MaxListenerHeight = 5f;
        /// <summary>
        /// When set, LookAtPos assignments, FollowCreature, LookAt and PlayIntro do nothing, and
        /// LateUpdate skips all input handling.
        /// </summary>
        public static bool IsDebug;

        private MessageRegister _messageRegister;
        private TiltShift _tiltShift;
        private DepthOfField34 _depthOfField;
        /// <summary>
        /// Inspector values of the depth of field effect, saved at startup. LateUpdate restores
        /// from them every frame so its per-frame scaling never builds on itself.
        /// </summary>
        private float _depthOfFieldFocalPoint;
        private float _depthOfFieldBlurAmount;
        /// <summary>
        /// When true, the camera chases gameplay by itself: turn starts, combat end or abort, and
        /// local creature moves refocus it. It is cleared whenever CameraState becomes None,
        /// Dragging or DraggingCard.
        /// </summary>
        private bool _followGameplay;
        private Card _followCard;
        private CameraState _cameraState;
        /// <summary>
        /// Running shake coroutine, kept so StartShake and StopShake can stop it.
        /// </summary>
        private IEnumerator _cameraShakeCoroutine;
        /// <summary>
        /// The offset the shake wants this frame. _appliedCameraShake holds the offset actually
        /// added to the transform last frame, which LateUpdate removes before any position math.
        /// </summary>
        private Vector3 _cameraShake;
        private Vector3 _cameraShakeVelocity;
        private Vector3 _appliedCameraShake;
        private float _fieldOfView;
        private CameraLookAtOffset _lookatAtScreenOffset;
        private IEnumerator _delayedZoomOutCoroutine;
        private Plane _groundPlane;
        /// <summary>
        /// Limits on the camera position, not on the look-at point. They are the map bounds shifted
        /// by the horizontal offset between the camera and the ground point it views.
        /// </summary>
        private Bounds _bounds;
        private Vector3 _initialWorldPos;
        /// <summary>
        /// Camera height at startup. Zoom heights are measured down from it.
        /// </summary>
        private float _initialCameraHeight;
        private Vector3 _targetLookAtPos;
        /// <summary>
        /// Current speed cap for chasing _targetLookAtPos. It grows while the target is far and
        /// drops to the actual velocity once SmoothDamp starts slowing down.
        /// </summary>
        private float _cameraSpeed;
        private Vector3 _cameraVelocity;
        /// <summary>
        /// State of the current zoom animation: target level in -1..1, remaining delay, duration (0
        /// means none running), time since the delay ended, and whether to Lerp or ease.
        /// </summary>
        private float _targetZoomLevel;
        private float _zoomDelay;
        private float _zoomDuration;
        private float _zoomTimeElapsed;
        private bool _zoomIsLinear;
        private GameObject _selectedTileMarker;
        private Transform _selectedTileMarkerArrowTransform;
        private UIPanel _selectedTileMarkerPanel;
        private KingController _kingController;
        private IEnumerator _scrollMapRepeatCoroutine;
        private bool _phaseIntroSequenceActive;
        private bool _gameIntroSequenceActive;
        /// <summary>
        /// Union of all tile mesh bounds. The controller fast-move marker is kept inside it.
        /// </summary>
        private Bounds _tileBounds;
        private Camera _camera;
        private bool _exploreZoomActive;
        /// <summary>
        /// Viewport fraction (0..1 on each axis) whose ground point counts as the look-at point. It
        /// is chosen through LookAtScreenOffset.
        /// </summary>
        private Vector2 _cameraLookAtScreenUnitOffset;
        private CameraMotionBlur _motionBlur;
        /// <summary>
        /// SmoothDamp velocity for trailing the controller marker, kept apart from _cameraVelocity,
        /// which serves creature following and drag coasting.
        /// </summary>
        private Vector3 _smoothVelocity;
        /// <summary>
        /// Camera position and rotation that look at the world origin, computed at startup.
        /// ActivateGameplayCamera adds a tile's world position to this position to frame that tile.
        /// </summary>
        private Vector3 _initialCameraPosition;
        private Quaternion _initialCameraRotation;
        /// <summary>
        /// Holds the drag, press, pinch and scroll handlers, which SetInputMessageRegisterEnabled
        /// fills and empties.
        /// </summary>
        private MessageRegister _inputMessageRegister = new MessageRegister();
        /// <summary>
        /// Set by OnApplicationFocus. While it is false, LateUpdate skips input handling.
        /// </summary>
        private bool _applicationFocused = true;

        /// <summary>
        /// Current zoom, from -1 (high and steep) to 1 (low). It is written by SetZoomLevelCommon,
        /// by the zoom animation and by controller zoom.
        /// </summary>
        public float ZoomLevel { get; set; }
        public Vector2 CameraLookAtDefaultScreenUnitOffset = new Vector2(.5f, .5f);
        /// <summary>
        /// Top puts the look-at point at 0.667 of the screen height instead of the centre.
        /// </summary>
        public Vector2 CameraLookAtTopScreenUnitOffset = new Vector2(.5f, .667f);
        public int CardDragLeft = 128; //The size of the area at the edges of the screen the card can be dragged to before causing the camera to pan.
        public int CardDragRight = 128;
        public int CardDragTop = 128;
        public int CardDragBottom = 128;

        public Vector3 LookAtPos {
            get {
                // Ground point under the chosen screen fraction. RayToGroundPlanePoint yields
                // Vector3.zero if the ray misses the plane.
                return ScreenPointToGroundPlanePoint(new Vector2(_cameraLookAtScreenUnitOffset.x * _camera.pixelWidth, _cameraLookAtScreenUnitOffset.y * _camera.pixelHeight));
            }
            set {
                if(IsDebug) {
                    //Debug cam is free fly, not lookat
                    return;
                }
                // Moving the camera without rotating it shifts the viewed ground point by the same
                // amount. Adding the difference between the desired and current ground points
                // therefore puts value under the screen offset. Both points lie on y = 0, so the
                // height does not change.
                transform.position = transform.position + (value - LookAtPos);
            }
        }

        public Creature TargetCreature {
            get; private set;
        }

        public CameraState CameraState {
            get {
                return _cameraState;
            }
            private set {
                _cameraState = value;
                // Panning states hand control to the user, so automatic gameplay following stops.
                // Other states leave the flag untouched.
                if(_cameraState == CameraState.None || _cameraState == CameraState.Dragging || _cameraState == CameraState.DraggingCard) {
                    if(_followGameplay) {
                        _followGameplay = false;
                    }
                }
            }
        }
        public CameraLookAtOffset LookAtScreenOffset {
            get {
                return _lookatAtScreenOffset;
            }
            set {
                _lookatAtScreenOffset = value;
                // Enum values without a case leave the unit offset as it was.
                switch(_lookatAtScreenOffset) {
                    case CameraLookAtOffset.Default:
                    _cameraLookAtScreenUnitOffset = CameraLookAtDefaultScreenUnitOffset;
                    break;
                    case CameraLookAtOffset.Top:
                    _cameraLookAtScreenUnitOffset = CameraLookAtTopScreenUnitOffset;
                    break;
                }
            }
        }

        public bool IsSelectedTileMarkerVisible {
            // The marker counts as visible only when its object is active and its panel is not
            // fully transparent. LateUpdate sets the alpha to 0 while camera input is off.
            get { return _selectedTileMarker.activeSelf && _selectedTileMarkerPanel.alpha > 0f; }
        }

        public bool IsEngaged {
            get {
                // Engaged means LateUpdate is steering the camera toward a target rather than the
                // user panning it.
                return CameraState == CameraState.LookAtPos || CameraState == CameraState.FollowingCreature;
            }
        }
        public bool IsFollowingCreature(Creature creature) {
            return CameraState == CameraState.FollowingCreature && TargetCreature == creature;
        }

        public FMOD_Listener Listener {
            get; private set;
        }

        protected UILocalPlayerHandController UILocalPlayerHandController {
            get; private set;
        }

        public void LookAt(Pos pos) {
            Vector3 worldPos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(pos);
            LookAt(worldPos);
        }

        public override void InitSingletonInstance() {
            // The handlers registered below stay active until DestroySingletonInstance clears
            // them.
            _messageRegister = new MessageRegister();
            _messageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>((c, mt, t) => { OnCreatureMove(c); });
            _messageRegister.Add<Creature.Message.SnapPosition, Creature, SimpleTransaction>((c, t) => { OnCreatureMove(c); });
            _messageRegister.Add<Combat.Message.Start, CombatType>(OnCombatStart);
            _messageRegister.Add<Combat.Message.End, CombatResult>(OnCombatEnd);
            _messageRegister.Add<Combat.Message.Abort>(OnCombatAbort);
            _messageRegister.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(OnTurnTakerStartTurn);
            _messageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnTurnTakerEndTurn);
            _messageRegister.Add<CreatureControllerManager.Message.DestroyCreature, CreatureController>(OnRemoveCreature);
            _messageRegister.Add<PlayerInput.Message.DragCardStart, Card>(OnDragCardStart);
            _messageRegister.Add<PlayerInput.Message.DragCardEnd, Card>(OnDragCardEnd);
            _messageRegister.Add<PlayerInput.Message.FocusCard, Player, Card>(OnFocusCardStart);
            _messageRegister.Add<PlayerInput.Message.UnfocusCard, Player, Card>(OnFocusCardEnd);
            _messageRegister.Add<TurnManager.Message.PrepareToChangePhase, PhaseType, SimpleTransaction>((phase, trans) => { StartPhaseIntroSequence(phase); });
            _messageRegister.Add<ExploreIconTweenController.Message.StartExplore, Hero>(OnStartExplore);
            _messageRegister.Add<ExploreIconTweenController.Message.EndExplore, Hero>(OnEndExplore);

            _initialCameraHeight = transform.position.y;
            // The plane has a downward normal through the origin, so it is the y = 0 plane that
            // all ground projections hit.
            _groundPlane = new Plane(Vector3.down, Vector3.zero);
            // Find the rotation needed to look (roughly) towards the castle from the center of the map.
            var castlePos = Game.Instance.LocalPlayer.Hero.CastlePos;
            var castleWorldPos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(castlePos);
            var cameraRotation = transform.rotation.eulerAngles;
            // Yaw depends only on the castle's direction around the origin on the xz plane. A
            // castle at world (10, 0, 0) gives atan2(0, 10) = 0 and yaw -90; one at (0, 0, 10)
            // gives yaw -180. Pitch and roll are kept.
            cameraRotation.y = -Mathf.Atan2(castleWorldPos.z, castleWorldPos.x) * 180 / Mathf.PI - 90;
            transform.rotation = Quaternion.Euler(cameraRotation);

            // Move the camera position along the line of its new forward direction to compensate for the new rotation.
            // This ensures that the point where the camera's forward ray intercepts the plane of the board is still in the middle of the board.
            var distanceBetweenCameraAndPlane = transform.position.y / Mathf.Sin(transform.rotation.eulerAngles.x * Mathf.Deg2Rad);
            Vector3 cameraTargetPos = -transform.forward * distanceBetweenCameraAndPlane;
            cameraTargetPos.y = transform.position.y;
            _initialCameraPosition = cameraTargetPos;
            _initialCameraRotation = transform.rotation;

            // Constraints for our camera. Bounds is initialized to the boundaries of the map plus a small tolerance.
            var bounds = MonoBehaviourSingleton<MapController>.Instance.MapBounds;

            // _camera has to be set before ScreenPointToGroundPlanePoint is called just below.
            _camera = GetComponent<Camera>();

            _cameraLookAtScreenUnitOffset = CameraLookAtDefaultScreenUnitOffset;
            Vector2 cameraWisePos = new Vector2(_camera.pixelWidth * _cameraLookAtScreenUnitOffset.x, _camera.pixelHeight * _cameraLookAtScreenUnitOffset.y);
            Vector3 groundPlanePoint = ScreenPointToGroundPlanePoint(cameraWisePos);
            // Horizontal offset from the camera to the ground point it views.
            Vector3 screenPointToGround = (groundPlanePoint - transform.position).WithY(0);

            _bounds = bounds;
            // Shifting the bounds back by that offset turns limits on the viewed point into limits
            // on the camera position, which is what BoundedDragDelta clamps.
            _bounds.center -= screenPointToGround;

            _tiltShift = GetComponent<TiltShift>();
            _tiltShift.enabled = false;
            _depthOfField = GetComponent<DepthOfField34>();
            _depthOfFieldFocalPoint = _depthOfField.focalPoint;
            _depthOfFieldBlurAmount = _depthOfField.blurAmount;

            // The camera starts at the origin-facing position and is then set fully zoomed out.
            // SetZoomLevelNow(-1) sets height and pitch from the curves and recentres on the same
            // ground point.
            transform.position = _initialCameraPosition;
            SetZoomLevelNow(-1);
            CreateTileSelectionMarker();

            _motionBlur = GetComponent<CameraMotionBlur>();
            _motionBlur.enabled = false;

            // Initialize bounds to at least include the tile at {0, 0}.
            _tileBounds = new Bounds();
            // Every child MeshRenderer of every tile is merged into the bounds.
            foreach(var tileController in MonoBehaviourSingleton<MapController>.Instance.TileControllers) {
                var tileMeshRenderers = tileController.GetComponentsInChildren<MeshRenderer>();
                foreach(var tileMeshRenderer in tileMeshRenderers) {
                    _tileBounds.Encapsulate(tileMeshRenderer.bounds);
                }
            }

            // Field of view before any shake. The shake coroutine overrides it from a curve, and
            // StopShake restores it.
            _fieldOfView = _camera.fieldOfView;

            UILocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();

            // The listener is a separate root object, so LateUpdate can place it over the ground
            // below the screen centre at its own height.
            var listenerGameObject = new GameObject("FMOD Listener");
            Listener = listenerGameObject.AddComponent<FMOD_Listener>();
        }

        public void Start() {
            // PlayIntroCoroutine, OnTurnTakerStartTurn and StartPhaseIntroSequence use this
            // reference.
            _kingController = Find.SceneObject<KingController>();
        }

        public override void DestroySingletonInstance() {
            // Unregisters both the game message handlers and the input handlers.
            _messageRegister.Clear();
            _inputMessageRegister.Clear();
        }

        public void EnableSelectedTileMarker() {
            // The marker is shown only with a controller and is placed on the currently selected
            // tile.
            _selectedTileMarker.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsController);
            _selectedTileMarker.transform.position = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos);
        }

        void OnStartExplore(Hero exploringHero) {
            // The camera only zooms when it is already following the exploring hero and that hero
            // is visible. The flag lets OnEndExplore undo just that zoom.
            if(CameraState == CameraState.FollowingCreature && TargetCreature == exploringHero && TargetCreature.IsVisibleToLocalPlayer()) {
                _exploreZoomActive = true;
                ZoomIn(ExploreZoomInDuration);
            }
        }

        void OnEndExplore(Hero exploringHero) {
            if(_exploreZoomActive) {
                ZoomOut(ExploreZoomOutDuration);
                _exploreZoomActive = false;
            }
        }

        void OnCreatureMove(Creature creature) {
            if(Game.Instance.LocalPlayer.Creature == creature) {
                // Refocuses on the local player's creature when it moves, unless it is off turn
                // while gameplay following is on; in that case turn-driven following keeps
                // control.
                if(Game.Instance.LocalPlayer.TurnState != TurnState.OffTurn || !_followGameplay) {
                    FollowCreature(creature);
                }
            }
        }

        public void PlayIntro() {
            if(IsDebug) {
                return;
            }
            StartCoroutine(PlayIntroCoroutine());
        }

        IEnumerator PlayIntroCoroutine() {
            // The King reveal starts 1 s after the zoom-in begins and stops after a further wait
            // equal to the four intro timings summed. The intro zoom-out itself is started by
            // OnTurnTakerStartTurn when the King's first turn begins, which also clears this flag.
            _gameIntroSequenceActive = true;
            ZoomIn(IntroZoomInDuration, IntroZoomInDelay);
            yield return StartCoroutine(GameController.WaitForSecondsExt(1f));
            _kingController.RevealKing(KingRevealReason.Intro);
            yield return StartCoroutine(GameController.WaitForSecondsExt(IntroZoomInDuration + IntroZoomInDelay + IntroZoomOutDelay + IntroZoomOutDuration));
            _kingController.StopRevealingKing(KingRevealReason.Intro);

        }

        public void StartShake(CameraShakeConfig config) {
            // Stopping first resets the previous shake's offset, field of view and motion blur
            // before the new coroutine starts.
            StopShake();
            _cameraShakeCoroutine = CameraShakeCoroutine(config);
            StartCoroutine(_cameraShakeCoroutine);
        }

        void StopShake() {
            if(_cameraShakeCoroutine != null) {
                StopCoroutine(_cameraShakeCoroutine);
                _cameraShakeCoroutine = null;
            }
            // The applied shake offset is taken back, and re-applying the current zoom level
            // restores the height and pitch without resetting the target of a zoom in progress.
            transform.position -= _appliedCameraShake;
            _appliedCameraShake = Vector3.zero;
            SetZoomLevelCommon(ZoomLevel);
            _cameraShake = Vector3.zero;
            _motionBlur.enabled = false;
            _camera.fieldOfView = _fieldOfView;
            _cameraShakeVelocity = Vector3.zero;
        }

        void OnApplicationFocus(bool focusState) {
            _applicationFocused = focusState;
        }

        /// <summary>
        /// Cubic ease-in-out from start to end at progress val in 0..1. For example, t = 0.25 gives
        /// start + 0.0625 × (end − start), t = 0.75 gives start + 0.9375 × (end − start), and t = 1
        /// gives end.
        /// </summary>
        private static float EaseInOutCubic(float start, float end, float val) {
            val /= 0.5f;
            end -= start;
            if(val < 1f)
                return end / 2f * val * val * val + start;
            val -= 2f;
            return end / 2f * (val * val * val + 2) + start;
        }

        void LateUpdate() {
            // Last frame's shake is taken off before any position math, so look-at, bounds and
            // zoom calculations see the unshaken camera. Every exit below adds _cameraShake back,
            // and _appliedCameraShake records it for the next frame.
            transform.position -= _appliedCameraShake;
            _appliedCameraShake = _cameraShake;
            if(!MonoBehaviourSingleton<InputController>.Instance.IsController) {
                _selectedTileMarker.SetActive(false);
            }
            var cameraCenterRay = _camera.ViewportPointToRay(new Vector3(.5f, .5f, 0));
            var groundPoint = RayToGroundPlanePoint(cameraCenterRay);
            // Zoom level is mapped to 0..1 and inverted: level -1 gives MaxListenerHeight (5),
            // level 0 gives 2.75 and level 1 gives MinListenerHeight (0.5) with the defaults.
            var listenerHeight = Mathf.Lerp(MinListenerHeight, MaxListenerHeight, 1 - (ZoomLevel * .5f + .5f));
            Listener.transform.position = new Vector3(groundPoint.x, listenerHeight, groundPoint.z);
            // The listener faces the camera's heading flattened onto the ground.
            Listener.transform.forward = new Vector3(transform.forward.x, 0f, transform.forward.z).normalized;

            if(CameraState == CameraState.LookAtPos || CameraState == CameraState.FollowingCreature) {
                // The target follows the combat tile while in combat, the destination tile while a
                // tile encounter prepares to move, and otherwise the creature's own tile. An
                // invisible target leaves _targetLookAtPos as it was.
                if(CameraState == CameraState.FollowingCreature && TargetCreature.IsVisibleToLocalPlayer()) {
                    Pos lookatPos;
                    if(Game.Instance.Combat.IsInCombat(TargetCreature)) {
                        lookatPos = Game.Instance.Combat.CombatPos;
                    } else if(TargetCreature.CurrentTileEncounter != null && TargetCreature.CurrentTileEncounter.PreparingToMove) {
                        lookatPos = TargetCreature.CurrentTileEncounter.EndPos;
                    } else {
                        lookatPos = TargetCreature.MapPos;
                    }
                    _targetLookAtPos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(lookatPos);
                    if(MonoBehaviourSingleton<InputController>.Instance.IsController) {
                        // With a controller, the selected tile and its marker travel with the
                        // followed creature.
                        MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos = lookatPos;
                        // Move the selected tile marker to the lookat pos
                        _selectedTileMarker.transform.position = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(lookatPos);
                    }
                }

                // With timeScale at 0, following is frozen.
                if(Time.timeScale > 0) {
                    // dist is a squared distance. At 3 units away with multiplier 4, the
                    // acceleration is max(36, 10) = 36 per second, which adds about 0.72 to the
                    // speed in a 0.02 s frame.
                    var dist = (LookAtPos - _targetLookAtPos).sqrMagnitude;
                    if(dist > Mathf.Epsilon * Mathf.Epsilon) {
                        if(_cameraSpeed < SmoothedMaxSpeed) {
                            _cameraSpeed = _cameraSpeed + Mathf.Max(dist * DistanceAccelerationMultiplier, MinimumAcceleration) * GameController.GameplayDeltaTime;
                        }
                        var prevVelocityVal = _cameraVelocity.magnitude;
                        LookAtPos = Vector3.SmoothDamp(LookAtPos, _targetLookAtPos, ref _cameraVelocity, SmoothingFactor, _cameraSpeed, GameController.GameplayDeltaTime);
                        // Once SmoothDamp starts slowing down near the target, the cap drops to
                        // the current speed. A new distant target then rebuilds acceleration from
                        // there.
                        if(_cameraVelocity.magnitude < prevVelocityVal) {
                            _cameraSpeed = _cameraVelocity.magnitude;
                        }
                    }
                }
            } else if(_cameraVelocity.sqrMagnitude > Mathf.Epsilon) {
                // Coasting: with no target, velocity from a drag release is reduced by a fraction
                // MinimumAcceleration × dt each frame (0.2 at 10 and 0.02 s). The look-at point
                // drifts meanwhile and is clamped to the map bounds.
                _cameraVelocity = Vector3.Lerp(_cameraVelocity, Vector3.zero, MinimumAcceleration * GameController.GameplayDeltaTime);
                LookAtPos += _cameraVelocity * GameController.GameplayDeltaTime;
                LookAtPos = MonoBehaviourSingleton<MapController>.Instance.MapBounds.ClosestPoint(LookAtPos);
            }

            // If there is any zoom change in progress update the camera
            if(_zoomDuration > 0 && Time.timeScale > 0) {
                // The delay counts down first; the zoom moves only after it reaches zero.
                if(_zoomDelay <= 0) {
                    if(_zoomTimeElapsed <= _zoomDuration) {
                        // t is taken before elapsed time advances, so the first animated frame
                        // uses t = 0 and t never exceeds 1. ZoomLevel is the start value on every
                        // frame, so each step interpolates from where the previous one left off,
                        // and both modes land on the target at t = 1.
                        var t = _zoomTimeElapsed / _zoomDuration;
                        _zoomTimeElapsed += GameController.GameplayDeltaTime;
                        if(_zoomIsLinear) {
                            ZoomLevel = Mathf.Lerp(ZoomLevel, _targetZoomLevel, t);
                        } else {
                            ZoomLevel = EaseInOutCubic(ZoomLevel, _targetZoomLevel, t);
                        }
                        SetZoomLevelCommon(ZoomLevel);
                        if(_zoomTimeElapsed > _zoomDuration) {
                            // A zero duration marks that no animation is running. This block stays
                            // idle until SetZoomLevel starts another.
                            _zoomDuration = 0;
                        }
                    }
                } else {
                    _zoomDelay -= GameController.GameplayDeltaTime;
                }
            }

            if(ZoomLevel < 0) {
                // Below level 0, the focal point moves toward the main camera's near clip plane in
                // proportion to the zoom: level -0.5 puts it halfway.
                var t = -ZoomLevel;
                _depthOfField.focalPoint = Mathf.Lerp(_depthOfFieldFocalPoint, Camera.main.nearClipPlane, t);
            } else {
                _depthOfField.focalPoint = _depthOfFieldFocalPoint;
            }
            // Blur is reset to the saved value every frame, before the tilt-shift branch scales
            // it.
            _depthOfField.blurAmount = _depthOfFieldBlurAmount;

            if(MonoBehaviourSingleton<OptionsController>.Instance.EnableTiltShift) {
                // When zoomed in, tilt-shift blur equals the zoom level and depth-of-field blur
                // shrinks by the same fraction. At level 1 only tilt shift blurs.
                if(ZoomLevel > 0) {
                    _tiltShift.enabled = true;
                    _tiltShift.blurAmount = ZoomLevel;
                    _depthOfField.blurAmount *= (1 - ZoomLevel);
                } else {
                    _tiltShift.enabled = false;
                }
            } else {
                _tiltShift.enabled = false;
            }

            // Input is ignored while the window is unfocused or in debug mode, but the shake
            // offset is still put back.
            if(!_applicationFocused || IsDebug) {
                transform.position += _cameraShake;
                return;
            }

            if(!MonoBehaviourSingleton<PlayerInput>.Instance.CameraInputEnabled) {
                transform.position += _cameraShake;
                // With camera input off, the controller marker is hidden through its alpha.
                _selectedTileMarkerPanel.alpha = 0;
                return;
            }

            if(MonoBehaviourSingleton<InputController>.Instance.IsController) {
                // If player is holding down right stick at all, zoom in/out smoothly
                var cameraZoomAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.CameraZoom;
                // The camera zooms only when the zoom action outweighs ScaleOffTurnTimeSpeed. At a
                // value of 1, the level changes 3 units per second of Time.deltaTime, crossing
                // -1..1 in about 0.67 s.
                if(Mathf.Abs(cameraZoomAction) > Mathf.Abs(MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ScaleOffTurnTimeSpeed) && cameraZoomAction.Value != 0) {
                    ZoomLevel = Mathf.Clamp(ZoomLevel - cameraZoomAction.Value * Time.deltaTime * 3, -1, 1);
                    SetZoomLevelCommon(ZoomLevel);
                }

                if(!MonoBehaviourSingleton<HeroShelfController>.Instance.Opened) {
                    var focusLocalPlayerAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FocusLocalPlayer;
                    // If player presses a follow button, we stay focused until he uses the move action again or he presses another follow button.
                    if(((!focusLocalPlayerAction.WasPressed) && focusLocalPlayerAction.IsPressed) && (MonoBehaviourSingleton<PlayerInput>.Instance.MoveActionInputEnabled)) {
                        // Don't change tile focus while holding down follow followed by move.
                    } else if((MonoBehaviourSingleton<PlayerInput>.Instance.MoveActionInputEnabled) && focusLocalPlayerAction.WasPressed) {
                        // The branches are exclusive, so at most one focus request is handled per
                        // frame, in this order of priority.
                        StopScrollMapRepeat();
                        FollowCreature(Game.Instance.LocalPlayer.Creature);
                    } else if(MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FocusCurrentTurnTaker.WasPressed ||
                            (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FocusNextCreature.IsPressed && MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FocusPreviousCreature.IsPressed)) {
                        // Pressing next and previous together focuses the current turn taker.
                        var currentTurnTaker = Game.Instance.TurnManager.Current.Creature;
                        FollowCreature(currentTurnTaker);
                    } else if(MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FocusNextCreature.WasPressedOrRepeated) {
                        var nextCreature = CalculateNextCreature();
                        FollowCreature(nextCreature);
                    } else if(MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FocusPreviousCreature.WasPressedOrRepeated) {
                        var prevCreature = CalculatePreviousCreature();
                        FollowCreature(prevCreature);
                    } else {
                        var scrollMapAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ScrollMap;
                        if(scrollMapAction.WasPressed) {
                            // Pushing the scroll stick releases any follow or look-at target, so
                            // the marker drives the view.
                            CameraState = CameraState.None;
                        }

                        // Holding FastMovement cancels tile stepping unless a card is focused.
                        // Otherwise, ScrollMapRepeat runs from stick press to release.
                        if(MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FastMovement.IsPressed && _cameraState != CameraState.FocusedCard) {
                            StopScrollMapRepeat();
                        } else {
                            if(scrollMapAction.WasPressed) {
                                StopScrollMapRepeat();
                                _scrollMapRepeatCoroutine = ScrollMapRepeat();
                                StartCoroutine(_scrollMapRepeatCoroutine);
                            }

                            if(scrollMapAction.WasReleased) {
                                StopScrollMapRepeat();
                            }
                        }
                    }
                }

                if(IsEngaged) {
                    // While the camera is engaged the marker is shown at half alpha; otherwise the
                    // view follows the marker.
                    _selectedTileMarkerPanel.alpha = .5f;
                } else {
                    _selectedTileMarkerPanel.alpha = 1;

                    var fastMovementAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FastMovement;
                    if(fastMovementAction.IsPressed) {
                        CameraState = CameraState.None;
                        // Glides the marker at 12 world units per second while FastMovement is
                        // held.
                        UpdateFastMovement(12f);
                    } else if(fastMovementAction.WasReleased) {
                        CameraState = CameraState.None;
                        // On release, the marker snaps to the selected tile and reappears.
                        _selectedTileMarker.transform.position = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos);
                        if(!_selectedTileMarker.activeSelf) {
                            _selectedTileMarker.SetActive(true);
                        }
                    }
                    // The view trails the marker with a 0.1 s smoothing time, scaled by timeScale.
                    LookAtPos = Vector3.SmoothDamp(LookAtPos, _selectedTileMarker.transform.position, ref _smoothVelocity, 0.1f * Time.timeScale);
                }
            }

            if(MonoBehaviourSingleton<InputController>.Instance.IsMouseAndKeyboard) {
                var moveDir = Vector2.zero;
                var inputActions = MonoBehaviourSingleton<InputController>.Instance.CurrentActions;
                moveDir.x = inputActions.ScrollMap.X;
                moveDir.y = inputActions.ScrollMap.Y;

                bool moveWithKeyboard = moveDir.sqrMagnitude > 0;
                // Axes in -1..1 become a screen position: 0 is the centre, 1 the right or top
                // edge, and -1 the left or bottom edge. Full keyboard input therefore acts like
                // the pointer resting on an edge for UpdateSideOfScreenMovement, while 0.5 lands
                // three quarters across and does not pan.
                moveDir.x = (moveDir.x * .5f + .5f) * Screen.width;
                moveDir.y = (moveDir.y * .5f + .5f) * Screen.height;

                if(inputActions.FocusLocalPlayer.WasPressed) {
                    FollowCreature(Game.Instance.LocalPlayer.Hero);
                } else if(inputActions.FocusCurrentTurnTaker.WasPressed) {
                    if(Game.Instance.TurnManager.Current != null) {
                        FollowCreature(Game.Instance.TurnManager.Current.Creature);
                    }
                } else if(inputActions.FocusNextCreature.WasPressed) {
                    var nextCreature = CalculateNextCreature();
                    FollowCreature(nextCreature);
                } else if(inputActions.FocusPreviousCreature.WasPressed) {
                    var prevCreature = CalculatePreviousCreature();
                    FollowCreature(prevCreature);
                } else if(inputActions.FocusPalace.WasPressed) {
                    // Focuses the middle tile of the hex grid.
                    var middlePos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(Game.Instance.MapManager.HexGrid.MiddlePos);
                    LookAt(middlePos);
                } else if(inputActions.FocusActiveQuest.WasPressed) {
                    var questData = Game.Instance.LocalPlayerQuestData;
                    if(questData != null && questData.ActiveQuest != null) {
                        LookAt(questData.ActiveQuest.Tile.MapPos);
                    }
                } else if(inputActions.FocusClosestBane.WasPressed) {
                    // Follows the nearest creature of the given type, measured from the camera.
                    this.FollowNearestCreature<Bane>();
                } else if(inputActions.FocusClosestKingsGuard.WasPressed) {
                    this.FollowNearestCreature<KingsGuard>();
                } else {
                    // MoveNext comes first in each condition, so when the Nth hotkey is checked
                    // the enumerator has advanced N times and Current is the Nth player. With
                    // fewer players, the later checks stop at a false MoveNext.
                    var enumerator = Game.Instance.TurnManager.PlayersInOrder.GetEnumerator();
                    if(enumerator.MoveNext() && inputActions.FocusTurnTaker1.WasPressed) {
                        var entry = enumerator.Current;
                        // A hero that is teleporting is not followed.
                        if(entry.Hero.CreatureState != CreatureState.Teleport) {
                            FollowCreature(entry.Creature);
                        }
                    } else if(enumerator.MoveNext() && inputActions.FocusTurnTaker2.WasPressed) {
                        var entry = enumerator.Current;
                        if(entry.Hero.CreatureState != CreatureState.Teleport) {
                            FollowCreature(entry.Creature);
                        }
                    } else if(enumerator.MoveNext() && inputActions.FocusTurnTaker3.WasPressed) {
                        var entry = enumerator.Current;
                        if(entry.Hero.CreatureState != CreatureState.Teleport) {
                            FollowCreature(entry.Creature);
                        }
                    } else if(enumerator.MoveNext() && inputActions.FocusTurnTaker4.WasPressed) {
                        var entry = enumerator.Current;
                        if(entry.Hero.CreatureState != CreatureState.Teleport) {
                            FollowCreature(entry.Creature);
                        }
                    }
                }

                // Mouse frontier / drag handling
                if(moveWithKeyboard ||
                    (CameraState != CameraState.Dragging &&
                    (CameraState == CameraState.DraggingCard || Screen.fullScreen))) {
                    // Edge panning runs for keyboard scrolling. For the pointer, it runs only when
                    // no map drag is in progress and either a card is being dragged or the game is
                    // fullscreen. The pointer position is used only when the keyboard is idle.
                    moveDir = moveWithKeyboard ? moveDir : (Vector2)UICamera.GetMousePosition();

                    if(MonoBehaviourSingleton<PlayerInput>.Instance.CameraInputEnabled) {
                        if(CameraState == CameraState.DraggingCard) {
                            UpdateCardDraggingMovement(moveDir);
                        } else {
                            UpdateSideOfScreenMovement(moveDir);
                        }
                    }
                }
            }
            // Puts the current shake offset back, matching the removal at the top.
            transform.position += _cameraShake;
        }

        /// <summary>
        /// Moves the controller marker freely over the ground in the stick's screen direction. A 10
        /// pixel screen step is unprojected to find the matching ground direction, so up on the
        /// stick moves away from the viewer whatever the camera yaw. speed is in world units per
        /// second.
        /// </summary>
        void UpdateFastMovement(float speed) {
            if(_selectedTileMarker.activeSelf) {
                _selectedTileMarker.SetActive(false);
            }

            var scrollMapAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ScrollMap;
            if(scrollMapAction.X != 0 || scrollMapAction.Y != 0) {
                // Current tile marker screen pos
                Vector3 startWorldPos = _selectedTileMarker.transform.position;
                Vector3 startScreenPos = Camera.main.WorldToScreenPoint(startWorldPos);
                // Scroll direction in screen space
                Vector3 scrollScreenDirection = new Vector3(scrollMapAction.X, scrollMapAction.Y, 0).normalized;
                // A point a fixed number of pixels away from the start on screen
                Vector3 endScreenPos = startScreenPos + scrollScreenDirection * 10;
                // Unproject the end screen point onto the game plane
                Vector3 endWorldPos = ScreenPointToGroundPlanePoint(endScreenPos);
                // Ray direction to use
                Vector3 rayDirection = endWorldPos - startWorldPos;
                // Make it on the xz plane and of unit length
                rayDirection = rayDirection.WithY(0).normalized;

                // Find actual ray endpoint, by moving at fixed speed
                endWorldPos = _selectedTileMarker.transform.position + (rayDirection * scrollScreenDirection.magnitude * speed * Time.deltaTime);

                // Make sure we haven't left the bounds of the tiles
                if(!_tileBounds.Contains(endWorldPos)) {
                    endWorldPos = _tileBounds.ClosestPoint(endWorldPos);
                }

                _selectedTileMarker.transform.position = endWorldPos;

                // The marker moves continuously, while SelectedTilePos snaps to the nearest tile
                // after each step.
                var closestTileController = MonoBehaviourSingleton<MapController>.Instance.GetClosestTileControllerToWorldPos(endWorldPos);
                MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos = closestTileController.Tile.MapPos;
            }
        }

        public void FollowCreature(Creature creature) {
            if(IsDebug) {
                // Free fly
                return;
            }
            // Velocity is zeroed only when leaving a non-engaged state. Switching between targets
            // keeps the current motion, so the camera glides on from where it is.
            if(CameraState != CameraState.LookAtPos && CameraState != CameraState.FollowingCreature) {
                _cameraVelocity = Vector3.zero;
            }
            CameraState = CameraState.FollowingCreature;
            TargetCreature = creature;
            if(Game.Instance.TurnManager.Current != null) {
                // Becomes true only for the current turn taker's creature and false for any other.
                // It is left unchanged when there is no current turn taker.
                _followGameplay = Game.Instance.TurnManager.Current.Id == creature.TurnTakerId;
            }
        }

        public void LookAt(Vector3 target) {
            if(IsDebug) {
                // Free fly
                return;
            }
            // Only reset to "zero velocity" if we're switching from following a creature
            if(CameraState != CameraState.LookAtPos && CameraState != CameraState.FollowingCreature) {
                _cameraVelocity = Vector3.zero;
            }
            CameraState = CameraState.LookAtPos;
            _targetLookAtPos = target;
        }

        /// <summary>
        /// Measures from the camera's own position, height included, not from the look-at point.
        /// Ties keep the first creature found, and nothing happens when no creature of type T
        /// exists.
        /// </summary>
        void FollowNearestCreature<T>() where T : Creature {
            var creatures = Game.Instance.Creatures;
            float minDistSqared = float.MaxValue;

            var cameraWorldPos = Camera.main.transform.position;
            var mapController = MonoBehaviourSingleton<MapController>.Instance;
            Creature nearestCreature = null;
            foreach(var creature in creatures) {
                if(!(creature is T)) {
                    continue; // skip non-monster type creatures
                }
                var myCreatureWorldPos = mapController.GetWorldPos(creature.MapPos);
                var distSqaured = (myCreatureWorldPos - cameraWorldPos).sqrMagnitude;
                if(distSqaured < minDistSqared) {
                    nearestCreature = creature;
                    minDistSqared = distSqaured;
                }
            }
            if(nearestCreature != null) {
                FollowCreature(nearestCreature);
            }
        }
        void OnDragCardStart(Card card) {
            // Equip and follower cards, and any card during a local encounter, leave the camera
            // alone. The same test at drag end keeps start and end paired.
            if(Game.Instance.LocalPlayerInEncounter || card.Action == CardAction.Equip || card.Action == CardAction.Follower) {
                return;
            }
            _followCard = card;
            CameraState = CameraState.DraggingCard;
        }
        void OnDragCardEnd(Card card) {
            if(Game.Instance.LocalPlayerInEncounter || card.Action == CardAction.Equip || card.Action == CardAction.Follower) {
                return;
            }
            _followCard = null;
            CameraState = CameraState.None;
        }

        void OnFocusCardStart(Player player, Card card) {
            if(Game.Instance.LocalPlayerInEncounter) {
                return;
            }
            // FocusedCard is not an engaged state, and it also stops FastMovement from cancelling
            // ScrollMapRepeat.
            CameraState = CameraState.FocusedCard;
        }
        void OnFocusCardEnd(Player player, Card card) {
            if(Game.Instance.LocalPlayerInEncounter) {
                return;
            }
            CameraState = CameraState.None;
        }

        void OnTurnTakerStartTurn(ITurnTaker turnTaker) {
            // The phase intro started by StartPhaseIntroSequence ends at the first non-King turn,
            // which stops the King reveal.
            if(_phaseIntroSequenceActive && !(turnTaker.Creature is King)) {
                _kingController.StopRevealingKing(KingRevealReason.BeginPhase);
                _phaseIntroSequenceActive = false;
            }
            // The camera follows the new turn taker when gameplay following is on or the turn is
            // the local player's. If the user is already watching that creature, gameplay
            // following is switched back on instead.
            if(_followGameplay || Game.Instance.IsLocalPlayer(turnTaker.Id)) {
                FollowCreature(turnTaker.Creature);
            } else if(CameraState == CameraState.FollowingCreature && TargetCreature == turnTaker.Creature) {
                _followGameplay = true;
            }
            // From the second phase on, the King's turn zooms in and out. In the first phase it
            // ends the game intro with the intro zoom-out.
            if(turnTaker is King) {
                if(Game.Instance.TurnManager.PhaseCount > 1) {
                    ZoomInOut(KingZoomInDelay, KingZoomInDuration, KingZoomOutDelay, KingZoomOutDuration);
                } else if(_gameIntroSequenceActive) {
                    ZoomOut(IntroZoomOutDuration, IntroZoomOutDelay);
                    _gameIntroSequenceActive = false;
                }
            }
        }

        void StartPhaseIntroSequence(PhaseType phase) {
            if(Game.Instance.IsPrologue) {
                return;
            }
            // A stealth start applies when the local hero's power has a Stealth special status for
            // this phase that matches the type of the tile the hero stands on.
            bool stealthStart = false;
            var localHero = Game.Instance.LocalPlayer.Hero;
            if(localHero.HeroPower != null) {
                foreach(var effect in localHero.HeroPower.Effects) {
                    if(effect.StatusEffectConfig != null && effect.StatusEffectConfig.Type == StatusEffectType.SpecialStatus && effect.StatusEffectConfig.SpecialStatusTypes.Contains(SpecialStatusType.Stealth)
                        && TileManager.TileTypeMatchesTileFlags(localHero.GetTile().Type, effect.StatusEffectConfig.TileContext) && effect.StatusEffectConfig.Phase == phase) {
                        stealthStart = true;
                        break;
                    }
                }
            }

            // Camera input stays off until the King ends its turn during this intro, in
            // OnTurnTakerEndTurn.
            MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);
            _phaseIntroSequenceActive = true;
            if(stealthStart) {
                FollowCreature(localHero);
                // The camera first watches the hero's stealth and moves to the King when the
                // transaction completes. If NinjaStealth did not accept the transaction, it is
                // completed at once, so the King is followed right away.
                var transaction = SimpleTransaction.Create(() => { FollowCreature(Game.Instance.King); });
                localHero.NinjaStealth(transaction);
                if(!transaction.Accepted) {
                    transaction.AcceptAndComplete();
                }
            } else {
                FollowCreature(Game.Instance.King);
            }
            _kingController.RevealKing(KingRevealReason.BeginPhase);
            // Set after the FollowCreature calls, which may have set it false, so gameplay
            // following is on once the intro starts.
            _followGameplay = true;
        }
        void OnTurnTakerEndTurn(ITurnTaker turnTaker) {
            if(_phaseIntroSequenceActive && turnTaker is King) {
                // Ends the camera input lock only when the King's turn finishes during a phase
                // intro.
                MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);
            }
            if(Game.Instance.IsLocalPlayer(turnTaker.Id) || turnTaker is King) {
                _followGameplay = true;
            }
        }
        void OnCombatStart(CombatType combatType) {
            // Only combats involving the local player or the King move the camera. A fixed look-at
            // target keeps the fight framed while it zooms in and later out.
            if(Game.Instance.Combat.LocalPlayerInCombat || Game.Instance.Combat.KingInCombat) {
                LookAt(Game.Instance.Combat.CombatPos);
                ZoomInOut(CombatZoomInDelay, CombatZoomInDuration, CombatZoomOutDelay, CombatZoomOutDuration);
            }
        }
        void OnCombatAbort() {
            if(_followGameplay) {
                // After an aborted or finished combat, the camera returns to the current turn
                // taker if gameplay following is on.
                FollowCreature(Game.Instance.TurnManager.Current.Creature);
            }
        }
        void OnCombatEnd(CombatResult result) {
            if(_followGameplay) {
                FollowCreature(Game.Instance.TurnManager.Current.Creature);
            }
        }
        void OnRemoveCreature(CreatureController creatureController) {
            if(creatureController.Creature == TargetCreature) {
                // The camera stops at the removed creature's last world position in LookAtPos
                // state. TargetCreature moves to the previous visible creature, so next/previous
                // cycling still has a starting point. That search runs while TargetCreature still
                // names the removed creature.
                LookAt(creatureController.WorldPos);
                TargetCreature = CalculatePreviousCreature();
            }
        }

        /// <summary>
        /// Finds the target's index in the turn order and scans forward with wraparound. maxCount
        /// is Count - 1, so j runs from 1 to Count - 2: with five turn takers and the target at
        /// index 3, the candidates are 4, 0 and 1. With a controller, non-Hero and non-King
        /// creatures are skipped, and invisible ones are always skipped. Falls back to the local
        /// player's creature, also when the target is not in the list.
        /// </summary>
        Creature CalculateNextCreature() {
            List<ITurnTaker> orderedList = Game.Instance.TurnManager.TurnTakerOrderList;
            var creatureCount = orderedList.Count;
            var maxCount = creatureCount - 1;
            for(int i = 0; i < creatureCount; ++i) {
                ITurnTaker turnTaker = orderedList[i];
                Creature creature = turnTaker.Creature;
                if(creature == TargetCreature) {
                    for(int j = 1; j < maxCount; ++j) {
                        Creature possibleCreature = orderedList[(i + j) % creatureCount].Creature;
                        if(MonoBehaviourSingleton<InputController>.Instance.IsController && !(possibleCreature is Hero || possibleCreature is King)) {
                            // For controller, ignore non-player creatures
                            continue;
                        }
                        if(possibleCreature.IsVisibleToLocalPlayer()) {
                            return possibleCreature;
                        }
                    }
                    break;
                }
            }
            return Game.Instance.LocalPlayer.Creature;
        }

        /// <summary>
        /// Mirror of CalculateNextCreature scanning backward, adding Count to negative indices:
        /// with target 3 of 5, it checks 2, 1 and 0. Returns null only when there is no local
        /// player.
        /// </summary>
        Creature CalculatePreviousCreature() {
            List<ITurnTaker> orderedList = Game.Instance.TurnManager.TurnTakerOrderList;
            var creatureCount = orderedList.Count;
            var maxCount = creatureCount - 1;
            for(int i = 0; i < creatureCount; ++i) {
                ITurnTaker turnTaker = orderedList[i];
                Creature creature = turnTaker.Creature;
                if(creature == TargetCreature) {
                    for(int j = 1; j < maxCount; ++j) {
                        int realIndex = i - j;
                        if(realIndex < 0) {
                            realIndex += creatureCount;
                        }
                        Creature possibleCreature = orderedList[realIndex].Creature;
                        if(MonoBehaviourSingleton<InputController>.Instance.IsController && !(possibleCreature is Hero || possibleCreature is King)) {
                            // For controller, ignore non-player creatures
                            continue;
                        }
                        if(possibleCreature.IsVisibleToLocalPlayer()) {
                            return possibleCreature;
                        }
                    }
                    break;
                }
            }
            if(Game.Instance.LocalPlayer != null) {
                return Game.Instance.LocalPlayer.Creature;
            }
            return null;
        }

        public void ZoomOut(float duration, float delay = 0) {
            // ZoomOut returns to level 0 and ZoomIn goes to level 1. Both cancel a pending delayed
            // zoom-out so it cannot override the new request.
            SetZoomLevel(0, duration, delay); ;
            if(_delayedZoomOutCoroutine != null) {
                StopCoroutine(_delayedZoomOutCoroutine);
                _delayedZoomOutCoroutine = null;
            }
        }

        public void ZoomIn(float duration, float delay = 0) {
            SetZoomLevel(1, duration, delay);
            if(_delayedZoomOutCoroutine != null) {
                StopCoroutine(_delayedZoomOutCoroutine);
                _delayedZoomOutCoroutine = null;
            }
        }

        /// <summary>
        /// Zooms in after zoomInDelay. ZoomOutCoroutine then waits zoomInDelay + zoomInDuration
        /// before starting the zoom-out with its own delay. With the combat defaults, that wait is
        /// 5 + 1 s.
        /// </summary>
        void ZoomInOut(float zoomInDelay, float zoomInDuration, float zoomOutDelay, float zoomOutDuration) {
            if(_delayedZoomOutCoroutine != null) {
                StopCoroutine(_delayedZoomOutCoroutine);
            }
            ZoomIn(zoomInDuration, zoomInDelay);
            _delayedZoomOutCoroutine = ZoomOutCoroutine(zoomInDelay, zoomInDuration, zoomOutDelay, zoomOutDuration);
            StartCoroutine(_delayedZoomOutCoroutine);
        }

        IEnumerator ZoomOutCoroutine(float zoomInDelay, float zoomInDuration, float zoomOutDelay, float zoomOutDuration) {
            yield return StartCoroutine(GameController.WaitForSecondsExt(zoomInDelay + zoomInDuration));
            ZoomOut(zoomOutDuration, zoomOutDelay);
            _delayedZoomOutCoroutine = null;
        }

        bool UpdateCardDraggingMovement(Vector2 fingerPos) {
            UICardController currentCardController = null;
            if(_followCard != null && UILocalPlayerHandController != null) {
                currentCardController = UILocalPlayerHandController.GetCardController(_followCard);
            }
            // The camera does not pan while the card is still over the hand fan. The return value
            // tells whether the camera moved.
            if(currentCardController != null && currentCardController.IsInFan) {
                return false;
            }
            var normalizedPos = new Vector2(Mathf.Clamp01(fingerPos.x / Screen.width), Mathf.Clamp01(fingerPos.y / Screen.height));
            float movingLeft = 0;
            float movingUp = 0;
            // Horizontal bands are divided by (Screen.height / 768) × Screen.width. At 1024×768
            // that is 1024, so 128 pixels becomes 0.125 of the width. Vertical bands use the plain
            // screen height.
            float hudScale = Screen.height / 768.0f;

            float cardDragHorizontalScale = hudScale * Screen.width;

            float cardDragLeft = CardDragLeft / cardDragHorizontalScale;
            float cardDragRight = CardDragRight / cardDragHorizontalScale;
            float cardDragTop = (float)CardDragTop / (float)Screen.height;
            float cardDragBottom = (float)CardDragBottom / (float)Screen.height;

            // Strength ramps from 0 at a band's inner edge to 1 at the screen edge. The right and
            // top bands give negative values: at x = 1, movingLeft is -1.
            if(normalizedPos.x < cardDragLeft) {
                movingLeft = 1 - (normalizedPos.x / cardDragLeft);
            } else if(1 - normalizedPos.x < cardDragRight) {
                movingLeft = -1 - ((normalizedPos.x - 1) / cardDragRight);
            }
            if(normalizedPos.y < cardDragBottom) {
                movingUp = 1 - (normalizedPos.y / cardDragBottom);
            } else if(1 - normalizedPos.y < cardDragTop) {
                movingUp = -1 - ((normalizedPos.y - 1) / cardDragTop);
            }
            if(Mathf.Approximately(movingLeft, 0) && Mathf.Approximately(movingUp, 0)) {
                return false;
            }
            // The (1 - 2 × pos) term is positive toward the left or bottom and negative toward the
            // right or top. It is scaled by band strength and by 1000 pixels per second.
            Vector2 desiredOffset = Vector2.Scale(new Vector2(1, 1) - normalizedPos * 2, new Vector2(Mathf.Abs(movingLeft), Mathf.Abs(movingUp))) * 1000 * Time.deltaTime;
            var mapWorldPos = ScreenPointToGroundPlanePoint(new Vector2(Screen.width, Screen.height) / 2);
            var newMapWorldPos = ScreenPointToGroundPlanePoint(new Vector2(Screen.width, Screen.height) / 2 + desiredOffset);
            // Old minus new moves the view toward the edge the card is held against: at x = 0, the
            // step points screen-right and the camera shifts screen-left.
            var mapWorldPosOffset = mapWorldPos - newMapWorldPos;
            transform.position = transform.position + BoundedDragDelta(transform.position, mapWorldPosOffset);
            return true;
        }

        bool UpdateSideOfScreenMovement(Vector2 fingerPos) {
            // Move screen if finger is in corners of screen
            if(fingerPos.x > 0.5f && fingerPos.x < Screen.width - 1.5f && fingerPos.y > 0.5f && fingerPos.y < Screen.height - 1.5f) {
                return false;
            }
            // Edge panning cancels any follow or look-at target.
            CameraState = CameraState.None;
            Vector2 centerOfScreen = new Vector2(Screen.width, Screen.height) / 2;
            Vector2 fingerOffset = fingerPos - centerOfScreen;
            Vector2 desiredOffset = fingerOffset.normalized * 1000 * Time.deltaTime;
            var oldMapWorldPos = ScreenPointToGroundPlanePoint(centerOfScreen);
            var newMapWorldPos = ScreenPointToGroundPlanePoint(centerOfScreen + desiredOffset);
            // New minus old moves the view toward the pointer's side at 1000 screen pixels per
            // second, converted to ground distance at the screen centre.
            var mapWorldPosOffset = newMapWorldPos - oldMapWorldPos;
            transform.position = transform.position + BoundedDragDelta(transform.position, mapWorldPosOffset);
            return true;
        }

        public void SetInputMessageRegisterEnabled(bool inputEnabled) {
            // Adds the drag, press, pinch and scroll handlers when enabled, and removes every
            // input handler when disabled.
            if(inputEnabled) {
                _inputMessageRegister.Add<InputController.Message.DragStart, GameObject>(OnDragStart);
                _inputMessageRegister.Add<InputController.Message.Drag, GameObject, Vector2>(OnDrag);
                _inputMessageRegister.Add<InputController.Message.DragEnd, GameObject>(OnDragEnd);
                _inputMessageRegister.Add<InputController.Message.Press, GameObject, bool>(OnPress);
                _inputMessageRegister.Add<InputController.Message.PinchMove, Vector2, Vector2, float>(OnPinchMove);
                _inputMessageRegister.Add<InputController.Message.MouseScroll, GameObject, float>(OnMouseScroll);
            } else {
                _inputMessageRegister.Clear();
            }
        }
        void OnDragStart(GameObject go) {
            if(Layer.IsUILayer(go.layer) || CameraState == CameraState.Dragging) {
                return;
            }
            if(!MonoBehaviourSingleton<PlayerInput>.Instance.CameraInputEnabled) {
                return;
            }
            Vector2 touchPos = UICamera.currentTouch.pos;
            // Touches outside the window are ignored.
            if(touchPos.x < 0 || touchPos.x >= Screen.width || touchPos.y < 0 || touchPos.y >= Screen.height) {
                return;
            }
            CameraState = CameraState.Dragging;
            // Ground point under the finger at drag start. OnDrag keeps this point under the
            // finger.
            _initialWorldPos = ScreenPointToGroundPlanePoint(touchPos);
        }
        void OnDrag(GameObject go, Vector2 delta) {
            if(Layer.IsUILayer(go.layer) || CameraState != CameraState.Dragging) {
                return;
            }
            var touchPos = UICamera.currentTouch.pos;
            var curFingerWorldPos = ScreenPointToGroundPlanePoint(touchPos);
            // Moving the camera by the initial minus the current ground point brings the initial
            // point back under the finger, clamped to the camera bounds.
            var fingerDelta = _initialWorldPos - curFingerWorldPos;
            transform.position = transform.position + BoundedDragDelta(transform.position, fingerDelta);
        }
        void OnDragEnd(GameObject go) {
            if(Layer.IsUILayer(go.layer) || CameraState != CameraState.Dragging) {
                return;
            }
            // Camera.velocity at release becomes the coasting velocity that LateUpdate decays
            // while the state is None.
            _cameraVelocity = _camera.velocity;
            CameraState = CameraState.None;
        }

        void OnPress(GameObject go, bool isDown) {
            if(!MonoBehaviourSingleton<PlayerInput>.Instance.CameraInputEnabled || Layer.IsUILayer(go.layer)) {
                return;
            }
            // Releasing the press ends a drag without carrying its velocity over.
            if(!isDown && CameraState == CameraState.Dragging) {
                CameraState = CameraState.None;
            }
        }

        void OnPinchMove(Vector2 fingerPos1, Vector2 fingerPos2, float delta) {
            // The step is added to the target rather than the current level, so pinch steps add up
            // while an animation is still running. 100 units of pinch delta make one zoom unit.
            SetZoomLevel(_targetZoomLevel + delta * .01f, TouchZoomDuration, TouchZoomDelay);
        }

        void OnMouseScroll(GameObject go, float delta) {
            if(!MonoBehaviourSingleton<PlayerInput>.Instance.CameraInputEnabled || Layer.IsUILayer(go.layer)) {
                return;
            }
            // Scroll zoom uses linear interpolation. Each delta unit is one zoom unit before
            // clamping to -1..1.
            SetZoomLevel(_targetZoomLevel + delta, ManualZoomDuration, ManualZoomDelay, true);
        }

        /// <summary>
        /// Starts a new animation from the current ZoomLevel, replacing any in progress and
        /// restarting its timer. LateUpdate carries it out.
        /// </summary>
        void SetZoomLevel(float zoomLevel, float duration, float delay = 0, bool linear = false) {
            _targetZoomLevel = Mathf.Clamp(zoomLevel, -1, 1);
            _zoomDelay = delay;
            _zoomDuration = duration;
            _zoomTimeElapsed = 0;
            _zoomIsLinear = linear;
        }

        /// <summary>
        /// Applies a level at once without animation. Unlike SetZoomLevel, it does not clamp the
        /// level.
        /// </summary>
        public void SetZoomLevelNow(float level) {
            _targetZoomLevel = level;
            SetZoomLevelCommon(level);
        }

        void SetZoomLevelCommon(float level) {
            // Only y changes here: with an initial height of 20 and the default ZoomDistance,
            // level 1 puts the camera at 10 and level 0 at 20.
            var targetPos = transform.position;
            // Transform camera pos so that camera height is at the desired level
            targetPos = targetPos + new Vector3(0, _initialCameraHeight - ZoomDistance.Evaluate(level) - targetPos.y, 0);

            // The ground point is captured before the pitch changes, because
            // CameraPosToGroundPlanePoint casts along the current transform.forward. Measuring it
            // afterwards would use the new pitch and lose the original centre.
            var worldPointAtCenterOfScreen = CameraPosToGroundPlanePoint(transform.position);
            transform.position = targetPos;

            var targetRotation = transform.rotation.eulerAngles;
            targetRotation.x = ZoomRotation.Evaluate(level);
            transform.rotation = Quaternion.Euler(targetRotation);

            // Fix rotation changing our center position
            var newOffset = (worldPointAtCenterOfScreen - CameraPosToGroundPlanePoint(transform.position));
            transform.position = transform.position + newOffset;

            ZoomLevel = level;
        }

        /// <summary>
        /// Clamps the resulting x and z into _bounds and returns the clamped change. For example, x
        /// = 9 with delta 3 and bounds max 10 returns 1. Height is never changed.
        /// </summary>
        Vector3 BoundedDragDelta(Vector3 position, Vector3 groundDelta) {
            Vector3 newPosition;
            newPosition.x = Mathf.Clamp(position.x + groundDelta.x, _bounds.min.x, _bounds.max.x);
            newPosition.y = position.y;
            newPosition.z = Mathf.Clamp(position.z + groundDelta.z, _bounds.min.z, _bounds.max.z);
            return newPosition - position;
        }

        /// <summary>
        /// Casts along the current camera forward from any given position, to find what the camera
        /// would view from there.
        /// </summary>
        public Vector3 CameraPosToGroundPlanePoint(Vector3 mapCameraPos) {
            var cameraRay = new Ray(mapCameraPos, transform.forward);
            return RayToGroundPlanePoint(cameraRay);
        }

        public Vector3 ScreenPointToGroundPlanePoint(Vector3 screenPoint) {
            var cameraRay = _camera.ScreenPointToRay(screenPoint);
            return RayToGroundPlanePoint(cameraRay);
        }

        /// <summary>
        /// Returns Vector3.zero when the ray is parallel to the plane or points away from it.
        /// </summary>
        public Vector3 RayToGroundPlanePoint(Ray ray) {
            float rayDist = 0;
            if(_groundPlane.Raycast(ray, out rayDist)) {
                var point = ray.GetPoint(rayDist);
                return point;
            }
            return Vector3.zero;
        }

        /// <summary>
        /// Camera position that would view point along the current forward ray. It backs off by
        /// height / sin(pitch), measured from the current transform, then sets the height to
        /// _initialCameraHeight.
        /// </summary>
        public Vector3 PointToCameraPos(Vector3 point) {
            var distanceBetweenCameraAndPlane = transform.position.y / Mathf.Sin(transform.rotation.eulerAngles.x * Mathf.Deg2Rad);
            Log.Assert(distanceBetweenCameraAndPlane != float.NaN, "The camera is not pointing down");
            Log.Assert(distanceBetweenCameraAndPlane != float.NegativeInfinity, "The camera is not pointing down");
            Log.Assert(distanceBetweenCameraAndPlane != float.PositiveInfinity, "The camera is not pointing down");

            Vector3 cameraTargetPos = point - transform.forward * distanceBetweenCameraAndPlane;
            cameraTargetPos.y = _initialCameraHeight;
            return cameraTargetPos;
        }

        // Gizmo and tile selection
        void CreateTileSelectionMarker() {
            // The marker is placed on the selected tile and shown only with a controller. Its
            // child named Arrow is turned by OnPostRender.
            _selectedTileMarker = UnityEngine.Object.Instantiate(SelectedTileMarkerPrefab) as GameObject;
            _selectedTileMarker.transform.position =
                MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos);
            _selectedTileMarkerArrowTransform = _selectedTileMarker.transform.Find("Arrow");
            _selectedTileMarkerPanel = _selectedTileMarker.GetComponent<UIPanel>();
            _selectedTileMarker.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsController);
        }

        /// <summary>
        /// Controller scrolling: each push steps exactly one tile, and holding past 0.3 s switches
        /// to free gliding until the stick is released. Then the loop starts over.
        /// </summary>
        IEnumerator ScrollMapRepeat() {
            var scrollMapAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ScrollMap;
            while(true) {
                if(!_selectedTileMarker.activeSelf) {
                    _selectedTileMarker.SetActive(true);
                }

                // Waits until the squared stick magnitude exceeds the threshold. The same value
                // ends the gliding loop below.
                while((scrollMapAction.X * scrollMapAction.X + scrollMapAction.Y * scrollMapAction.Y) <= .42249995f) {
                    yield return null;
                }

                Vector3 startWorldPos = _selectedTileMarker.transform.position;
                Vector3 startScreenPos = Camera.main.WorldToScreenPoint(startWorldPos);
                Vector3 scrollScreenDirection = new Vector3(scrollMapAction.X, scrollMapAction.Y, 0).normalized;
                Vector3 endScreenPos = startScreenPos + scrollScreenDirection * 10;
                Vector3 endWorldPos = ScreenPointToGroundPlanePoint(endScreenPos);
                Vector3 rayDirection = (endWorldPos - startWorldPos).normalized;

                // Of the adjacent tiles ahead of the stick direction (positive dot product), the
                // one nearest the ray wins. Because rayDirection is unit length, the cross
                // product's squared magnitude is the squared perpendicular distance. With no tile
                // ahead, the selection stays.
                var adjacent = Game.Instance.TileManager.GetAdjacentTiles(MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos);
                Pos closestPosToRay = MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos;
                float closestDistanceToRay = float.MaxValue;
                foreach(Tile adjacentTile in adjacent) {
                    var adjacentWorldPos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(adjacentTile.MapPos);
                    var adjacentDir = adjacentWorldPos - startWorldPos;
                    if(Vector3.Dot(adjacentDir, rayDirection) > 0) {
                        var distanceToRaySq = Vector3.Cross(rayDirection, adjacentDir).sqrMagnitude;
                        if(distanceToRaySq < closestDistanceToRay) {
                            closestPosToRay = adjacentTile.MapPos;
                            closestDistanceToRay = distanceToRaySq;
                        }
                    }
                }

                if(closestPosToRay != MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos) {
                    MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos = closestPosToRay;
                }
                _selectedTileMarker.transform.position = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos);

                // 0.3 s of real time, independent of timeScale, passes before gliding starts.
                float nextTime = Time.realtimeSinceStartup + (0.3f);
                while(Time.realtimeSinceStartup < nextTime) {
                    yield return null;
                }

                if(_selectedTileMarker.activeSelf) {
                    _selectedTileMarker.SetActive(false);
                }

                // While the stick is still held, the hidden marker glides at 8 world units per
                // second. On release it snaps back to the selected tile.
                while((scrollMapAction.X * scrollMapAction.X + scrollMapAction.Y * scrollMapAction.Y) > .42249995f) {
                    UpdateFastMovement(8f);
                    yield return null;
                }

                _selectedTileMarker.transform.position = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos);
            }
        }

        void OnPostRender() {
            if(!MonoBehaviourSingleton<InputController>.Instance.IsController) {
                return;
            }

            // During fast movement the marker is hidden, so the arrow is left as it is.
            if(MonoBehaviourSingleton<InputController>.Instance.CurrentActions.FastMovement.IsPressed) {
                return;
            }

            var scrollMapAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ScrollMap;
            if(scrollMapAction.X != 0 || scrollMapAction.Y != 0) {
                Vector3 startWorldPos = _selectedTileMarker.transform.position;
                Vector3 startScreenPos = Camera.main.WorldToScreenPoint(startWorldPos);
                Vector3 scrollScreenPos = startScreenPos + new Vector3(scrollMapAction.X * 10, scrollMapAction.Y * 10, 0);
                Vector3 endWorldPos = ScreenPointToGroundPlanePoint(scrollScreenPos);
                Vector3 rayDirection = (endWorldPos - startWorldPos).normalized;
                // Heading of the stick direction on the ground, measured from +z toward +x and
                // offset by 180 degrees: along +z it gives 180, along +x it gives 270. The arrow
                // turns by the negative of that about its local z axis.
                float angle = ((Mathf.Atan2(rayDirection.x, rayDirection.z) + Mathf.PI) * Mathf.Rad2Deg);

                _selectedTileMarkerArrowTransform.localRotation = Quaternion.AngleAxis(-angle, Vector3.forward);
            }
        }

        void StopScrollMapRepeat() {
            // Stops tile stepping and forgets the coroutine, so the next stick press starts a
            // fresh one.
            if(_scrollMapRepeatCoroutine != null) {
                StopCoroutine(_scrollMapRepeatCoroutine);
                _scrollMapRepeatCoroutine = null;
            }
        }

        IEnumerator CameraShakeCoroutine(CameraShakeConfig config) {
            // Find the end time of the shake.
            float endTime = 0;
            // The shake lasts until the last key of the magnitude curve.
            foreach(var key in config.MagnitudeCurve.keys) {
                endTime = Mathf.Max(endTime, key.time);
            }

            Vector2 shake = UnityEngine.Random.insideUnitCircle.normalized;
            // lastShake starts opposite the first random direction. shakeTime starts at one full
            // period, so a new direction is picked on the first frame.
            Vector2 lastShake = -shake;

            _motionBlur.enabled = true;
            float time = 0;
            float shakeTime = config.ShakeFrequency;
            while(time < endTime) {
                yield return new WaitForEndOfFrame();
                if(config.ShakeFrequency > 0) {
                    // Update shake vector.
                    float magnitude = config.MagnitudeCurve.Evaluate(time);
                    shakeTime += GameController.GameplayDeltaTime;
                    // Each new direction must be more than 60 degrees from the last one (dot
                    // product at most 0.5). Subtracting the period keeps the remainder, so the
                    // rhythm does not drift.
                    if(shakeTime > config.ShakeFrequency) {
                        do {
                            // Get a new shake direction until it is far enough different from the last one.
                            shake = UnityEngine.Random.insideUnitCircle.normalized;
                        } while(Vector2.Dot(shake, lastShake) > 0.5f);
                        lastShake = shake;
                        shake *= magnitude;
                        shakeTime -= config.ShakeFrequency;
                    }

                    // Update camera offset.
                    Vector3 shake3D = transform.right * shake.x + transform.up * shake.y;
                    // Smoothing time is scaled by GameplayTimeScale and steps by gameplay delta
                    // time.
                    _cameraShake = Vector3.SmoothDamp(_cameraShake, shake3D, ref _cameraShakeVelocity, config.SmoothingFactor * MonoBehaviourSingleton<GameController>.Instance.GameplayTimeScale, float.PositiveInfinity, GameController.GameplayDeltaTime);
                }

                // Update fov change.
                _camera.fieldOfView = config.FieldOfViewCurve.Evaluate(time);

                time += GameController.GameplayDeltaTime;
            }

            // Update camera once more.
            _cameraShakeCoroutine = null;
            // The field was cleared just before, so StopShake only undoes the offset, field of
            // view and motion blur and does not stop this coroutine.
            StopShake();
        }

        public void SetToCameraSequenceStart(CameraPathAnimator cameraPathAnimator) {
            // Binds the animator to the camera only long enough to seek to time 0, placing the
            // camera at the path start, then restores the previous animated object.
            var previousObject = cameraPathAnimator.animationObject;
            cameraPathAnimator.animationObject = _camera.transform;
            cameraPathAnimator.Seek(0f);
            cameraPathAnimator.animationObject = previousObject;
            CameraState = CameraState.CameraPath;
        }

        public void ActivateGameplayCamera(Pos activatePos, float pathTransitionDuration, bool followGameplay) {
            if(CameraState == CameraState.CameraPath) {
                var activatePosMap = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(activatePos);
                // _initialCameraPosition frames the world origin, so adding a tile's world
                // position frames that tile with the startup rotation.
                var idealTargetPos = activatePosMap + _initialCameraPosition;
                var idealTargetRotation = _initialCameraRotation;
                if(pathTransitionDuration <= 0) {
                    transform.position = idealTargetPos;
                    transform.rotation = idealTargetRotation;
                } else {
                    // With a positive duration, the camera tweens there. CameraState becomes None
                    // only in the completion callback.
                    Go.to(transform, pathTransitionDuration, new GoTweenConfig()
                        .position(idealTargetPos, false)
                        .rotation(idealTargetRotation, false)
                        .onComplete((a) => {
                            CameraState = CameraState.None;
                        }));
                }
            } else {
                // Outside a camera path, this is an ordinary look-at.
                LookAt(activatePos);
            }
            if(MonoBehaviourSingleton<InputController>.Instance.IsController) {
                MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos = activatePos;
                _selectedTileMarker.transform.position = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(activatePos);
            }
            // The caller decides whether gameplay following resumes, whichever branch ran.
            _followGameplay = followGameplay;
        }

        public void PlayCameraSequence(CameraPathAnimator cameraPathAnimator, SimpleTransaction completeTransaction = null) {
            cameraPathAnimator.animationObject = _camera.transform;
            cameraPathAnimator.Seek(0f);
            CameraState = CameraState.CameraPath;
            // The transaction is accepted now and completed by the animator's finish event. The
            // inserted complete action unsubscribes that handler so it does not stay attached.
            if(completeTransaction != null) {
                completeTransaction.Accept();
                completeTransaction.InsertCompleteAction(() => { cameraPathAnimator.AnimationFinishedEvent -= completeTransaction.Complete; });
                cameraPathAnimator.AnimationFinishedEvent += completeTransaction.Complete;
            }
            cameraPathAnimator.Play();
        }
    }
}
