/*
 * Drives one animated portrait slot that shows a player's hero portrait, prestige count, name,
 * clan flag, crown, spirit stones, a corruption marker and a banner message. UpdateSlotDetails
 * fills the sprites and labels from a player and records whether the hero is corrupted. After
 * that, either DisplayWithoutAnimation snaps the slot shown or hidden, or
 * ResetToHiddenForShowTweens followed by AppearanceTween and later DisappearanceTween builds fades
 * and a portrait flip. Callers set the Include flags and the stones' IncludeStones before building
 * or displaying, because those flags are read at that moment to choose which element groups take
 * part. Awake hides everything, turns the portrait edge-on and caches the reusable tween configs.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// References marked with null checks (crown, laurel, name background, clan flag) are optional;
    /// every other referenced widget is used without a check and must be assigned.
    /// </summary>
    public class PrestigeLeaderSlot : MonoBehaviour 
    {
        #region Enumerations
        /// <summary>
        /// Selects the banner text through MessageForBanner; None has no case of its own, so it
        /// falls to the default branch.
        /// </summary>
        public enum BannerMessageType
        {
            None,
            PrestigeLeader,
            SpiritStonesTarget,
            RotCorruption,
            BountyWanted
        }
        #endregion

        #region Editor-Assigned Variables
        /// <summary>
        /// Its transform is the one rotated for the flip; it starts and ends edge-on, and the
        /// transform is face-on while shown.
        /// </summary>
        public UISprite PortraitBackgroundSprite;
        public UISprite CrownSprite;
        public UISprite LorelSprite;
        /// <summary>
        /// Child component that owns the stone sprites; this slot forwards update, display and
        /// tween calls to it.
        /// </summary>
        public PrestigeLeaderSpiritStones PrestigeSpiritStones;
        public UISprite PrestigeIndicatorSprite;
        public UISprite ClanFlagSprite;
        public UISprite BannerBackgroundSprite;
        public UILabel BannerForegroundLabel;
        public UILabel PrestigeCountLabel;
        public UISprite PrestigeCountBackgroundSprite;
        public UILabel PlayerNameLabel;
        public UISprite PlayerNameBackgroundSprite;
        public UIParticleSystemController PrestigeLeaderParticleSystemController;
        /// <summary>
        /// Faded only when _corrupted is true at the moment a display or tween begins.
        /// </summary>
        public UISprite CorruptedSprite;
        public UIParticleSystemController CorruptedParticleSystemController;
        /// <summary>
        /// Played as a one-shot whenever the banner group is included in a display or an
        /// appearance.
        /// </summary>
        public FMODAudioEvent WinningBannerReveal;
        /// <summary>
        /// Its EaseType is captured into cached configs once in Awake, while its Duration is read
        /// again on every tween build.
        /// </summary>
        public TweenConfig FadeInConfig;
        public TweenConfig FadeOutConfig;
        /// <summary>
        /// These three flags are read when a display or tween is built, so changing them later does
        /// not alter a tween already created.
        /// </summary>
        public bool IncludeCrown = true;
        public bool IncludeBanner = true;
        public bool IncludePrestigeCount = true;
        #endregion

        #region Private Variables
        private Transform _portraitBackgroundTransform;
        /// <summary>
        /// A 90 degree turn about Y puts the portrait edge-on so it cannot be seen; tweening back
        /// to zero turns it face-on, giving a card-flip effect.
        /// </summary>
        private readonly Vector3 _portraitOutRotation = new Vector3(0f,90f,0f);
        /// <summary>
        /// Copied from the player in UpdateSlotDetails and read later, inside tween begin handlers,
        /// so the value checked is the one current when the flow starts.
        /// </summary>
        private bool _corrupted;
        /// <summary>
        /// Assigned from the clan asset in UpdateSlotDetails; PlayHeroAudio plays whichever sting
        /// was last assigned.
        /// </summary>
        private FMODAudioEvent _heroSting;

        // use these to create dynamic, pull ingame data into the tweens
        private GoTweenConfig _backgroundRotationInConfig;
        /// <summary>
        /// The four configs are built once and shared by every Go.to call that animates alpha or
        /// rotation, so their ease type is fixed after Awake.
        /// </summary>
        private GoTweenConfig _backgroundRotationOutConfig;
        private GoTweenConfig _alphaInTweenConfig;
        private GoTweenConfig _alphaOutTweenConfig;
        #endregion

        #region Initialization
        /// <summary>
        /// Puts every widget into the hidden start state so the first appearance tween animates
        /// from nothing.
        /// </summary>
        void Awake()
        {
            _portraitBackgroundTransform = PortraitBackgroundSprite.GetComponent< Transform >();
            // Same orientation as the out-rotation target, so a later out tween ends where Awake
            // began.
            _portraitBackgroundTransform.rotation = Quaternion.Euler(_portraitOutRotation.x, _portraitOutRotation.y, _portraitOutRotation.z);

            if(CrownSprite != null)
                CrownSprite.alpha = 0f;
            
            if(LorelSprite != null)
                LorelSprite.alpha = 0f;

            PrestigeIndicatorSprite.alpha = 0f;
            PrestigeCountBackgroundSprite.alpha = 0f;
            PrestigeCountLabel.alpha = 0f;
            PlayerNameLabel.alpha = 0f;
            if(PlayerNameBackgroundSprite != null)
                PlayerNameBackgroundSprite.alpha = 0f;
            BannerBackgroundSprite.alpha = 0f;
            BannerForegroundLabel.alpha = 0f;
            CorruptedSprite.alpha = 0f;
            if(ClanFlagSprite != null)
                ClanFlagSprite.alpha = 0f;
            
            // Must run after the editor has assigned FadeInConfig and FadeOutConfig, because both
            // builders read their EaseType.
            BuildInTweens();
            BuildOutTweens ();
        }
        #endregion

        #region Private Tween Helpers
        /// <summary>
        /// The in-rotation targets Vector3.zero, which is face-on, and the in-alpha targets 1,
        /// fully opaque.
        /// </summary>
        void BuildInTweens()
        {
            _backgroundRotationInConfig = new GoTweenConfig()
                .addTweenProperty(new RotationTweenProperty(Vector3.zero))
                .setEaseType(FadeInConfig.EaseType);

            _alphaInTweenConfig = new GoTweenConfig()
                .addTweenProperty(new FloatTweenProperty("alpha", 1f))
                .setEaseType(FadeInConfig.EaseType);

        }

        /// <summary>
        /// Mirror of BuildInTweens: rotates back to the edge-on angle and fades alpha to 0.
        /// </summary>
        void BuildOutTweens()
        {
            _backgroundRotationOutConfig = new GoTweenConfig()
                .addTweenProperty(new RotationTweenProperty(_portraitOutRotation))
                .setEaseType(FadeOutConfig.EaseType);

            _alphaOutTweenConfig = new GoTweenConfig()
                .addTweenProperty(new FloatTweenProperty("alpha", 0f))
                .setEaseType(FadeOutConfig.EaseType);

        }

        #endregion
        #region Slot Update

        /// <summary>
        /// Fills the slot from the player but leaves most alphas untouched; callers that animate
        /// follow it with ResetToHiddenForShowTweens.
        /// </summary>
        public void UpdateSlotDetails( RaldeRa.ArmelloEngine.Player player, BannerMessageType messageType )
        {
            // Hero and clan art are looked up through the GameDatabaseManager singleton from the
            // hero's asset ids.
            HeroAsset heroAsset = RaldeRa.ArmelloUnity.ArmelloUnity_GameDatabaseExtensions.GetHeroAsset( MonoBehaviourSingleton< GameDatabaseManager >.Instance, player.Hero.AssetId );
            PortraitBackgroundSprite.spriteName = heroAsset.PortraitSpriteName;
            PrestigeCountLabel.text = player.Hero.CreatureStats.Prestige.ToString();
            PlayerNameLabel.text = MonoBehaviourSingleton< StringTable >.Instance.GetText ( player.Info.Name );
            ClanAsset clanAsset = RaldeRa.ArmelloUnity.ArmelloUnity_GameDatabaseExtensions.GetClanAsset( MonoBehaviourSingleton< GameDatabaseManager >.Instance, player.Hero.ClanAssetId );
            // The lower-cased clan id picks the sprites; for example an id Abc gives vic_name_abc
            // and vic_tapestry_abc.
            string clanString = clanAsset.AssetIdString.ToLower();

            if(PlayerNameBackgroundSprite != null)
                PlayerNameBackgroundSprite.spriteName = string.Format( "vic_name_{0}", clanString);
            if(ClanFlagSprite != null)
                ClanFlagSprite.spriteName = string.Format( "vic_tapestry_{0}", clanString );
            _heroSting = clanAsset.StingAudio;

            // The stones reset their own alpha to 0 and choose which stones are enabled from the
            // creature's spirit-stone count.
            PrestigeSpiritStones.UpdateSpiritStones( player.Creature.CreatureStats );
            
            // banner message
            BannerForegroundLabel.text = MessageForBanner( messageType );
            // Zeroed here so a freshly set message never shows at full alpha before a tween or
            // display sets it.
            BannerBackgroundSprite.alpha = 0;
            BannerForegroundLabel.alpha = 0;

            // Cached for DisplayWithoutAnimation and the tween begin handlers.
            _corrupted = player.Hero.Corrupted.IsActive;
        }
        #endregion
        #region Presentation Tweens
        /// <summary>
        /// Sets the final shown or hidden state at once, without tweens.
        /// </summary>
        public void DisplayWithoutAnimation( bool shown )
        {
            float targetAlphaPortrait = shown ? 1f : 0f;

            // These banner values are provisional; the IncludeBanner branch further down always
            // overwrites them.
            BannerBackgroundSprite.alpha = targetAlphaPortrait;
            BannerForegroundLabel.alpha = targetAlphaPortrait;

            // Identity is face-on; the Euler angle is the edge-on hidden pose.
            PortraitBackgroundSprite.transform.rotation = shown ? Quaternion.identity : Quaternion.Euler( _portraitOutRotation );

            // Hiding uses StopAndClear to remove live particles, while the shown-but-not-corrupted
            // branch only calls Stop.
            if( shown )
            {
                CorruptedSprite.alpha = _corrupted ? 1f : 0f;
                if( _corrupted )
                {
                    CorruptedParticleSystemController.Play();
                }
                else
                {
                    CorruptedParticleSystemController.Stop( null );
                }
            }
            else
            {
                CorruptedSprite.alpha = 0f;
                CorruptedParticleSystemController.StopAndClear();
            }

            // Excluded stones are forced hidden even when shown is true.
            if( PrestigeSpiritStones.IncludeStones )
            {
                PrestigeSpiritStones.DisplayWithoutAnimation( shown );
            }
            else
            {
                PrestigeSpiritStones.DisplayWithoutAnimation( false );
            }

            // The name label and its background are grouped with the prestige count and share this
            // flag.
            if( IncludePrestigeCount )
            {
                PrestigeCountBackgroundSprite.alpha = targetAlphaPortrait;
                PrestigeIndicatorSprite.alpha = targetAlphaPortrait;
                PrestigeCountLabel.alpha = targetAlphaPortrait;
                PlayerNameLabel.alpha = targetAlphaPortrait;
                if(PlayerNameBackgroundSprite != null)
                    PlayerNameBackgroundSprite.alpha = targetAlphaPortrait;
            }

            if( IncludeCrown )
            {
                if(CrownSprite != null)
                    CrownSprite.alpha = targetAlphaPortrait;
                if(LorelSprite != null)
                    LorelSprite.alpha = targetAlphaPortrait;
            }

            // The reveal sound plays whenever the banner is included, even when shown is false.
            if( IncludeBanner )
            {
                WinningBannerReveal.PlayOneShot();
                BannerForegroundLabel.alpha = targetAlphaPortrait;
                BannerBackgroundSprite.alpha = targetAlphaPortrait;
                // The clan flag is shown only here or through PresentationTweenForClanTapestry;
                // neither tween method fades it.
                if(ClanFlagSprite != null)
                    ClanFlagSprite.alpha = targetAlphaPortrait;
            }
            else
            {
                BannerForegroundLabel.alpha = 0f;
                BannerBackgroundSprite.alpha = 0f;
                if(ClanFlagSprite != null)
                    ClanFlagSprite.alpha = 0f;
            }

        }

        /// <summary>
        /// Returns every element AppearanceTween fades to its start pose; the clan flag, corrupted
        /// sprite and stones are not touched, the stones having been zeroed by UpdateSlotDetails.
        /// </summary>
        public void ResetToHiddenForShowTweens()
        {
            PortraitBackgroundSprite.transform.rotation = Quaternion.Euler( _portraitOutRotation );
            PrestigeCountBackgroundSprite.alpha = 0f;
            PrestigeIndicatorSprite.alpha = 0f;
            PrestigeCountLabel.alpha = 0f;
            PlayerNameLabel.alpha = 0f;
            if(PlayerNameBackgroundSprite != null)
                PlayerNameBackgroundSprite.alpha = 0f;
            if(CrownSprite != null)
                CrownSprite.alpha = 0f;
            if(LorelSprite != null)
                LorelSprite.alpha = 0f;
            BannerForegroundLabel.alpha = 0f;
            BannerBackgroundSprite.alpha = 0f;
        }
            
        /// <summary>
        /// Returns a flow for the caller to play or append. The portrait turns from time 0 and the
        /// other groups start at 0.1 s; with a Duration of 0.5 the flip ends at 0.5 s and the fades
        /// run from 0.1 s to 0.6 s.
        /// </summary>
        public AbstractGoTween AppearanceTween()
        {
            
            GoTweenFlow tweenFlow = new GoTweenFlow();
            tweenFlow.autoRemoveOnComplete = true;

            // Runs when the flow begins. The corrupted fade is started as a separate Go.to,
            // outside the flow, so the flow's length does not include it.
            System.Action< AbstractGoTween > onTweenBeginHandler = t =>
                {
                    if( _corrupted )
                    {
                        CorruptedParticleSystemController.Play();
                        Go.to( CorruptedSprite, FadeInConfig.Duration, new GoTweenConfig().addTweenProperty( new FloatTweenProperty( "alpha", 1f ) ).setEaseType( FadeInConfig.EaseType ) );
                    }
                };

            tweenFlow.setOnBeginHandler( onTweenBeginHandler );

            // The rotation tween reuses the config cached in Awake.
            tweenFlow.insert( 0.0f, Go.to( PortraitBackgroundSprite.transform, FadeInConfig.Duration, _backgroundRotationInConfig) );

            if( PrestigeSpiritStones.IncludeStones )
            {
                tweenFlow.insert( 0.1f, PrestigeSpiritStones.AppearanceTween() );
            }

            if( IncludePrestigeCount )
            {
                tweenFlow.insert( 0.1f, Go.to(PrestigeCountBackgroundSprite, FadeInConfig.Duration, _alphaInTweenConfig) );
                tweenFlow.insert( 0.1f, Go.to(PrestigeIndicatorSprite, FadeInConfig.Duration, _alphaInTweenConfig) );
                tweenFlow.insert( 0.1f, Go.to(PrestigeCountLabel, FadeInConfig.Duration, _alphaInTweenConfig) );
                tweenFlow.insert( 0.1f, Go.to(PlayerNameLabel, FadeInConfig.Duration, _alphaInTweenConfig) );
                if(PlayerNameBackgroundSprite != null)
                    tweenFlow.insert( 0.1f, Go.to(PlayerNameBackgroundSprite, FadeInConfig.Duration, _alphaInTweenConfig) );
            }

            if( IncludeCrown )
            {
                // These particles start when AppearanceTween is called, not when the returned flow
                // begins playing.
                PrestigeLeaderParticleSystemController.Play();
                if(CrownSprite != null)
                    tweenFlow.insert( 0.1f, Go.to(CrownSprite, FadeInConfig.Duration, _alphaInTweenConfig) );
                if(LorelSprite != null)
                    tweenFlow.insert( 0.1f, Go.to(LorelSprite, FadeInConfig.Duration, _alphaInTweenConfig) );
            }

            if( IncludeBanner )
            {
                tweenFlow.insert( 0.1f, Go.to(BannerForegroundLabel, FadeInConfig.Duration, _alphaInTweenConfig) );
                tweenFlow.insert( 0.1f, Go.to(BannerBackgroundSprite, FadeInConfig.Duration, _alphaInTweenConfig) );
                // The banner sound likewise fires at build time, before any delay a caller places
                // ahead of the flow.
                WinningBannerReveal.PlayOneShot();
            }

            return tweenFlow;
        }

        /// <summary>
        /// Mirror of AppearanceTween with out configs and FadeOutConfig durations; it plays no
        /// banner sound.
        /// </summary>
        public AbstractGoTween DisappearanceTween()
        {
            GoTweenFlow tweenFlow = new GoTweenFlow();
            tweenFlow.autoRemoveOnComplete = true;

            System.Action< AbstractGoTween > onTweenBeginHandler = t =>
            {
                // Only a corrupted slot stops its particles and fades the marker out; Stop leaves
                // existing particles to finish.
                if( _corrupted )
                {
                    CorruptedParticleSystemController.Stop( null );
                    Go.to( CorruptedSprite, FadeOutConfig.Duration, new GoTweenConfig().addTweenProperty( new FloatTweenProperty( "alpha", 0f ) ).setEaseType( FadeOutConfig.EaseType ) );
                }
            };

            tweenFlow.setOnBeginHandler( onTweenBeginHandler );

            tweenFlow.insert( 0.0f, Go.to( PortraitBackgroundSprite.transform, FadeOutConfig.Duration, _backgroundRotationOutConfig) );

            if( PrestigeSpiritStones.IncludeStones )
            {
                tweenFlow.insert( 0.1f, PrestigeSpiritStones.DisappearanceTween() );
            }

            if( IncludePrestigeCount )
            {
                tweenFlow.insert( 0.1f, Go.to(PrestigeCountBackgroundSprite, FadeOutConfig.Duration, _alphaOutTweenConfig) );
                tweenFlow.insert( 0.1f, Go.to(PrestigeIndicatorSprite, FadeOutConfig.Duration, _alphaOutTweenConfig) );
                tweenFlow.insert( 0.1f, Go.to(PrestigeCountLabel, FadeOutConfig.Duration, _alphaOutTweenConfig) );
                tweenFlow.insert( 0.1f, Go.to(PlayerNameLabel, FadeOutConfig.Duration, _alphaOutTweenConfig) );
                if(PlayerNameBackgroundSprite != null)
                    tweenFlow.insert( 0.1f, Go.to(PlayerNameBackgroundSprite, FadeOutConfig.Duration, _alphaOutTweenConfig) );
            }

            if( IncludeCrown )
            {
                // Stopped at build time, not when the flow starts.
                PrestigeLeaderParticleSystemController.Stop( null );
                if(CrownSprite != null)
                    tweenFlow.insert( 0.1f, Go.to(CrownSprite, FadeOutConfig.Duration, _alphaOutTweenConfig) );
                if(LorelSprite != null)
                    tweenFlow.insert( 0.1f, Go.to(LorelSprite, FadeOutConfig.Duration, _alphaOutTweenConfig) );
            }

            if( IncludeBanner )
            {
                tweenFlow.insert( 0.1f, Go.to(BannerForegroundLabel, FadeOutConfig.Duration, _alphaOutTweenConfig) );
                tweenFlow.insert( 0.1f, Go.to(BannerBackgroundSprite, FadeOutConfig.Duration, _alphaOutTweenConfig) );
            }

            return tweenFlow;
        }

        /// <summary>
        /// Builds a fresh config on each call rather than using the cached ones. The tween is built
        /// with the constructor and handed to the caller to schedule.
        /// </summary>
        public GoTween PresentationTweenForClanTapestry( bool show )
        {
            GoTween tween;
            if( show )
            {
                tween = new GoTween( ClanFlagSprite, FadeInConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1f)).setEaseType(FadeInConfig.EaseType), null );
            }
            else
            {
                tween = new GoTween( ClanFlagSprite, FadeOutConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0f)).setEaseType(FadeOutConfig.EaseType), null );
            }

            return tween;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Returns the string constant for each known type; None or any value without a case falls
        /// to the default and yields the enum member's name, so None gives "None".
        /// </summary>
        private string MessageForBanner( BannerMessageType messageType )
        {
            switch( messageType )
            {
            case BannerMessageType.PrestigeLeader:
                return StringTable.Strings.UI_PRESTIGE_LEADER;
            case BannerMessageType.SpiritStonesTarget:
                return StringTable.Strings.UI_SPIRIT_STONES;
            case BannerMessageType.RotCorruption:
                return StringTable.Strings.UI_CORRUPTED;
            case BannerMessageType.BountyWanted:
                return StringTable.Strings.UI_WANTED;
            default:
                return messageType.ToString ();
            }
        }

        /// <summary>
        /// Plays the clan sting stored by the most recent UpdateSlotDetails.
        /// </summary>
        internal void PlayHeroAudio( )
        {
            _heroSting.PlayOneShot();
        }
        #endregion
    }
}
