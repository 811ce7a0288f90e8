/*
 * Listens for four engine messages: a new prestige leader, a spirit-stone target reached,
 * corruption changing and bounty changing. During play, each handler refills the shared
 * LeaderSlot, resets it, sets which element groups are included and plays a chain of appearance,
 * hold and disappearance. Registrations live in a MessageRegister created in Awake and cleared in
 * OnDestroy. Disappear lets other code hide the slot and be told through a transaction when the
 * fade ends.
 */
using UnityEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    public class PrestigeLeaderSpiritStonesNotification : MonoBehaviour 
    {
        /// <summary>
        /// A single slot shared by every handler here.
        /// </summary>
        public PrestigeLeaderSlot LeaderSlot;
        /// <summary>
        /// Seconds the slot stays fully shown between appearance and disappearance.
        /// </summary>
        public float AppearanceTime = 2f;
        /// <summary>
        /// Only the prestige-leader handler reads this; the other handlers always append a
        /// disappearance.
        /// </summary>
        public bool DisappearAutomatically = true;
        private MessageRegister _messageRegister;
       
        void Awake()
        {
            // Each Add takes the message type and the argument types that the handler method
            // receives.
            _messageRegister = new MessageRegister();
            _messageRegister.Add<RaldeRa.ArmelloEngine.Game.Message.NewPrestigeLeader, RaldeRa.ArmelloEngine.Player>(
                AnimateNewPrestigeLeaderEvent );
            _messageRegister.Add<RaldeRa.ArmelloEngine.CreatureStats.Message.SpiritStonesTargetReached, RaldeRa.ArmelloEngine.Creature>(
                AnimateSpiritStonesGoalEvent );
            _messageRegister.Add<RaldeRa.ArmelloEngine.Corrupted.Message.CorruptedChanged, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.Corrupted>( 
                AnimateCorruptedPlayerEvent );
            _messageRegister.Add<RaldeRa.ArmelloEngine.Bounty.Message.BountyChanged, RaldeRa.ArmelloEngine.Hero>( 
                AnimateNewBountyEvent );
        }

        void OnDestroy()
        {
            // Removes the registrations so no handler runs on this destroyed component.
            _messageRegister.Clear();
        }

        void AnimateNewPrestigeLeaderEvent( RaldeRa.ArmelloEngine.Player prestigeLeader )
        {
	        // Messages that arrive outside the Play state are ignored.
	        if( RaldeRa.ArmelloEngine.Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play )
	        {
                // Order matters: details are filled, the slot is reset to hidden, then the flags
                // are set before AppearanceTween reads them.
                LeaderSlot.UpdateSlotDetails( prestigeLeader, PrestigeLeaderSlot.BannerMessageType.PrestigeLeader );
                LeaderSlot.ResetToHiddenForShowTweens ();

                // Started directly because IncludeCrown is false, so AppearanceTween will not
                // start these particles.
                LeaderSlot.PrestigeLeaderParticleSystemController.Play();

                LeaderSlot.IncludeCrown = false;
                LeaderSlot.IncludePrestigeCount = true;
                LeaderSlot.IncludeBanner = true;
                LeaderSlot.PrestigeSpiritStones.IncludeStones = false;

                GoTweenChain tweenChain = new GoTweenChain();

                tweenChain.append( LeaderSlot.AppearanceTween() );

                // When false, the slot stays shown and its particles keep running until Disappear
                // is called.
                if( DisappearAutomatically )
                {
                    tweenChain.appendDelay( AppearanceTime );
                    tweenChain.append( LeaderSlot.DisappearanceTween() );
                    tweenChain.autoRemoveOnComplete = true;
                    // Stops the particles started above once the whole chain finishes.
                    tweenChain.setOnCompleteHandler( t => LeaderSlot.PrestigeLeaderParticleSystemController.Stop( null ) );
                }
                tweenChain.play();
            }
        }

        /// <summary>
        /// Accept is called before the fade starts and Complete is called in the completion
        /// handler, so the transaction spans the whole fade; a null transaction is allowed.
        /// </summary>
        public void Disappear(RaldeRa.ArmelloEngine.SimpleTransaction onCompleteTransaction)
        {
            if (onCompleteTransaction != null)
            {
                onCompleteTransaction.Accept();
            }
            GoTweenChain tweenChain = new GoTweenChain();

            // Fades whatever groups the last handler included.
            tweenChain.append(LeaderSlot.DisappearanceTween());
            tweenChain.autoRemoveOnComplete = true;
            tweenChain.setOnCompleteHandler(t => {
                LeaderSlot.PrestigeLeaderParticleSystemController.Stop(null);
                if (onCompleteTransaction != null)
                {
                    onCompleteTransaction.Complete();
                }
            });
            tweenChain.play();
        }

        void AnimateSpiritStonesGoalEvent( RaldeRa.ArmelloEngine.Creature creature )
        {
            if( RaldeRa.ArmelloEngine.Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play )
            {
                // Only creatures whose turn taker is a Player are shown; any other creature is
                // skipped.
                RaldeRa.ArmelloEngine.Player player = creature.GetTurnTaker() as RaldeRa.ArmelloEngine.Player;
                if( player != null )
                {
                    LeaderSlot.UpdateSlotDetails( player, PrestigeLeaderSlot.BannerMessageType.SpiritStonesTarget );
                    LeaderSlot.ResetToHiddenForShowTweens ();

                    // Shows the stones and banner only, without the crown or prestige count.
                    LeaderSlot.PrestigeSpiritStones.IncludeStones = true;
                    LeaderSlot.IncludeCrown = false;
                    LeaderSlot.IncludePrestigeCount = false;
                    LeaderSlot.IncludeBanner = true;

                    GoTweenChain tweenChain = new GoTweenChain();

                    tweenChain.append( LeaderSlot.AppearanceTween() );
                    tweenChain.appendDelay( AppearanceTime );
                    tweenChain.append( LeaderSlot.DisappearanceTween() );
                    tweenChain.autoRemoveOnComplete = true;
                    tweenChain.play();
                }
            }
        }

        void AnimateCorruptedPlayerEvent( RaldeRa.ArmelloEngine.Creature creature, RaldeRa.ArmelloEngine.Corrupted corrupted )
        {
            // Only corruption becoming active is shown; a change that leaves it inactive is
            // ignored.
            if( RaldeRa.ArmelloEngine.Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play && corrupted.IsActive )
            {
                RaldeRa.ArmelloEngine.Player player = creature.GetTurnTaker() as RaldeRa.ArmelloEngine.Player;
                if( player != null )
                {
                    LeaderSlot.UpdateSlotDetails( player, PrestigeLeaderSlot.BannerMessageType.RotCorruption );
                    LeaderSlot.ResetToHiddenForShowTweens ();

                    LeaderSlot.PrestigeSpiritStones.IncludeStones = false;
                    LeaderSlot.IncludeCrown = false;
                    LeaderSlot.IncludePrestigeCount = false;
                    LeaderSlot.IncludeBanner = true;

                    GoTweenChain tweenChain = new GoTweenChain();

                    tweenChain.append( LeaderSlot.AppearanceTween() );
                    tweenChain.appendDelay( AppearanceTime );
                    tweenChain.append( LeaderSlot.DisappearanceTween() );
                    tweenChain.autoRemoveOnComplete = true;
                    tweenChain.play();
                }
            }
        }

        void AnimateNewBountyEvent( RaldeRa.ArmelloEngine.Hero hero )
        {
            // Bounty changes that leave the bounty inactive are ignored.
            if( RaldeRa.ArmelloEngine.Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play && hero.Bounty.IsActive )
            {
                // The player comes from the hero directly; a hero without one is skipped.
                RaldeRa.ArmelloEngine.Player player = hero.Player;
                if( player != null )
                {
                    LeaderSlot.UpdateSlotDetails( player, PrestigeLeaderSlot.BannerMessageType.BountyWanted );
                    LeaderSlot.ResetToHiddenForShowTweens ();

                    LeaderSlot.PrestigeSpiritStones.IncludeStones = false;
                    LeaderSlot.IncludeCrown = false;
                    LeaderSlot.IncludePrestigeCount = false;
                    LeaderSlot.IncludeBanner = true;

                    GoTweenChain tweenChain = new GoTweenChain();

                    tweenChain.append( LeaderSlot.AppearanceTween() );
                    tweenChain.appendDelay( AppearanceTime );
                    tweenChain.append( LeaderSlot.DisappearanceTween() );
                    tweenChain.autoRemoveOnComplete = true;
                    tweenChain.play();
                }
            }
        }
    }
}
