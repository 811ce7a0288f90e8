/*
 * Shows the outcome of a quest test on a token. SetVisualAssets maps a reward to an outcome
 * sprite, a particle effect and, for a lost health result, a failure sound, and PlayJuiceParticles
 * later plays what was chosen. Start connects the end of DisappearTween to completing and clearing
 * a pending transaction, and leaves both tweens disabled until StartShaking or NotSelected plays
 * them. NotSelected puffs the token and shrinks it away.
 */
namespace RaldeRa.ArmelloUnity {
    using UnityEngine;
    using UnityCommon;
    using ArmelloEngine;

    public class QuestTestToken : MonoBehaviour {
        public UISprite OutcomeSprite;

        public UIParticleSystemController PuffParticles;
        public UIParticleSystemController JuiceBody;
        public UIParticleSystemController JuiceLoseBody;
        public UIParticleSystemController JuiceFight;
        public UIParticleSystemController JuiceWits;
        public UIParticleSystemController JuiceSpirit;
        public UIParticleSystemController JuiceLoseHealth;
        public UIParticleSystemController JuiceGainHealth;
        public UIParticleSystemController JuiceLoseGold;
        public UIParticleSystemController JuiceGainGold;
        public UIParticleSystemController JuiceLoseMagic;
        public UIParticleSystemController JuiceGainMagic;
        public UIParticleSystemController JuiceLosePrestige;
        public UIParticleSystemController JuiceGainPrestige;
        public UIParticleSystemController JuiceLoseAP;
        public UIParticleSystemController JuiceGainRot;
        public UIParticleSystemController JuiceLoseRot;
        public UIParticleSystemController JuiceSpiritStone;
        public UIParticleSystemController JuiceTreasure;
        public UIParticleSystemController JuiceFollower;
        public UIParticleSystemController JuiceItem;
        public UIParticleSystemController JuiceTrickery;
        public UIParticleSystemController JuiceSpell;
        public UIParticleSystemController JuiceBanish;
        public UIParticleSystemController JuiceSpawnBane;
        public UIParticleSystemController JuiceGainScout;
        public UIParticleSystemController JuicePalaceEntry;
        

        /// <summary>
        /// Holds the last non-null particle choice. SetVisualAssets never clears it, so a reward
        /// with no match keeps the previous effect.
        /// </summary>
        public UIParticleSystemController CurrentJuiceParticles { get; set; }

        public TweenScale PulseTween;
        public TweenScale DisappearTween;

        /// <summary>
        /// Completed once when the disappear tween finishes, then set to null so that a later
        /// finish does nothing.
        /// </summary>
        private SimpleTransaction _tweenScaleTransaction;

        public QuestOutcome QuestOutcome { get; set; }

        public FMODAudioEvent QuestFailedAudio;

        /// <summary>
        /// Reset to null at the start of every SetVisualAssets, so a failure sound never carries
        /// over to the next reward.
        /// </summary>
        private FMODAudioEvent _currentQuestResultAudio;
        
        protected void Start() {
            DisappearTween.SetOnFinished(new EventDelegate.Callback(() =>
            {
                if (_tweenScaleTransaction != null)
                {
                    _tweenScaleTransaction.Complete();
                    _tweenScaleTransaction = null;
                }
            }));
            // Both tweens are disabled so that neither plays on its own when the token spawns.
            DisappearTween.enabled = false;

            PulseTween.enabled = false;
        }

        public void StartShaking() {
            PulseTween.PlayForward();
        }

        public void StopShaking()
        {
            // Disabling the tween stops it at its current scale and does not rewind it.
            PulseTween.enabled = false;

        }

        public void PlayJuiceParticles()
        {
            if (_currentQuestResultAudio != null)
            {
                _currentQuestResultAudio.Play(1);
            }
            if (CurrentJuiceParticles != null) {
                CurrentJuiceParticles.Play();
            }

        }
        public void NotSelected()
        {
            PuffParticles.Play();
            DisappearTween.PlayForward();
        }

