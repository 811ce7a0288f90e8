/*
 * Drives one combatant's sprite animation on the combat screen. OnBattleablePanelInfo loads and
 * ref-counts the creature's atlas and points the idle, attack and defence sprites at it, and
 * OnDisable releases it. PlayAnimation then shows one of those sprites, picks a random frame and
 * plays sound and vibration. Tween groups found among the child tweeners play the attack, defend
 * and killing-blow motions. SetOverkill and the killing-blow path share _isKillingBlow and
 * _hitParameter: the first controls the overkill label, the second sets the escalation level of
 * the hit sound.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using System;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class BattlerAnimation : MonoBehaviour
    {
        /// <summary>
        /// The {0} is replaced by the creature's AssetIdString to form the idle UISpriteAnimation
        /// name prefix.
        /// </summary>
        public string IdleSpriteNameFormat = "{0}-idle";
        public UISprite IdleSprite;
        public UISprite AttackSprite;
        public UISprite DefenseSprite;

        /// <summary>
        /// Each suffix is appended to _battlerPrefix to form a sprite name; GetSpriteFrame picks
        /// one at random per played animation.
        /// </summary>
        public string[] AttackFrameSuffixes;
        public string[] BlockFrameSuffixes;
        public string[] HitFrameSuffixes;
        public string[] ChargeFrameSuffixes;
        public string[] RetreatFrameSuffixes;

        public UITweener ChargeOnScreenTween;
        public UITweener RetreatOffScreenTween;
        public TweenAlpha AmbushOnScreenTween;
        public UITweener IdleToAttackTween;
        public UITweener AttackToIdleTween;

        public TweenConfig OverkillFadeOutTweenConfig;
        public Transform OverkillAnchorTransform;
        /// <summary>
        /// Maximum tilt in degrees either way, applied at random to the overkill anchor at each new
        /// overkill tier.
        /// </summary>
        public float OverkillRotationRange = 20.0f;
        public UILabel OverkillLabel;
        public UILabel OverkillCountLabel;
        public TweenConfig OverkillCountPulseTweenConfig;
        public UISprite OverkillSplatSprite;
        public String[] OverkillSplatFrames;

        /// <summary>
        /// These ids are compared with each child UITweener's tweenGroup to decide which tweens a
        /// Play*Tweens method restarts.
        /// </summary>
        public int AttackTweenGroupId = 1;
        public int DefendTweenGroupId = 2;
        public int AttackOverkillTweenGroupId = 3;
        public int DefendOverkillTweenGroupId = 4;

        [SerializeField] private FMODAudioEvent _BlockAudio;
        [SerializeField] private FMODAudioEvent _HitAudio;
        [SerializeField] private FMODAudioEvent _DashInAudio;
        [SerializeField] private FMODAudioEvent _DashOutAudio;
        [SerializeField] private FMODAudioEvent _PierceAudio;

        /// <summary>
        /// Set by Ambush and cleared by OnPanelsClosed once the ambush tween has been played
        /// forward.
        /// </summary>
        private bool _isAmbushing;
        /// <summary>
        /// Set only by PlayDefendKillingBlowTweens; it keeps the overkill label visible when
        /// SetOverkill(0) is called afterwards.
        /// </summary>
        private bool _isKillingBlow;
        private BattlerAnimId _currAnimId;
        /// <summary>
        /// Index into the last suffix array used, so a repeat of the same animation can avoid
        /// showing the same frame.
        /// </summary>
        private int _currentSuffixIndex;
        private UITweener[] _tweens;
        private string _battlerPrefix;
        private UIAtlas _atlas;
        /// <summary>
        /// Passed as the "Escalation" parameter of the hit sound; 0 means no kill, 1 a killing blow
        /// and 2 to 5 the overkill tiers.
        /// </summary>
        private int _hitParameter;

        private Transform _overkillCountLabelTransform;
        private Transform _overkillLabelTransform;
        private Transform _overkillSplatTransform;
        private GoTweenConfig _overkillPulseConfig;
        private GoTweenConfig _overkillFadeOutTweenConfig;

        //these are hacks to ensure the battler's sprites are not rendered under the panel background
        private UIPanel _panel;
        private int _defaultPanelDepth;

        private void Awake()
        {
            // Collected once, so tweens added under this object later are not seen by the
            // group-based play methods.
            _tweens = GetComponentsInChildren<UITweener>();

            if (OverkillLabel != null)
            {
                OverkillLabel.alpha = 0.0f;
                _overkillLabelTransform = OverkillLabel.cachedTransform;
            }

            if (OverkillCountLabel != null)
            {
                OverkillCountLabel.alpha = 0.0f;
                _overkillCountLabelTransform = OverkillCountLabel.transform;
            }

            if (OverkillSplatSprite != null)
            {
                OverkillSplatSprite.alpha = 0.0f;
                _overkillSplatTransform = OverkillSplatSprite.transform;
            }

            // Both overkill configs are built once and reused by every Go tween: the pulse scales
            // a transform back to one, and the fade drives "alpha" to zero.
            _overkillPulseConfig = OverkillCountPulseTweenConfig.MakeGoTweenConfig();
            _overkillPulseConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one));

            _overkillFadeOutTweenConfig = OverkillFadeOutTweenConfig.MakeGoTweenConfig();
            _overkillFadeOutTweenConfig.addTweenProperty(new FloatTweenProperty("alpha", 0.0f));

            //this is part of a hack
            _panel = GetComponent<UIPanel>();
            _defaultPanelDepth = _panel.depth;
        }

        private void Start()
        {
            // Inserts a fresh identity parent between this object and its old parent, so
            // LateUpdate can move the parent without touching this transform's own localPosition,
            // which the tweens drive.
            var parent = new GameObject("Battler Anim Offset Parent");
            parent.transform.parent = transform.parent;
            parent.transform.localPosition = Vector3.zero;
            parent.transform.localRotation = Quaternion.identity;
            parent.transform.localScale = Vector3.one;
            transform.parent = parent.transform;

            if (ChargeOnScreenTween != null)
            {
                // Charge and retreat both end by returning the battler to its idle animation when
                // their tween finishes.
                EventDelegate.Add(ChargeOnScreenTween.onFinished, () => PlayAnimation(BattlerAnimId.Idle));
            }

            if (RetreatOffScreenTween != null)
            {
                EventDelegate.Add(RetreatOffScreenTween.onFinished, () => PlayAnimation(BattlerAnimId.Idle));
            }
        }

        private void OnDisable()
        {
            if (_atlas != null)
            {
                foreach (Texture texture in _atlas.textures)
                {
                    // Releases the references taken in OnBattleablePanelInfo; a texture is
                    // unloaded only when no other holder still counts it.
                    var refCount = texture.RemoveRef();
                    if (refCount == 0)
                    {
                        Resources.UnloadAsset(texture);
                    }
                }
                _atlas = null;
            }
        }

        private void LateUpdate()
        {
            //Update battler sprite's position so that their depth remains curved on wide aspect ratios            
            float aspectRatio = (float)Screen.width / (float)Screen.height;
            // Scales the parent's offset by the ratio of the current aspect to 16:9. At 16:9 the
            // factor is 1 and the offset is zero; at an aspect of 2.0 the factor is 1.125, so the
            // parent moves by 0.125 times this object's localPosition.
            float aspectRatioDifferenceFromPortrait = aspectRatio / 1.77777777777f;
            var distFromParent = transform.localPosition;
            var shouldBePosition = (distFromParent * (aspectRatioDifferenceFromPortrait)) - distFromParent;
            transform.parent.localPosition = shouldBePosition;
        }

        public void OnBattleablePanelInfo(BattleablePanelInfo panelInfo)
        {
            // Frame names always use the creature's AssetIdString, even when the atlas comes from
            // an override prefix.
            _battlerPrefix = panelInfo.Creature.AssetIdString;
            _isKillingBlow = false;
            _hitParameter = 0;
            // With _isKillingBlow just cleared, this hides all three overkill widgets and sets
            // _hitParameter to 0.
            SetOverkill(0);

            //Look up atlas
            var activeScreen = retinaProAtlasController.Instance.GetActiveScreen();
            var asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(panelInfo.Creature.AssetId);
            var spritePrefix = string.IsNullOrEmpty(asset.BattlerAnimSpriteOverride) ? panelInfo.Creature.AssetIdString : asset.BattlerAnimSpriteOverride;
            // For a 2048x1536 screen and prefix "X" this gives
            // "Atlases/2048x1536/CA_X/CA_X~2048x1536".
            var atlasPath = string.Format(
                "Atlases/{0}x{1}/CA_{2}/CA_{2}~{0}x{1}",
                activeScreen.width,
                activeScreen.height,
                spritePrefix);
            _atlas = Resources.Load<UIAtlas>(atlasPath);
            Log.Assert(_atlas != null); //should be preloaded

            // Each texture gets one reference per panel setup; OnDisable removes it again.
            foreach (Texture texture in _atlas.textures)
            {
                texture.AddRef();
            }

            //Set sprite atlas and default sprite            
            if (IdleSprite != null)
            {
                IdleSprite.atlas = _atlas;

                var idleAnimation = IdleSprite.GetComponent<UISpriteAnimation>();
                if (idleAnimation != null)
                {
                    idleAnimation.namePrefix = string.Format(IdleSpriteNameFormat, panelInfo.Creature.AssetIdString);
                    // The sprite list is rebuilt because the name prefix changed, and playback
                    // restarts from the first frame.
                    idleAnimation.RebuildSpriteList();
                    idleAnimation.ResetToBeginning();
                }
            }

            if (AttackSprite != null)
            {
                AttackSprite.atlas = _atlas;
            }

            if (DefenseSprite != null)
            {
                DefenseSprite.atlas = _atlas;
            }
        }

        public void PlayAnimation(BattlerAnimId animId)
        {
            var sprite = ActivateSpriteForAnimation(animId);

            // Only the sound and the vibration depend on encounter rendering; the sprite and the
            // panel depth change either way.
            if (MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled)
            {
                PlaySoundForAnimation(animId);
                VibrateForAnimation(animId);
            }

            // A frame to avoid is passed only when the same animation plays twice in a row;
            // otherwise any frame may be chosen.
            var suffixIndexToAvoid = -1;
            if (_currAnimId == animId) suffixIndexToAvoid = _currentSuffixIndex;
            // Sound has already been chosen by this point, so PlaySoundForAnimation still saw the
            // previous animation; the Idle dash-out sound depends on that order.
            _currAnimId = animId;

            //Set the new spriteName if we're not playing an animating tween on the idle sprite
            if (sprite != null && sprite != IdleSprite)
            {
                sprite.spriteName = GetSpriteFrame(animId, suffixIndexToAvoid);
                sprite.MakePixelPerfect();
            }

            //HACK - we need to change the panel depth so that it will draw ontop of UIPanel
            _panel.depth = (sprite == AttackSprite) ? _defaultPanelDepth + 1 : _defaultPanelDepth;
        }

        /// <summary>
        /// Maps Attack, Charge and Retreat to the attack sprite, Block, Hit and Pierce to the
        /// defence sprite, and everything else to the idle sprite. It activates that sprite and
        /// deactivates the other assigned ones.
        /// </summary>
        private UISprite ActivateSpriteForAnimation(BattlerAnimId animId)
        {
            UISprite sprite = null;
            switch (animId)
            {
                case BattlerAnimId.Idle:
                default:
                    sprite = IdleSprite;
                    break;
                case BattlerAnimId.Attack:
                case BattlerAnimId.Charge:
                case BattlerAnimId.Retreat:
                    sprite = AttackSprite;
                    break;
                case BattlerAnimId.Block:
                case BattlerAnimId.Hit:
                case BattlerAnimId.Pierce:
                    sprite = DefenseSprite;
                    break;
            }

            if (sprite != null)
            {
                sprite.gameObject.SetActive(true);
            }

            if (sprite != IdleSprite && IdleSprite != null)
            {
                IdleSprite.gameObject.SetActive(false);
            }

            if (sprite != AttackSprite && AttackSprite != null)
            {
                AttackSprite.gameObject.SetActive(false);
            }

            if (sprite != DefenseSprite && DefenseSprite != null)
            {
                DefenseSprite.gameObject.SetActive(false);
            }

            return sprite;
        }

        public void Ambush()
        {
            if (AmbushOnScreenTween != null)
            {
                _isAmbushing = true;
                // Only rewinds the ambush tween to its start; OnPanelsClosed plays it forward
                // later.
                AmbushOnScreenTween.ResetToBeginning();
            }
        }

        /// <summary>
        /// A positive value shows the tier text, the count and the splat, each pulsing up to full
        /// scale. Zero shows only the killing-blow label, and only after a defend killing blow. A
        /// negative value hides all three.
        /// </summary>
        public void SetOverkill(int overkill)
        {
            if (OverkillCountLabel == null || OverkillLabel == null) return;

            if (overkill > 0)
            {
                //overkill text
                OverkillLabel.text = OverkillTextForOverkillCount(overkill);
                OverkillLabel.alpha = 1.0f;

                //reset rotation and scale transform if this is the first overkill count
                if (IsAtNewOverkillLevel(overkill))
                {
                    OverkillAnchorTransform.rotation = Quaternion.Euler(0.0f, 0.0f, UnityEngine.Random.Range(-OverkillRotationRange, OverkillRotationRange));
                    _overkillLabelTransform.localScale = Vector3.one * 0.5f;
                    Go.to(_overkillLabelTransform, OverkillCountPulseTweenConfig.Duration, _overkillPulseConfig);
                    _overkillSplatTransform.rotation = Quaternion.Euler(0.0f, 0.0f, UnityEngine.Random.value * 360.0f);
                }

                //overkill count
                OverkillCountLabel.text = overkill.ToString();
                OverkillCountLabel.alpha = 1.0f;
                _overkillCountLabelTransform.localScale = Vector3.one * 0.75f;
                Go.to(_overkillCountLabelTransform, OverkillCountPulseTweenConfig.Duration, _overkillPulseConfig);

                //overkill slash
                OverkillSplatSprite.spriteName = SpriteNameForOverkillLevel(overkill);
                OverkillSplatSprite.alpha = 1.0f;
                // The splat starts almost invisible in size and grows to full scale with the same
                // pulse config as the label and the count.
                _overkillSplatTransform.localScale = Vector3.one * 0.001f;
                Go.to(_overkillSplatTransform, OverkillCountPulseTweenConfig.Duration, _overkillPulseConfig);
            }
            else if (overkill == 0)
            {
                OverkillLabel.alpha = _isKillingBlow ? 1.0f : 0.0f;
                _hitParameter = _isKillingBlow ? 1 : 0;
                OverkillCountLabel.alpha = 0.0f;
                OverkillSplatSprite.alpha = 0.0f;
            }
            else if (overkill < 0)
            {
                OverkillLabel.alpha = 0.0f;
                OverkillCountLabel.alpha = 0.0f;
                OverkillSplatSprite.alpha = 0.0f;
            }
        }

        public void FadeOutOverkillLabels()
        {
            // All fades are inserted at time zero, so they run in parallel, and only widgets that
            // are currently visible get a tween.
            var overkillTweenFlow = new GoTweenFlow();
            if (OverkillLabel.alpha > 0.0f)
            {
                overkillTweenFlow.insert(0.0f, new GoTween(OverkillLabel, OverkillFadeOutTweenConfig.Duration, _overkillFadeOutTweenConfig));
            }

            if (OverkillCountLabel.alpha > 0.0f)
            {
                overkillTweenFlow.insert(0.0f, new GoTween(OverkillCountLabel, OverkillFadeOutTweenConfig.Duration, _overkillFadeOutTweenConfig));
            }

            if (OverkillSplatSprite.alpha > 0.0f)
            {
                overkillTweenFlow.insert(0.0f, new GoTween(OverkillSplatSprite, OverkillFadeOutTweenConfig.Duration, _overkillFadeOutTweenConfig));
            }

            overkillTweenFlow.play();
        }

        public void PlayAttackKillingBlowTweens(float tweenDuration)
        {
            foreach (var tween in _tweens)
            {
                if (tween.tweenGroup == AttackOverkillTweenGroupId)
                {
                    // The caller's duration replaces the authored one and the delay is cleared, so
                    // the killing-blow motion starts at once and fits the given time.
                    tween.delay = 0.0f;
                    tween.duration = tweenDuration;
                    tween.ResetToBeginning();
                    tween.PlayForward();
                }
            }
        }

        public void PlayDefendKillingBlowTweens(float tweenDuration)
        {
            foreach (var tween in _tweens)
            {
                if (tween.tweenGroup == DefendOverkillTweenGroupId)
                {
                    tween.delay = 0.0f;
                    tween.duration = tweenDuration;
                    tween.ResetToBeginning();
                    tween.PlayForward();
                }
            }

            if (OverkillLabel == null) return;

            // Set before the label text, so later SetOverkill(0) calls keep "killing blow" visible
            // and _hitParameter at 1.
            _isKillingBlow = true;
            if (Game.Instance.Combat.LocalPlayerInCombat)
            {
                MonoBehaviourSingleton<InputController>.Instance.Vibrate(1.0f, 1.0f, 0.2f);
            }
            OverkillAnchorTransform.rotation = Quaternion.Euler(Vector3.zero);
            // A count of 0 picks the killing-blow text and also sets _hitParameter to 1.
            OverkillLabel.text = OverkillTextForOverkillCount(0);
        }

        public void ResetKillingBlowTweens()
        {
            AttackSprite.transform.localPosition = Vector3.zero;
            DefenseSprite.transform.localPosition = Vector3.zero;
        }

        public void OnShow()
        {
            if (ChargeOnScreenTween != null)
            {
                // Charge is only played when its tween exists; that tween's finish handler from
                // Start returns to idle.
                PlayAnimation(BattlerAnimId.Charge);
            }
        }

        public void OnPanelsClosed()
        {
            if (_isAmbushing && AmbushOnScreenTween != null)
            {
                AmbushOnScreenTween.PlayForward();
                _isAmbushing = false;
            }
        }

        public void OnHide()
        {
            if (RetreatOffScreenTween != null)
            {
                PlayAnimation(BattlerAnimId.Retreat);
            }
        }

        public void PlayAttackTweens()
        {
            foreach (var tween in _tweens)
            {
                if (tween.tweenGroup == AttackTweenGroupId)
                {
                    tween.ResetToBeginning();
                    tween.PlayForward();
                }
            }
        }

        public void PlayDefendTweens()
        {
            foreach (var tween in _tweens)
            {
                if (tween.tweenGroup == DefendTweenGroupId)
                {
                    tween.ResetToBeginning();
                    tween.PlayForward();
                }
            }
        }

        /// <summary>
        /// Idle has no suffix array and yields an empty name, which PlayAnimation never assigns
        /// because it skips the idle sprite.
        /// </summary>
        private string GetSpriteFrame(BattlerAnimId state, int suffixIndexToAvoid)
        {
            var suffixArray = default(string[]);
            switch (state)
            {
                case BattlerAnimId.Attack:
                    suffixArray = AttackFrameSuffixes;
                    break;
                case BattlerAnimId.Block:
                    suffixArray = BlockFrameSuffixes;
                    break;
                case BattlerAnimId.Hit:
                case BattlerAnimId.Pierce:
                    suffixArray = HitFrameSuffixes;
                    break;
                case BattlerAnimId.Charge:
                    suffixArray = ChargeFrameSuffixes;
                    break;
                case BattlerAnimId.Retreat:
                    suffixArray = RetreatFrameSuffixes;
                    break;
            }

            var frame = string.Empty;
            if (suffixArray != null)
            {
                // Avoid playing same animation frame back-to-back (using index, not raw value, for comparison)
                _currentSuffixIndex = suffixIndexToAvoid < 0
                    ? UnityEngine.Random.Range(0, suffixArray.Length)
                    : (suffixIndexToAvoid + UnityEngine.Random.Range(1, suffixArray.Length)) % suffixArray.Length;
                frame = _battlerPrefix + suffixArray[_currentSuffixIndex];
            }

            return frame;
        }

        private void PlaySoundForAnimation(BattlerAnimId animId)
        {
            switch (animId)
            {
                case BattlerAnimId.Block:
                    if (_BlockAudio != null) _BlockAudio.PlayOneShot();
                    break;
                case BattlerAnimId.Hit:
                    if (null != _HitAudio) 
                        _HitAudio.PlayOneShot(1.0f, "Escalation", _hitParameter);
                    break;
                case BattlerAnimId.Pierce:
                    if (null != _PierceAudio) 
                        _PierceAudio.PlayOneShot(1.0f, "Escalation", 0f);
                    break;
                case BattlerAnimId.Attack:
                    if (_DashInAudio != null) _DashInAudio.PlayOneShot();
                    break;
                case BattlerAnimId.Idle:
                    // _currAnimId still holds the previous animation here, so the dash-out sound
                    // plays only when returning from Attack to Idle.
                    if (_currAnimId == BattlerAnimId.Attack && _DashOutAudio != null)
                    {
                        _DashOutAudio.PlayOneShot();
                    }
                    break;
            }
        }

        private void VibrateForAnimation(BattlerAnimId animId)
        {
            if (!Game.Instance.Combat.LocalPlayerInCombat) return;

            switch (animId)
            {
                case BattlerAnimId.Block:
                    if (Game.Instance.Combat.LocalPlayerInCombat)
                    {
                        // Block and Hit/Pierce swap the first two vibration values; both last 0.2.
                        MonoBehaviourSingleton<InputController>.Instance.Vibrate(0.0f, 1.0f, 0.2f);
                    }
                    break;
                case BattlerAnimId.Hit:
                case BattlerAnimId.Pierce:
                    if (Game.Instance.Combat.LocalPlayerInCombat)
                    {
                        MonoBehaviourSingleton<InputController>.Instance.Vibrate(1.0f, 0.0f, 0.2f);
                    }
                    break;
            }
        }

        /// <summary>
        /// Thresholds are checked from highest to lowest: 15 or more, 10, 5, 1, then anything lower
        /// including 0 and negatives. They map to _hitParameter 5, 4, 3, 2 and 1.
        /// </summary>
        private string OverkillTextForOverkillCount(int overkill)
        {
            if (overkill >= 15)
            {
                _hitParameter = 5;
                return StringTable.Strings.COMBAT_HUMILIATION;
            }
            if (overkill >= 10)
            {
                _hitParameter = 4;
                return StringTable.Strings.COMBAT_ANNIHILATION;
            }
            if (overkill >= 5)
            {
                _hitParameter = 3;
                return StringTable.Strings.COMBAT_SLAUGHTER;
            }
            if (overkill >= 1)
            {
                _hitParameter = 2;
                return StringTable.Strings.COMBAT_OVERKILL;
            }
            _hitParameter = 1;
            return StringTable.Strings.COMBAT_KILLING_BLOW;
        }

        private bool IsAtNewOverkillLevel(int overkill)
        {
            // These are the exact lower bounds of the tiers in OverkillTextForOverkillCount.
            if (overkill == 1 || overkill == 5 || overkill == 10 || overkill == 15)
            {
                return true;
            }
            return false;
        }

        private string SpriteNameForOverkillLevel(int overkill)
        {
            // Counts of 10 and above use the second splat frame, and lower counts use the first.
            return overkill >= 10 ? OverkillSplatFrames[1] : OverkillSplatFrames[0];
        }
    }
}
