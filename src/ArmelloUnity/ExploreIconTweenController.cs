/*
 * Animates an explore result icon by flipping through a sequence of outcomes before it settles on
 * one. Init accepts the explore-begin transaction and builds a tween chain of squash and expand
 * pairs, but the chain does not play yet. Once the base show tween finishes, OnShowTweenComplete
 * sends PrepareToStartExplore with a transaction whose completion plays the chain. When the chain
 * ends, OnExploreTweenComplete sends EndExplore, completes the begin transaction and sets the flag
 * that lets the hide tween start.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using Hero = RaldeRa.ArmelloEngine.Hero;

namespace RaldeRa.ArmelloUnity
{
    public class ExploreIconTweenController : StatusItemTweenController
    {
        /// <summary>
        /// Per-step timing for one squash and expand pair; the arrays of these are indexed by flip
        /// step.
        /// </summary>
        [Serializable]
        public class TweenConfig
        {
            public GoEaseType SquashEaseType;
            public GoEaseType ExpandEaseType;

            public float      SquashDuration = 0.1f;
            public float      ExpandDuration = 0.1f;
        }

        /// <summary>
        /// Pairs an outcome source with the particle effect that SetToOutcome spawns on the icon
        /// while an outcome from that source is displayed.
        /// </summary>
        [Serializable]
        public class ExploreOutcomeSourceEffect
        {
            public ExploreOutcomeSource Source;
            public ParticleSystemController Effect;
        }
        
        public class Message
        {
            public class PrepareToStartExplore : IMessage<PrepareToStartExplore, Hero, SimpleTransaction>
            {
            }

            public class StartExplore : IMessage<StartExplore, Hero>
            {
            }
            
            public class EndExplore : IMessage<EndExplore, Hero>
            {
            }
        }

        public UISprite                         IconSprite;

        public string                           NothingSpriteName;
        public string                           BaneSpriteName;
        public string                           GoldSpriteName;
        public string                           MagicSpriteName;
        public string                           TreasureSpriteName;
        public string                           FollowerSpriteName;
        public string                           SpiritStoneSpriteName;
        public string                           PortalSpriteName;

        public ExploreOutcomeSourceEffect[]     SourceEffects;

        public TweenConfig[]                    TweenConfigs;
        public TweenConfig[]                    AITweenConfigs;

        public FMODAudioEvent                   ExploreIconSound;

        /// <summary>
        /// Accepted in Init and only completed in OnExploreTweenComplete, so whoever sent it waits
        /// for the whole flip animation.
        /// </summary>
        private SimpleTransaction               _exploreBeginTransaction;

        private GoTweenChain                    _exploreTweenChain;
        /// <summary>
        /// Gates ShouldStartHideTween so the icon cannot hide while it is still flipping.
        /// </summary>
        private bool                            _exploreTweenComplete;

        private Hero                            _hero;

        private ParticleSystemController        _sourceEffect;

        /// <summary>
        /// An empty outcomeArray throws on the first index. With a single outcome the loop adds no
        /// tweens, so the chain holds nothing.
        /// </summary>
        public void Init(Hero hero, ExploreOutcome[] outcomeArray, SimpleTransaction exploreBeginTransaction)
        {
            _hero = hero;
            _exploreTweenComplete = false;

            exploreBeginTransaction.Accept();       // Accept this transaction so client doesn't need to worry about interfacing with the transaction itself
            _exploreBeginTransaction = exploreBeginTransaction;
            
            // The icon starts on the last element, and the loop then walks back to index 0, so
            // outcomeArray[0] is the outcome shown when the chain ends.
            SetToOutcome(outcomeArray[outcomeArray.Length - 1]);
            
            _exploreTweenChain = new GoTweenChain();
            _exploreTweenChain.allowEvents = true;
            _exploreTweenChain.setOnCompleteHandler(OnExploreTweenComplete);
            // Kept after completion so the chain object is still there for
            // OnGameplayTimeScaleChanged to adjust.
            _exploreTweenChain.autoRemoveOnComplete = false;
            _exploreTweenChain.timeScale = MonoBehaviourSingleton<GameController>.Instance.GameplayTimeScale;
            _exploreTweenChain.setOnBeginHandler((t) => Message.StartExplore.Send(hero, LogTag.Gameplay));

            // AI players use their own timings; both arrays need at least one entry whenever the
            // loop runs.
            TweenConfig[] tweenConfigs = hero.Player is AIPlayer ? AITweenConfigs : TweenConfigs;
            int tweenConfigIndex = 0;
            for (int i = outcomeArray.Length - 2; i >= 0; i--)      // We start at '-2' because we initialized 'icon' sprite to the final outcome, which would be at '-1'
            {
                TweenConfig tweenConfig = tweenConfigs[tweenConfigIndex];
                // Advances once per step and then sticks at the last config. With 4 outcomes and 2
                // configs, i=2 uses config 0, while i=1 and i=0 both use config 1.
                tweenConfigIndex = Mathf.Clamp(++tweenConfigIndex, 0, tweenConfigs.Length - 1);
                
                ExploreOutcome outcome = outcomeArray[i];
                
                // Flattening Y to zero hides the sprite edge-on, so the outcome swap in onComplete
                // is not seen until the expand tween restores the full scale.
                GoTweenConfig squashConfig = new GoTweenConfig()
                    .setEaseType(tweenConfig.SquashEaseType)
                    .scale(new Vector3(1.0f, 0.0f, 1.0f))
                    .onComplete((t) =>
                    {
                        SetToOutcome(outcome);
                        ExploreIconSound.PlayOneShot(1.0f);
                    });
                
                _exploreTweenChain.append(new GoTween(transform, tweenConfig.SquashDuration, squashConfig));
                
                GoTweenConfig expandConfig = new GoTweenConfig()
                    .setEaseType(tweenConfig.ExpandEaseType)
                    .scale(Vector3.one);

                _exploreTweenChain.append(new GoTween(transform, tweenConfig.ExpandDuration, expandConfig));
            }
        }
        
        private void OnExploreTweenComplete(AbstractGoTween obj)
        {
            _exploreTweenComplete = true;
            
            // Sent before completing the transaction, so EndExplore listeners run while the begin
            // transaction is still pending.
            Message.EndExplore.Send(_hero, LogTag.GameplayVisualization);
            
            _exploreBeginTransaction.Complete();
        }

        protected override bool ShouldStartHideTween()
        {
            // Both this controller and the base must agree; while the chain is still running, the
            // base condition alone never starts the hide.
            return _exploreTweenComplete && base.ShouldStartHideTween();
        }

        protected override void OnShowTweenComplete(AbstractGoTween tween)
        {
            base.OnShowTweenComplete(tween);
            
            // Delay the start of the Explore tween chain until the transaction completes
            
            SimpleTransaction transaction = SimpleTransaction.Create(_exploreTweenChain.play);
            // A listener can accept this transaction to hold back the chain until some later event
            // completes it.
            Message.PrepareToStartExplore.Send(_hero, transaction, LogTag.GameplayVisualization);
            
            // Tween chains currently execute asynchronously, so listeners of 'PrepareToStartExplore' need to accept the transaction
            // if they need it to complete upon some event in the future.
            if (!transaction.Accepted)
            {
                // If no listener took ownership, completing here plays the chain at once.
                transaction.AcceptAndComplete();
            }
        }

        protected override void OnGameplayTimeScaleChanged(float timeScale)
        {
            base.OnGameplayTimeScaleChanged(timeScale);

            // Null until Init has built the chain.
            if (_exploreTweenChain != null)
            {
                _exploreTweenChain.timeScale = timeScale;
            }
        }
        
        private void SetToOutcome(ExploreOutcome exploreOutcome)
        {
            // Outcome types with no case leave this empty, so the sprite keeps whatever it showed
            // before.
            string spriteName = string.Empty;
            switch (exploreOutcome.Outcome)
            {
                case ExploreOutcomeType.Nothing:        spriteName = NothingSpriteName;        break;
                case ExploreOutcomeType.Bane:           spriteName = BaneSpriteName;           break;
                
                case ExploreOutcomeType.GoldMedium:
                case ExploreOutcomeType.GoldLarge:
                case ExploreOutcomeType.GoldSmall:      spriteName = GoldSpriteName;           break;
                
                case ExploreOutcomeType.MagicMedium:
                case ExploreOutcomeType.MagicLarge:
                case ExploreOutcomeType.MagicSmall:     spriteName = MagicSpriteName;          break;
                
                case ExploreOutcomeType.Treasure:       spriteName = TreasureSpriteName;       break;
                case ExploreOutcomeType.Follower:       spriteName = FollowerSpriteName;       break;
                case ExploreOutcomeType.SpiritStone:    spriteName = SpiritStoneSpriteName;    break;
                case ExploreOutcomeType.Portal:         spriteName = PortalSpriteName;         break;
            }

            // The previous outcome's effect is stopped and destroyed so that effects do not pile
            // up as the icon flips.
            if (_sourceEffect != null)
            {
                _sourceEffect.StopAndClear();
                Destroy(_sourceEffect);
                _sourceEffect = null;
            }

            // Only apply (and expect) a source effect if one exists
            foreach (ExploreOutcomeSourceEffect sourceEffect in SourceEffects)
            {
                if (sourceEffect.Source == exploreOutcome.Source)
                {
                    // Parented to this transform and placed on the Default layer, so it follows
                    // the icon's squash and expand scaling.
                    _sourceEffect = ParticleSystemController.Create(sourceEffect.Effect, transform);
                    NGUITools.SetLayer(_sourceEffect.gameObject, Layer.Default);
                    _sourceEffect.Play();
                }
            }

            // An empty or missing configured sprite name leaves the current sprite unchanged and
            // does not clear it.
            if (!string.IsNullOrEmpty(spriteName) && !spriteName.Equals(""))
            {
                IconSprite.spriteName = spriteName;
            }
        }
    }
}
