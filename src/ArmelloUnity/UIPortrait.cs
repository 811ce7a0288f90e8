/*
 * Shows one creature in a portrait slot: its portrait art, action points, hearts, and stealth,
 * corruption and bounty overlays, plus the owning player's badge. Awake subscribes to stat, focus,
 * stealth, corruption and bounty messages and hides every part until UpdatePortrait assigns a
 * creature. That call copies the creature's current state into each part, and later messages
 * update those parts again. The button can be clicked only while the play state has focus, a
 * creature is set and that creature is visible to the local player; a click makes the map camera
 * follow the creature.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    public class UIPortrait : MonoBehaviour {

        public UISprite StealthRibbon;
        public UISprite CorruptedSprite;
        public ParticleSystem CorruptedParticleSystem;
        public UISprite BountySprite;
        public UISprite BadgeSprite;

        public GameObject ActionPointsPanel;
        public UILabel ActionPointsValueLabel;
        public FMODAudioEvent ValidPressSound;
        public FMODAudioEvent InvalidPressSound;

        private MessageRegister _messageRegister;
        private UISprite _sprite;
        private UIButton _button;
        private UIHeartDisplayPanel _heartDisplayPanel;
        /// <summary>
        /// Set by the play state's Focus and OutFocus messages; it is one of the three conditions
        /// for enabling the button.
        /// </summary>
        private bool _inPlayState;

        private ToolTipController _badgeToolTipController;

        /// <summary>
        /// Null means the slot is empty; only UpdatePortrait sets it.
        /// </summary>
        public Creature Creature { get; private set; }

        protected void Awake() {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<CreatureStats.Message.ChangeActionPoints, CreatureStatsChange>(UpdateActionPoints);

            _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnHealthStatChanged);
            _messageRegister.Add<CreatureStats.Message.ChangeBody, CreatureStatsChange>(OnHealthStatChanged);
            _messageRegister.Add<PlayGameState.Message.Focus, PlayGameState>(OnFocus);
            _messageRegister.Add<PlayGameState.Message.OutFocus, PlayGameState>(OnOutFocus);

            _messageRegister.Add<Stealth.Message.StealthChanged, Creature>(HandleStealthChanged);
            _messageRegister.Add<Corrupted.Message.CorruptedChanged, Creature, Corrupted>(HandleCorruptedStateChanged);
            _messageRegister.Add<Bounty.Message.BountyChanged, Hero>(HandleBountyChanged);

            // Needs a child named "Background" with a UISprite, plus a UIButton and
            // UIHeartDisplayPanel on this object and a ToolTipController on BadgeSprite; if any is
            // missing, the accesses below throw.
            _sprite = transform.Find("Background").GetComponent<UISprite>();
            _button = gameObject.GetComponent<UIButton>();
            ActionPointsPanel.SetActive(false);
            _sprite.enabled = false;
            _heartDisplayPanel = gameObject.GetComponent<UIHeartDisplayPanel>();
            _heartDisplayPanel.enabled = false;
            StealthRibbon.alpha = 0f;
            CorruptedSprite.alpha = 0f;
            BountySprite.alpha = 0f;
            BadgeSprite.enabled = false;
            _badgeToolTipController = BadgeSprite.GetComponent<ToolTipController>();
            _badgeToolTipController.enabled = false;
        }

        protected void OnDestroy() {
            // Drops the handlers added in Awake when the portrait is destroyed.
            _messageRegister.Clear();
            _messageRegister = null;
        }

        private void OnHealthStatChanged(CreatureStatsChange sc) {
            // Stat messages arrive for every creature, so only changes to the creature this
            // portrait shows trigger a refresh.
            if (Creature != null && sc.AffectedCreature == Creature) {
                RefreshStats();   
            }
        }

        private void UpdateButtonEnabled() {
            // HandleStealthChanged also calls this, so the visibility check is run again whenever
            // the shown creature's stealth changes.
            _button.isEnabled = Creature != null && _inPlayState && Creature.IsVisibleToLocalPlayer();
        }

        protected void OnFocus(PlayGameState playGameState) {
            _inPlayState = true;
            UpdateButtonEnabled();
        }

        protected void OnOutFocus(PlayGameState playGameState) {
            _inPlayState = false;
            UpdateButtonEnabled();
        }

        private void OnClick() {
            // The isEnabled check ties clicks to the same three conditions as the button state.
            if (Creature != null && _button.isEnabled) {
                CameraManager.Instance.MapCameraController.FollowCreature(Creature);
            }
        }

        /// <summary>
        /// Only the press-down event plays a sound. The valid sound depends only on a creature
        /// being set, so it also plays while the button is disabled.
        /// </summary>
        private void OnPress(bool isDown) {
            if (!isDown) {
                return;
            }

            if (Creature != null) {
                ValidPressSound.PlayOneShot();
            }
            else {
                InvalidPressSound.PlayOneShot();
            }
        }

        /// <summary>
        /// Passing null clears Creature and disables the button, but the sprites, overlays and
        /// panels keep their last values.
        /// </summary>
        public void UpdatePortrait(Creature creature) {
            Creature = creature;

            if (Creature != null) {
                var asset = GameDatabaseManager.Instance.GetCreatureAsset(creature.AssetId);
                var portraitSpriteName = asset.PortraitSpriteName;

                // Kings get no action points panel.
                ActionPointsPanel.SetActive(!(Creature is King));

                RefreshStats();

                // The handlers are called directly so the overlays match the new creature now,
                // rather than at its next change message.
                HandleStealthChanged(creature);
                HandleCorruptedStateChanged(creature, creature.Corrupted);
                HandleBountyChanged(creature);

                _heartDisplayPanel.UpdateHearts(creature.CreatureStats);
                _heartDisplayPanel.enabled = true;

                _button.normalSprite = portraitSpriteName;
                _sprite.enabled = true;
                _sprite.spriteName = portraitSpriteName;

                // The badge is hidden first, so a previous creature's badge does not remain when
                // the new one has no player, no asset, or an asset unavailable on this platform.
                BadgeSprite.enabled = false;
                _badgeToolTipController.enabled = false;

                if (Creature.GetTurnTaker() is Player) {
                    var player = Creature.GetTurnTaker() as Player;
                    var badgeAsset = GameDatabaseManager.Instance.GetAsset<BadgeAsset>(player.PreGameConfig.BadgeAssetId);

                    if (badgeAsset != null && badgeAsset.IsAvailableOnPlatform) {
                        BadgeSprite.spriteName = badgeAsset.SpriteName;
                        // The sprite shows only with a non-empty name, and the tooltip is enabled
                        // only if updating the asset produced a ToolTip.
                        BadgeSprite.enabled = !string.IsNullOrEmpty(BadgeSprite.spriteName);
                        _badgeToolTipController.UpdateToolTipAsset(badgeAsset.ToolTipAsset);
                        _badgeToolTipController.enabled = _badgeToolTipController.ToolTip != null;
                    }
                }
            }

            UpdateButtonEnabled();
        }

        private void HandleStealthChanged(Creature creature) {
            if (creature == Creature) {
                // Each overlay fades over 0.5 seconds, to alpha 1 when the state is active and to
                // 0 when it is not.
                if (creature.Stealth.IsActive) {
                    TweenAlpha.Begin(StealthRibbon.gameObject, 0.5f, 1f);
                }
                else {
                    TweenAlpha.Begin(StealthRibbon.gameObject, 0.5f, 0f);
                }

                UpdateButtonEnabled();
            }
        }

        private void HandleCorruptedStateChanged(Creature creature, Corrupted corrupted) {
            if (creature == Creature) {
                if (corrupted.IsActive) {
                    TweenAlpha.Begin(CorruptedSprite.gameObject, 0.5f, 1f);
                    // Turning emission off stops new particles but lets existing ones finish; Play
                    // is called only on activation.
                    CorruptedParticleSystem.enableEmission = true;
                    CorruptedParticleSystem.Play();
                }
                else {
                    TweenAlpha.Begin(CorruptedSprite.gameObject, 0.5f, 0f);
                    CorruptedParticleSystem.enableEmission = false;
                }
            }
        }

        private void HandleBountyChanged(Creature creature) {
            // For a non-hero, the bounty overlay fades out without checking Creature. This is the
            // path UpdatePortrait takes when it shows a non-hero.
            if (creature is Hero) {
                var hero = creature as Hero;

                if (hero == Creature) {
                    if (hero.Bounty.IsActive) {
                        TweenAlpha.Begin(BountySprite.gameObject, 0.5f, 1f);
                    }
                    else {
                        TweenAlpha.Begin(BountySprite.gameObject, 0.5f, 0f);
                    }
                }
            }
            else {
                TweenAlpha.Begin(BountySprite.gameObject, 0.5f, 0f);
            }
        }

        private void UpdateActionPoints(CreatureStatsChange statsChange) {
            if (Creature != null && statsChange.AffectedCreature == Creature) {
                RefreshStats();   
            }
        }

        /// <summary>
        /// An empty slot shows "0" action points and passes null to the heart panel.
        /// </summary>
        private void RefreshStats() {
            if (Creature == null) {
                ActionPointsValueLabel.text = "0";
                _heartDisplayPanel.UpdateHearts(null);
                return;
            }

            ActionPointsValueLabel.text = Creature.CreatureStats.ActionPoints.ToString();
            _heartDisplayPanel.UpdateHearts(Creature.CreatureStats);
        }
    }
}