        /// <summary>
        /// The reward type selects the mapping. rewardCardInstanceId is read only for card rewards,
        /// and reward types that are not handled leave both visuals unset.
        /// </summary>
        public void SetVisualAssets(QuestRewardInfo reward, InstanceId rewardCardInstanceId) {
            string gasSprite = null;
            UIParticleSystemController particles = null;

            _currentQuestResultAudio = null;

            // For Fight, Wits, Spirit and SpiritStones, only a positive StatValue sets visuals.
            // For Body, Health, Gold, Magic, Prestige and Rot, any value of zero or below takes
            // the loss branch.
            if (reward.Type == QuestRewardType.Stat)
            {
                switch (reward.StatType)
                {
                    case CreatureStatsType.Fight:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_Fight";
                            particles = JuiceFight;
                        }
                        break;
                    case CreatureStatsType.Wits:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_Wits";
                            particles = JuiceWits;
                        }
                        break;
                    case CreatureStatsType.Spirit:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_Spirit";
                            particles = JuiceSpirit;
                        }
                        break;
                    case CreatureStatsType.Body:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_Body";
                            particles = JuiceBody;
                        }
                        else
                        {
                            gasSprite = "Token_loseBody";
                            particles = JuiceLoseBody;
                        }
                        break;
                    case CreatureStatsType.Health:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_GainHealth";
                            particles = JuiceGainHealth;
                        }
                        else
                        {
                            // For example, Health -2, or Health 0, gives "Token_Wound", the
                            // lose-health particles and the failure sound. This is the only branch
                            // that sets audio.
                            gasSprite = "Token_Wound";
                            particles = JuiceLoseHealth;
                            _currentQuestResultAudio = QuestFailedAudio;
                        }
                        break;
                    case CreatureStatsType.SpiritStones:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_GainStone";
                            particles = JuiceSpiritStone;
                        }
                        break;
                    case CreatureStatsType.Gold:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_GainGold";
                            particles = JuiceGainGold;
                        }
                        else
                        {
                            gasSprite = "Token_LoseGold";
                            particles = JuiceLoseGold;
                        }
                        break;
                    case CreatureStatsType.Magic:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_GainMagic";
                            particles = JuiceGainMagic;
                        }
                        else
                        {
                            gasSprite = "Token_LoseMagic";
                            particles = JuiceLoseMagic;
                        }
                        break;
                    case CreatureStatsType.Prestige:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_GainPrestige";
                            particles = JuiceGainPrestige;
                        }
                        else
                        {
                            gasSprite = "Token_LosePrestige";
                            particles = JuiceLosePrestige;
                        }
                        break;
                    case CreatureStatsType.Rot:
                        if (reward.StatValue > 0)
                        {
                            gasSprite = "Token_LoseRot";
                            particles = JuiceGainRot;
                        }
                        else
                        {
                            gasSprite = "Token_WyldTree";
                            particles = JuiceLoseRot;
                        }
                        break;
                }
            }
            else if (reward.Type == QuestRewardType.RandomCard || reward.Type == QuestRewardType.SpecificCard) {
                // The card is looked up by its instance id, and card types other than the five
                // listed are reported through Log.FatalError. If that call returns, nothing is
                // assigned.
                var card = Game.Instance.DeckManager.GetCardByInstanceId(rewardCardInstanceId);
                switch (card.Type) {
                    case CardType.Follower:
                        gasSprite = "Token_GainFollower";
                        particles = JuiceFollower;
                        break;
                    case CardType.Item:
                        gasSprite = "Token_Item";
                        particles = JuiceItem;
                        break;
                    case CardType.Treasure:
                        gasSprite = "Token_GainTreasure";
                        particles = JuiceTreasure;
                        break;
                    case CardType.Spell:
                        gasSprite = "Token_Magic";
                        particles = JuiceSpell;
                        break;
                    case CardType.Trickery:
                        gasSprite = "Token_Trickery";
                        particles = JuicePalaceEntry;
                        break;
                    default:
                        Log.FatalError("Invalid card type: {0}", card.Type);
                        break;
                }
            }
            else if (reward.Type == QuestRewardType.PalaceEntry) {
                // Palace entry reuses the treasure particles with its own key sprite.
                gasSprite = "Token_PalaceKey";
                particles = JuiceTreasure;
            }
            else if (reward.Type == QuestRewardType.FullHeal)
            {
                // A full heal uses the same visuals as a positive health change, but plays no
                // sound.
                gasSprite = "Token_GainHealth";
                particles = JuiceGainHealth;
            }
            else if (reward.Type == QuestRewardType.LoadoutItem) {
                // Only the first loadout effect is inspected, so Effects must not be empty. Scout
                // visuals are set only when that effect grants the Scout special status, and
                // otherwise nothing changes.
                var asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(reward.LoadoutItemAssetId);
                var loadoutEffect = asset.LoadoutItemData.Effects[0];
                if (loadoutEffect.Type == LoadoutItemEffectType.StatusEffect
                    && loadoutEffect.StatusEffectConfig.Type == StatusEffectType.SpecialStatus
                    && loadoutEffect.StatusEffectConfig.SpecialStatusTypes.Contains(SpecialStatusType.Scout)) {
                    gasSprite = "Token_GainScout";
                    particles = JuiceGainScout;
                }
            }

            // When nothing matched, the sprite and particles from the previous call stay. For
            // example, Fight -1 keeps the last token's sprite.
            if (gasSprite != null) {
                OutcomeSprite.spriteName = gasSprite;
            }
            if (particles != null) {
                CurrentJuiceParticles = particles;
            }
        }
    }
}
