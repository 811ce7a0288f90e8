/*
 * Shows a horizontal row of spirit stones for a creature. Awake clones the editor's first stone
 * sprite until the row holds MaxIndividualSpiritStoneCount sprites. UpdateSpiritStones enables as
 * many as the creature has, or all of them plus an overflow sprite when the count is above the
 * maximum, zeroes their alpha, and starts particles at or above the maximum. The display and tween
 * methods then fade the list, with PrestigeLeaderSlot deciding through IncludeStones whether they
 * are called for showing.
 */
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class PrestigeLeaderSpiritStones : MonoBehaviour 
    {
        #region Editor-Assigned Variables
        public UISprite FirstSpiritStoneSprite;
        public Vector3 SpiritStoneOffset;
        public UISprite ExceededSpiritStonesCountSprite;
        public ParticleSystemController SpiritStonesParticleSystemController;
        public TweenConfig FadeInTweenConfig;
        public TweenConfig FadeOutTweenConfig;
        /// <summary>
        /// Total stones in the row, counting the first; a value of 1 or less creates no clones.
        /// </summary>
        public int MaxIndividualSpiritStoneCount = 4;
        public bool IncludeStones = true;
        #endregion
        #region Private Variables
        /// <summary>
        /// Index 0 is the editor-assigned sprite and later entries are the clones, in order of
        /// their offset from it.
        /// </summary>
        private List< UISprite > StonesList;
        #endregion

        #region MonoBehaviour Event Handler
        void Awake()
        {
            StonesList = new List< UISprite >();
            StonesList.Add( FirstSpiritStoneSprite );
            // Zeroed before cloning so each Instantiate copy also starts invisible.
            FirstSpiritStoneSprite.alpha = 0f;
            ExceededSpiritStonesCountSprite.alpha = 0f;

            UISprite spiritStoneSprite;
            Transform stoneTransform;
            Transform first = FirstSpiritStoneSprite.GetComponent< Transform >();
            // Only the x of SpiritStoneOffset is used: with the maximum at 4 and an x of 30, the
            // clones sit 30, 60 and 90 units from the first.
            for( int i = 1; i < MaxIndividualSpiritStoneCount; i++ )
            {
                spiritStoneSprite = Instantiate( FirstSpiritStoneSprite );
                stoneTransform = spiritStoneSprite.GetComponent< Transform >();
                // Parented first, then given the first stone's local values, so the offset is
                // measured in the same space.
                stoneTransform.parent = first.parent;
                stoneTransform.localPosition = first.localPosition;
                stoneTransform.localScale = first.localScale;
                stoneTransform.localRotation = first.localRotation;
                Vector3 offset = new Vector3(i * SpiritStoneOffset.x, 0f, 0f );
                stoneTransform.localPosition += offset;
                StonesList.Add( spiritStoneSprite );
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// With the maximum at 4, a count of 5 enables all four stones plus the overflow sprite; 3
        /// enables the first three; 0 enables none.
        /// </summary>
        public void UpdateSpiritStones( RaldeRa.ArmelloEngine.CreatureStats creatureStats )
        {
            if( creatureStats.SpiritStones > MaxIndividualSpiritStoneCount )
            {
                for( int i = 0; i < StonesList.Count; i++ )
                {
                    StonesList[i].enabled = true;
                    StonesList[i].alpha = 0f;
                }
                ExceededSpiritStonesCountSprite.enabled = true;
                ExceededSpiritStonesCountSprite.alpha = 0f;
            }
            else
            {
                ExceededSpiritStonesCountSprite.alpha = 0f;
                ExceededSpiritStonesCountSprite.enabled = false;
                for( int i = 0; i < StonesList.Count; i++ )
                {
                    StonesList[i].enabled = i < creatureStats.SpiritStones;
                    StonesList[i].alpha = 0f;
                }
            }

            // Uses >= while the overflow test above uses >, so exactly the maximum plays particles
            // without showing the overflow sprite.
            if( creatureStats.SpiritStones >= MaxIndividualSpiritStoneCount )
            {
                SpiritStonesParticleSystemController.Play();
            }
            else
            {
                SpiritStonesParticleSystemController.StopAndClear();
            }
        }

        /// <summary>
        /// The overflow sprite's enabled state from the last UpdateSpiritStones decides whether it
        /// is shown; particles are only stopped here, never started.
        /// </summary>
        public void DisplayWithoutAnimation( bool shown )
        {
            float targetAlpha = shown ? 1f : 0f;
            if( ExceededSpiritStonesCountSprite.enabled )
            {
                ExceededSpiritStonesCountSprite.alpha = targetAlpha;
                if( !shown )
                {
                    SpiritStonesParticleSystemController.StopAndClear();
                }
            }
            else
            {
                ExceededSpiritStonesCountSprite.alpha = 0f;
                SpiritStonesParticleSystemController.StopAndClear();
            }

            for( int i = 0; i < StonesList.Count; i++ )
            {
                // Disabled stones receive the alpha too but stay disabled.
                StonesList[i].alpha = targetAlpha;
            }
        }

        /// <summary>
        /// All fades start at time 0 of one flow, each with a newly built config.
        /// </summary>
        public AbstractGoTween AppearanceTween()
        {
            GoTweenFlow tweenFlow = new GoTweenFlow();
            for( int i = 0; i < StonesList.Count; i++ )
            {
                tweenFlow.insert( 0.0f, Go.to(StonesList[i], FadeInTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1f)).setEaseType(FadeInTweenConfig.EaseType)) );
            }
            if( ExceededSpiritStonesCountSprite.enabled )
            {
                tweenFlow.insert( 0.0f, Go.to(ExceededSpiritStonesCountSprite, FadeInTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1f)).setEaseType(FadeInTweenConfig.EaseType)) );
            }
            return tweenFlow;
        }

        /// <summary>
        /// Mirror of AppearanceTween, fading the enabled overflow sprite and every stone to 0
        /// together.
        /// </summary>
        public AbstractGoTween DisappearanceTween()
        {
            GoTweenFlow tweenFlow = new GoTweenFlow();

            if( ExceededSpiritStonesCountSprite.enabled )
            {
                tweenFlow.insert( 0.0f, Go.to(ExceededSpiritStonesCountSprite, FadeOutTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0f)).setEaseType(FadeOutTweenConfig.EaseType)) );

            }
            for( int i = 0; i < StonesList.Count; i++ )
            {
                tweenFlow.insert( 0.0f, Go.to(StonesList[i], FadeOutTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0f)).setEaseType(FadeOutTweenConfig.EaseType)) );
            }
            return tweenFlow;
        }
        #endregion
    }
}
