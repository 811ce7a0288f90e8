/*
 * Turns game-engine messages into FMOD audio. Once awake, this Unity component subscribes to turn,
 * combat, peril, card, settlement, stats and palace messages. It answers each one by playing a
 * one-shot or a positioned event, or by swapping and fading looping sources it adds to its own
 * GameObject. Background music follows the current phase and the King's health, and palace tracks
 * take priority whenever a hero stands on a palace tile; a sticky flag keeps combat and peril
 * music from interrupting the palace track once the King is low. Every frame it pushes global FMOD
 * parameters and moves a 3D tile source to the tile under the screen centre. Awake reads the game,
 * map and camera singletons straight away, so they must exist by then.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Subscriptions made in Awake last until OnDestroy; the tile source is the one looping source
    /// not attached to this component's GameObject.
    /// </summary>
    public class GameAudioController : MonoBehaviour
    {
        /// <summary>
        /// Seconds the music volume takes to fade out or back in when combat, a peril or the game
        /// end interrupts it.
        /// </summary>
        [Header("Music")]
        public float MusicMuteDuration = 0.5f;

        /// <summary>
        /// King health bands for the music: the tracks are picked by checking threshold 3, then 2,
        /// then 1, so they only form separate bands when 1 &gt; 2 &gt; 3, as with the defaults 6,
        /// 4, 2.
        /// </summary>
        public int KingsBodyThreshold1 = 6;
        public int KingsBodyThreshold2 = 4;
        public int KingsBodyThreshold3 = 2;

        /// <summary>
        /// Interval in seconds between the repeated low-health calls started by OnChangeBody.
        /// </summary>
        public float LowHealthRepeatTime = 5.0f;

        /// <summary>
        /// Day1Audio plays on the first day phase; the numbered transition pairs are chosen by King
        /// health, set 1 for health above KingsBodyThreshold1 and set 4 for health at or below
        /// KingsBodyThreshold3.
        /// </summary>
        public FMODAudioEvent Day1Audio;
        public FMODAudioEvent DayToNight1Audio;
        public FMODAudioEvent NightToDay1Audio;

        public FMODAudioEvent DayToNight2Audio;
        public FMODAudioEvent NightToDay2Audio;

        public FMODAudioEvent DayToNight3Audio;
        public FMODAudioEvent NightToDay3Audio;

        public FMODAudioEvent DayToNight4Audio;
        public FMODAudioEvent NightToDay4Audio;

        /// <summary>
        /// Palace tracks override the numbered tracks; GetPalaceAudio picks between them by whether
        /// the local hero or another hero is on a palace tile.
        /// </summary>
        public FMODAudioEvent LocalPlayerPalaceAudio;
        public FMODAudioEvent OtherPlayerPalaceAudio;

        /// <summary>
        /// FormerlySerializedAs lets data saved under the listed name load into this field. The
        /// ambience starts in Awake and is later replaced by the victory or defeat event on the
        /// same source.
        /// </summary>
        [FormerlySerializedAs("DayAmbienceAudio")]
        public FMODAudioEvent AmbienceAudio;

        /// <summary>
        /// CombatAudio loops on its own source while music is faded; the start and end events are
        /// one-shots that play even when the palace track is forced.
        /// </summary>
        [Header("Combat")]
        public FMODAudioEvent CombatStartAudio;
        public FMODAudioEvent CombatEndAudio;
        public FMODAudioEvent CombatAudio;

        /// <summary>
        /// Played as non-positioned one-shots on any select, deselect, focus, unfocus or
        /// invalid-move input message.
        /// </summary>
        [Header("Card")]
        public FMODAudioEvent PlayerSelectCardAudio;
        public FMODAudioEvent PlayerDeselectCardAudio;
        public FMODAudioEvent PlayerFocusCardAudio;
        public FMODAudioEvent PlayerUnfocusCardAudio;
        public FMODAudioEvent PlayerInvalidMoveAudio;

        /// <summary>
        /// Played at the card's target by PlayCardToPoint, one event per card type.
        /// </summary>
        [Header("Play Card")]
        public FMODAudioEvent PlayItemAudio;
        public FMODAudioEvent PlayTrickeryAudio;
        public FMODAudioEvent PlaySpellAudio;
        public FMODAudioEvent PlayFollowerAudio;
        [FormerlySerializedAs("PlayRelicAudio")]
        public FMODAudioEvent PlayTreasureAudio;

        /// <summary>
        /// A first-time draw event plays alongside the normal draw event when the card asset
        /// reports an add-to-hand count of zero.
        /// </summary>
        [Header("Draw Card")]
        public FMODAudioEvent DrawFirstTimeItemAudio;
        public FMODAudioEvent DrawFirstTimeTrickeryAudio;
        public FMODAudioEvent DrawFirstTimeSpellAudio;
        public FMODAudioEvent DrawFirstTimeFollowerAudio;

        public FMODAudioEvent OtherPlayerDrawCard;
        [FormerlySerializedAs("DrawFirstTimeRelicAudio")]
        public FMODAudioEvent DrawFirstTimeTreasureAudio;

        public FMODAudioEvent DrawItemAudio;
        public FMODAudioEvent DrawTrickeryAudio;
        public FMODAudioEvent DrawSpellAudio;
        public FMODAudioEvent DrawFollowerAudio;
        [FormerlySerializedAs("DrawRelicAudio")]
        public FMODAudioEvent DrawTreasureAudio;

        /// <summary>
        /// PerilsAudio loops on its own source during a local peril; the other peril events are
        /// positioned one-shots.
        /// </summary>
        [Header("Perils")]
        public FMODAudioEvent PerilsAudio;
        public FMODAudioEvent AddPerilAudio;
        public FMODAudioEvent PerilSuccessAudio;
        public FMODAudioEvent PerilFailAudio;
        public FMODAudioEvent PerilDeathAudio;

        /// <summary>
        /// Chosen by quest test result: Failure gives small, None gives medium and Success gives
        /// large.
        /// </summary>
        [Header("Quests")]
        public FMODAudioEvent QuestRewardSmallAudio;
        public FMODAudioEvent QuestRewardMediumAudio;
        public FMODAudioEvent QuestRewardLargeAudio;

        /// <summary>
        /// Gain and loss events are picked by the sign of the change; a change of zero counts as a
        /// gain.
        /// </summary>
        [Header("Character Stats")]
        public FMODAudioEvent GainSpiritStonesAudio;
        public FMODAudioEvent LoseSpiritStonesAudio;
        public FMODAudioEvent GainRotAudio;
        public FMODAudioEvent LoseRotAudio;
        public FMODAudioEvent LowHealthAudio;

        /// <summary>
        /// TileAudio loops on a separate 3D source that follows the tile at the screen centre.
        /// </summary>
        [Header("Misc")]
        public FMODAudioEvent TileAudio;
        public FMODAudioEvent IntroAudio;
        public FMODAudioEvent VictoryAudio;
        public FMODAudioEvent DefeatAudio;
        public FMODAudioEvent ExploreAudio;
        public FMODAudioEvent BaneTerroriseAudio;
        public FMODAudioEvent HeroUnterroriseAudio;
        public FMODAudioEvent StoneCircleCorruptedKill;
        public FMODAudioEvent BurnMultipleCards;

        public FMODAudioEvent CaptureSettlementDayAudio;
        public FMODAudioEvent CaptureSettlementNightAudio;
        public FMODAudioEvent SpawnSpiritStoneAudio;
        public FMODAudioEvent DeckShuffled;
        public FMODAudioEvent ProgressBarAudio;
        public FMODAudioEvent RingUnlockedAudio;
        public FMODAudioEvent AmuletUnlockedAudio;

        /// <summary>
        /// Looping sources owned by this controller. All but _tileAudioSource are created in Awake;
        /// the tile source is created lazily in UpdateGlobalParameters.
        /// </summary>
        FMODAudioSource _gameMusicAudioSource;
        FMODAudioSource _ambienceAudioSource;
        FMODAudioSource _combatAudioSource;
        FMODAudioSource _perilsAudioSource;
        FMODAudioSource _tileAudioSource;
        FMODAudioSource _progressBarAudioSource;

        /// <summary>
        /// Set when a hero enters the palace while the King's health is at or below
        /// KingsBodyThreshold3. Nothing in this class clears it. While it is set, the combat and
        /// peril handlers leave the music alone, and GetPalaceAudio yields a palace event instead
        /// of null.
        /// </summary>
        bool _forcePalaceAudio;

        /// <summary>
        /// Holds every subscription made in Awake so OnDestroy can drop them in one call.
        /// </summary>
        MessageRegister _messageRegister = new MessageRegister();

        void Awake()
        {
            // Parameters are set before any source starts, so the first ambience and music
            // instances begin with the right map, turn, night, zoom and terrain values.
            UpdateGlobalParameters();

            _messageRegister.Add<TurnManager.Message.PrepareToChangePhase, PhaseType, SimpleTransaction>(OnPhaseChange);
            _messageRegister.Add<RaldeRa.ArmelloEngine.Game.Message.End>(OnGameEnd);

            _messageRegister.Add<PauseManager.Message.Pause, bool>(OnPause);

            _messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(OnStartPeril);
            // The lambda drops the transaction, and the abort message carries only the challenge;
            // both route to OnEndPeril, so an aborted peril also restores the music.
            _messageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>((pc, trans) => OnEndPeril(pc));

            _messageRegister.Add<PerilChallenge.Message.Abort, PerilChallenge>(OnEndPeril);

            _messageRegister.Add<RaldeRa.ArmelloEngine.Combat.Message.Start, CombatType>(OnCombatStart);
            _messageRegister.Add<RaldeRa.ArmelloEngine.Combat.Message.End, CombatResult>(OnCombatEnd);
            // Abort shares the end behaviour, so a cancelled fight also stops the combat loop and
            // fades the music back in.
            _messageRegister.Add<RaldeRa.ArmelloEngine.Combat.Message.Abort>(OnCombatAborted);

            _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnCaptureSettlement);

            _messageRegister.Add<Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>(OnTerroriseSettlement);
            _messageRegister.Add<Tile.Message.SettlementUnterrorised, Tile, Creature, SimpleTransaction>(OnUnterroriseSettlement);

            _messageRegister.Add<PlayerInput.Message.SelectCard, Player, Card>(OnPlayerSelectCard);
            _messageRegister.Add<PlayerInput.Message.DeselectCard, Player, Card>(OnPlayerDeselectCard);

            _messageRegister.Add<PlayerInput.Message.FocusCard, Player, Card>(OnPlayerFocusCard);
            _messageRegister.Add<PlayerInput.Message.UnfocusCard, Player, Card>(OnPlayerUnfocusCard);

            _messageRegister.Add<PlayerInput.Message.InvalidMove, Tile>(OnPlayerInvalidMove);

            // Peril placements and tile-targeted plays share OnPlayCardTile; creature-targeted
            // plays go to OnPlayCardCreature.
            _messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(OnPlayCardCreature);
            _messageRegister.Add<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardTile);
            _messageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardTile);

            _messageRegister.Add<Player.Message.EquipCard, Player, Card>(OnEquipCard);

            _messageRegister.Add<RaldeRa.ArmelloEngine.ExploreManager.Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>(OnExploreBegin);

            _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnAddCard);

            _messageRegister.Add<Tile.Message.AddPeril, Tile, Peril>(OnAddPeril);

            _messageRegister.Add<Tile.Message.StoneCircleCorruptedKill, Creature>(OnStoneCircleCorruptedKill);
            _messageRegister.Add<Player.Message.DiscardAllCards, Player, int>(OnDiscardAllCards);

            _messageRegister.Add<RaldeRa.ArmelloEngine.PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>(OnPerilResolve);

            _messageRegister.Add<RaldeRa.ArmelloEngine.QuestManager.Message.ResolveQuest, Quest>(OnQuestResolve);
            _messageRegister.Add<RaldeRa.ArmelloEngine.CreatureStats.Message.ChangeSpiritStones, CreatureStatsChange>(OnChangeSpiritStones);
            _messageRegister.Add<RaldeRa.ArmelloEngine.CreatureStats.Message.ChangeRot, CreatureStatsChange>(OnChangeRot);

            _messageRegister.Add<RaldeRa.ArmelloEngine.CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeBody);

            _messageRegister.Add<Hero.Message.EnterPalace, Hero>(OnEnterPalace);
            _messageRegister.Add<Hero.Message.ExitPalace, Hero>(OnExitPalace);

            _messageRegister.Add<Tile.Message.SpiritStoneSpawned, Tile, Creature>(OnSpawnSpiritStone);

            _messageRegister.Add<DeckManager.Message.DeckShuffled>(OnDeckShuffled);

            _messageRegister.Add<VictorySignetsAmuletsController.Message.ProgressBarAnimStarted>(OnAmuletSignetProgressBarBegin);
            _messageRegister.Add<VictorySignetsAmuletsController.Message.ProgressBarAnimFinished>(OnAmuletSignetProgressBarEnd);

            _messageRegister.Add<VictorySignetsAmuletsController.Message.SignetUnlocked>(OnSignetUnlocked);
            _messageRegister.Add<VictorySignetsAmuletsController.Message.AmuletUnlocked>(OnAmuletUnlocked);

            // Ambience begins straight away. The combat, peril and progress-bar sources get their
            // events now but only play when their messages arrive.
            _ambienceAudioSource = gameObject.AddComponent<FMODAudioSource>();

            _ambienceAudioSource.Audio = AmbienceAudio;
            _ambienceAudioSource.Play();

            // Must exist before the PlayMusic call at the end of Awake, which reads and swaps its
            // event.
            _gameMusicAudioSource = gameObject.AddComponent<FMODAudioSource>();

            _combatAudioSource = gameObject.AddComponent<FMODAudioSource>();
            _combatAudioSource.Audio = CombatAudio;

            _perilsAudioSource = gameObject.AddComponent<FMODAudioSource>();
            _perilsAudioSource.Audio = PerilsAudio;

            _progressBarAudioSource = gameObject.AddComponent<FMODAudioSource>();
            _progressBarAudioSource.Audio = ProgressBarAudio;

            // Starting from the current phase lets a controller created mid-game join with the
            // track that the phase and King health call for.
            PlayMusic(Game.Instance.TurnManager.CurrentPhase);
        }

        void OnDestroy()
        {
            // Removing the subscriptions stops messages from reaching handlers on a destroyed
            // component.
            _messageRegister.Clear();
        }

        void Update()
        {
            // Runs every frame, so the global parameters and the tile source position keep up with
            // camera movement, phase and turn.
            UpdateGlobalParameters();

        }

        /// <summary>
        /// A positive delay schedules the intro through a coroutine, which Unity stops if this
        /// component is destroyed or its GameObject is deactivated first. A zero or negative delay
        /// plays it at once.
        /// </summary>
        public void PlayIntroAudio(float playDelay = 0.0f)
        {
            if (playDelay > 0.0f)
            {
                StartCoroutine(PlayAfterDelay(IntroAudio, playDelay));
            }
            else
            {
                IntroAudio.PlayOneShot();
            }
        }

        /// <summary>
        /// Compared against the current map's asset id to drive the "Winter" global parameter.
        /// </summary>
        static readonly GameDatabaseAssetId _winterMapAssetId = new GameDatabaseAssetId("MapWinter");

        /// <summary>
        /// Fades the source's Volume to 0 or 1 over duration rather than stopping it, so unmuting
        /// brings back the same event. Sources without an event are skipped.
        /// </summary>
        void SetAudioSourceMuted(FMODAudioSource audioSource, bool muted, float duration)
        {
            if (audioSource != null && audioSource.Audio != null)
            {
                // Killing earlier tweens first stops a half-finished fade from fighting the new
                // one, for example when a combat ends 0.2 seconds after it began.
                Go.killAllTweensWithTarget(audioSource);

                var tweenConfig = new GoTweenConfig();
                tweenConfig.floatProp("Volume", muted ? 0.0f : 1.0f);
                // Time-scale-independent updates let the fade finish even while the game's time
                // scale is slowed or zero.
                tweenConfig.setUpdateType(GoUpdateType.TimeScaleIndependentUpdate);

                Go.to(audioSource, duration, tweenConfig);
            }
        }

        /// <summary>
        /// WaitForSeconds counts scaled game time, so a zero time scale holds the sound back.
        /// </summary>
        IEnumerator PlayAfterDelay(FMODAudioEvent delayedAudioEvent, float delay)
        {
            yield return new WaitForSeconds(delay);
            delayedAudioEvent.PlayOneShot();
        }

        void OnPhaseChange(PhaseType phase, SimpleTransaction param1)
        {
            PlayMusic(phase);
        }

        /// <summary>
        /// With no King, or a dead King, the current track is left playing. On a day phase with
        /// PhaseCount 1 or less, Day1Audio plays; later days use the night-to-day set, and any
        /// other phase uses the day-to-night set. The source restarts only when the chosen event
        /// differs, so a phase change that resolves to the same event keeps it going uninterrupted.
        /// </summary>
        void PlayMusic(PhaseType phase)
        {
            King king = Game.Instance.King;
            if (king == null || king.CreatureStats.IsDead)
            {
                return;
            }

            FMODAudioEvent clip;
            if (phase == PhaseType.Day)
            {
                if (Game.Instance.TurnManager.PhaseCount <= 1)
                {
                    clip = Day1Audio;
                }
                else
                {
                    clip = GetNightToDayAudio();
                }
            }
            else
            {
                clip = GetDayToNightAudio();
            }

            if (_gameMusicAudioSource.Audio != clip)
            {
                _gameMusicAudioSource.Stop();
                _gameMusicAudioSource.Audio = clip;
                _gameMusicAudioSource.Play();
            }
        }

        /// <summary>
        /// Priority order: the local hero on a palace tile gives the local palace track; otherwise
        /// the forced flag gives the other-player track; otherwise any other hero on a palace tile
        /// does. Null means the normal music applies.
        /// </summary>
        FMODAudioEvent GetPalaceAudio()
        {
            if (Game.Instance.LocalPlayer.Hero.GetTile().Category == TileCategory.Palace)
            {
                return LocalPlayerPalaceAudio;
            }
            else if (_forcePalaceAudio)
            {
                return OtherPlayerPalaceAudio;
            }
            foreach (var hero in Game.Instance.Heroes)
            {
                if (hero != Game.Instance.LocalPlayer.Hero &&
                    hero.GetTile().Category == TileCategory.Palace)
                {
                    return OtherPlayerPalaceAudio;
                }
            }
            return null;
        }

        /// <summary>
        /// The forced flag is checked against the King's health at the moment any hero enters. With
        /// the default thresholds, health 2 sets it and health 3 does not.
        /// </summary>
        void OnEnterPalace(Hero hero)
        {
            if (!_forcePalaceAudio)
            {
                King king = Game.Instance.King;
                CreatureStats kingsStats = king.CreatureStats;
                if (kingsStats.Health <= KingsBodyThreshold3)
                {
                    _forcePalaceAudio = true;
                }
            }

            // Swaps the music only when the palace lookup resolves to a different event than the
            // one already loaded.
            FMODAudioEvent clip = GetPalaceAudio();
            if (_gameMusicAudioSource.Audio != clip)
            {
                _gameMusicAudioSource.Stop();

                _gameMusicAudioSource.Audio = clip;
                _gameMusicAudioSource.Play();
            }
        }

        /// <summary>
        /// Reacts only while the flag is forced, and only when the local hero leaves. With the flag
        /// set, GetPalaceAudio falls through to the other-player palace event, which the assertion
        /// expects to be assigned.
        /// </summary>
        void OnExitPalace(Hero hero)
        {
            if (_forcePalaceAudio && Game.Instance.LocalPlayer.Hero == hero)
            {
                FMODAudioEvent clip = GetPalaceAudio();

                Log.Assert(clip != null);

                if (_gameMusicAudioSource.Audio != clip)
                {
                    _gameMusicAudioSource.Stop();

                    _gameMusicAudioSource.Audio = clip;
                    _gameMusicAudioSource.Play();
                }
            }
        }

        /// <summary>
        /// Palace tracks win over the health bands. Otherwise health is tested against the lowest
        /// threshold first, so the tightest band matches: with defaults 6, 4, 2, health 2 gives
        /// DayToNight4, 4 gives DayToNight3, 5 gives DayToNight2 and 7 gives DayToNight1. Testing
        /// threshold 1 first would send every health of 6 or less to the second track.
        /// </summary>
        FMODAudioEvent GetDayToNightAudio()
        {
            // King's palace audio track
            FMODAudioEvent palaceAudio = GetPalaceAudio();
            if (palaceAudio != null)
            {
                return palaceAudio;
            }

            {
                King king = Game.Instance.King;
                CreatureStats kingsStats = king.CreatureStats;
                if (kingsStats.Health <= KingsBodyThreshold3)
                {
                    return DayToNight4Audio;
                }
                if (kingsStats.Health <= KingsBodyThreshold2)
                {
                    return DayToNight3Audio;
                }
                if (kingsStats.Health <= KingsBodyThreshold1)
                {
                    return DayToNight2Audio;
                }
            }

            return DayToNight1Audio;
        }

        /// <summary>
        /// Same band logic as GetDayToNightAudio, but over the night-to-day events; used for every
        /// day phase after the first.
        /// </summary>
        FMODAudioEvent GetNightToDayAudio()
        {
            // King's palace audio track
            FMODAudioEvent palaceAudio = GetPalaceAudio();
            if (palaceAudio != null)
            {
                return palaceAudio;
            }

            {
                King king = Game.Instance.King;
                CreatureStats kingsStats = king.CreatureStats;
                if (kingsStats.Health <= KingsBodyThreshold3)
                {
                    return NightToDay4Audio;
                }
                if (kingsStats.Health <= KingsBodyThreshold2)
                {
                    return NightToDay3Audio;
                }
                if (kingsStats.Health <= KingsBodyThreshold1)
                {
                    return NightToDay2Audio;
                }
            }

            return NightToDay1Audio;
        }

        /// <summary>
        /// The tile source is only created while the game state is not End, so it can still be null
        /// here.
        /// </summary>
        void OnGameEnd()
        {
            if (_tileAudioSource != null)
            {
                _tileAudioSource.Stop();
            }

            // The music fades rather than stops. The ambience source is reused for the result
            // event, chosen by whether the winner is the local player.
            SetAudioSourceMuted(_gameMusicAudioSource, true, MusicMuteDuration);

            if (Game.Instance.Winner == Game.Instance.LocalPlayer)
            {
                _ambienceAudioSource.Stop();

                _ambienceAudioSource.Audio = VictoryAudio;
                _ambienceAudioSource.Play();
            }
            else
            {
                _ambienceAudioSource.Stop();

                _ambienceAudioSource.Audio = DefeatAudio;
                _ambienceAudioSource.Play();
            }
        }

        /// <summary>
        /// Pausing sets the shared options' SFX mute to true, and unpausing sets it to false.
        /// </summary>
        void OnPause(bool paused)
        {
            OptionsController.Instance.SFXMuted = paused;
        }

        /// <summary>
        /// Only a peril involving the local player fades the music and starts the peril loop, and
        /// only while the palace track is not forced.
        /// </summary>
        void OnStartPeril(PerilChallenge perilChallenge, SimpleTransaction trans)
        {
            if (!_forcePalaceAudio && perilChallenge.LocalPlayerInPeril)
            {
                SetAudioSourceMuted(_gameMusicAudioSource, true, MusicMuteDuration);

                _perilsAudioSource.Play();
            }
        }

        /// <summary>
        /// Reverses OnStartPeril when the challenge's player is the local player; it runs for both
        /// the end and the abort messages.
        /// </summary>
        void OnEndPeril(PerilChallenge perilChallenge)
        {
            if (!_forcePalaceAudio && perilChallenge.Player is LocalPlayer)
            {
                SetAudioSourceMuted(_gameMusicAudioSource, false, MusicMuteDuration);

                _perilsAudioSource.Stop();
            }
        }

        /// <summary>
        /// The start sting plays every time. The music swap is skipped while the palace track is
        /// forced, so the palace music carries through the fight.
        /// </summary>
        void OnCombatStart(CombatType combatType)
        {
            CombatStartAudio.PlayOneShot();

            if (!_forcePalaceAudio)
            {
                SetAudioSourceMuted(_gameMusicAudioSource, true, MusicMuteDuration);

                _combatAudioSource.Play();
            }
        }

        /// <summary>
        /// Mirrors OnCombatStart: the end sting plays, then the music fades back in and the combat
        /// loop stops, unless the palace track is forced.
        /// </summary>
        void OnCombatEnd(CombatResult combatResult)
        {
            CombatEndAudio.PlayOneShot();

            if (!_forcePalaceAudio)
            {
                SetAudioSourceMuted(_gameMusicAudioSource, false, MusicMuteDuration);

                _combatAudioSource.Stop();
            }
        }

        void OnCombatAborted()
        {
            CombatEndAudio.PlayOneShot();

            if (!_forcePalaceAudio)
            {
                SetAudioSourceMuted(_gameMusicAudioSource, false, MusicMuteDuration);

                _combatAudioSource.Stop();
            }
        }

        /// <summary>
        /// Only hero captures make a sound. It uses the capturing hero's clan asset, so each clan
        /// has its own capture event, placed at the tile's transform.
        /// </summary>
        void OnCaptureSettlement(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction trans)
        {
            if (stateData.Owner is Hero hero)
            {
                TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                Transform tileTransform = tileController.transform;

                ClanAsset clanAsset = GameDatabaseManager.Instance.GetClanAsset(hero.ClanAssetId);
                clanAsset.CaptureSettlementAudio.Play(tileTransform);
            }
        }

        /// <summary>
        /// Terrorising plays a sound only for a Bane, and unterrorising only for a Hero; each is
        /// placed at the tile.
        /// </summary>
        void OnTerroriseSettlement(Tile tile, SettlementStateData stateData, Creature creature, SimpleTransaction trans)
        {
            if (creature is Bane)
            {
                TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                Transform tileTransform = tileController.transform;

                BaneTerroriseAudio.Play(tileTransform);
            }
        }

        void OnUnterroriseSettlement(Tile tile, Creature creature, SimpleTransaction trans)
        {
            if (creature is Hero)
            {
                TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                Transform tileTransform = tileController.transform;

                HeroUnterroriseAudio.Play(tileTransform);
            }
        }

        /// <summary>
        /// The card input handlers ignore their arguments and play flat one-shots.
        /// </summary>
        void OnPlayerSelectCard(Player player, Card card)
        {
            PlayerSelectCardAudio.PlayOneShot();
        }

        void OnPlayerDeselectCard(Player player, Card card)
        {
            PlayerDeselectCardAudio.PlayOneShot();
        }

        void OnPlayerFocusCard(Player player, Card card)
        {
            PlayerFocusCardAudio.PlayOneShot();
        }

        void OnPlayerUnfocusCard(Player player, Card card)
        {
            PlayerUnfocusCardAudio.PlayOneShot();
        }

        void OnPlayerInvalidMove(Tile tile)
        {
            PlayerInvalidMoveAudio.PlayOneShot();
        }
        
        /// <summary>
        /// Perils added while PhaseCount is 0 play no sound.
        /// </summary>
        void OnAddPeril(Tile tile, Peril data)
        {
            // Day change occurs at the beginning of the new turn which means that the turn count has not been incremented yet
            if (Game.Instance.TurnManager.PhaseCount >= 1)
            {
                TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                AddPerilAudio.Play(tileController.transform);
            }
        }

        /// <summary>
        /// Only the local player's explore plays, placed at the hero's controller.
        /// </summary>
        void OnExploreBegin(Hero hero, ExploreOutcome[] outcomeArray, SimpleTransaction transaction)
        {
            if (hero == Game.Instance.LocalPlayer.Creature)
            {
                ExploreAudio.Play(
                    MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(hero).transform);
            }
        }

        /// <summary>
        /// Plays when the local player is the caster or the local hero is the target, placed at the
        /// target creature; other players' plays on other creatures are silent.
        /// </summary>
        void OnPlayCardCreature(ITurnTaker owner, Card card, Creature target, SimpleTransaction transaction)
        {
            if (owner == Game.Instance.LocalPlayer ||
                target == Game.Instance.LocalPlayer.Hero)
            {
                PlayCardToPoint(card,
                    MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(target).transform);
            }
        }

        /// <summary>
        /// Tile plays, perils included, sound only for the local player's own cards, placed at the
        /// target tile.
        /// </summary>
        void OnPlayCardTile(ITurnTaker owner, Card card, Tile target, SimpleTransaction transaction)
        {
            if (owner == Game.Instance.LocalPlayer)
            {
                PlayCardToPoint(card,
                    MonoBehaviourSingleton<MapController>.Instance.GetTileController(target.MapPos).transform);
            }
        }

        /// <summary>
        /// Equipping has no world target, so the sound is placed at the main camera.
        /// </summary>
        void OnEquipCard(Player owner, Card card)
        {
            if (owner == Game.Instance.LocalPlayer)
            {
                PlayCardToPoint(card, Camera.main.transform);
            }
        }

        /// <summary>
        /// Card types other than the five listed leave the clip null, and nothing plays.
        /// </summary>
        void PlayCardToPoint(Card card, Transform target)
        {
            FMODAudioEvent clip = null;

            switch (card.Type)
            {
                case CardType.Follower:
                {
                    clip = PlayFollowerAudio;
                    break;
                }
                case CardType.Item:
                {
                    clip = PlayItemAudio;
                    break;
                }
                case CardType.Treasure:
                {
                    clip = PlayTreasureAudio;
                    break;
                }
                case CardType.Spell:
                {
                    clip = PlaySpellAudio;
                    break;
                }
                case CardType.Trickery:
                {
                    clip = PlayTrickeryAudio;
                    break;
                }
            }

            if (clip != null)
            {
                clip.Play(target);
            }
        }

        /// <summary>
        /// Cards added to other players' hands, or added in the Idle display state, are silent.
        /// </summary>
        void OnAddCard(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
        {
            if (player != Game.Instance.LocalPlayer ||
                displayState == CardDisplayState.Idle)
            {
                return;
            }

            // Draw sounds are placed at the main camera because a drawn card has no world
            // position.
            Transform target = Camera.main.transform;
            switch (card.Type)
            {
                case CardType.Follower:
                {
                    DrawFollowerAudio.Play(target);
                    break;
                }
                case CardType.Item:
                {
                    DrawItemAudio.Play(target);
                    break;
                }
                case CardType.Treasure:
                {
                    DrawTreasureAudio.Play(target);
                    break;
                }
                case CardType.Spell:
                {
                    DrawSpellAudio.Play(target);
                    break;
                }
                case CardType.Trickery:
                {
                    DrawTrickeryAudio.Play(target);
                    break;
                }
            }

            // A zero add-to-hand count on the card asset adds the first-time event on top of the
            // normal draw event.
            CardAsset cardAsset = GameDatabaseManager.Instance.GetCardAsset(card.AssetId);
            if (cardAsset.GetAddToHandCount() == 0)
            {
                switch (card.Type)
                {
                    case CardType.Follower:
                    {
                        DrawFirstTimeFollowerAudio.Play(target);
                        break;
                    }
                    case CardType.Item:
                    {
                        DrawFirstTimeItemAudio.Play(target);
                        break;
                    }
                    case CardType.Treasure:
                    {
                        DrawFirstTimeTreasureAudio.Play(target);
                        break;
                    }
                    case CardType.Spell:
                    {
                        DrawFirstTimeSpellAudio.Play(target);
                        break;
                    }
                    case CardType.Trickery:
                    {
                        DrawFirstTimeTrickeryAudio.Play(target);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Placed at the killed creature's controller.
        /// </summary>
        void OnStoneCircleCorruptedKill(Creature creature)
        {
            StoneCircleCorruptedKill.Play(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(creature).transform);
        }

        /// <summary>
        /// Discarding a single card is silent. A count of 3 for the local player, for example,
        /// plays the burn sound at their hero.
        /// </summary>
        void OnDiscardAllCards(Player player, int count)
        {
            if (player == Game.Instance.LocalPlayer && count > 1)
            {
                BurnMultipleCards.Play(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(player.Hero).transform);
            }
        }

        /// <summary>
        /// Win plays success; Lose and MovedOffTile play fail; any other result plays the death
        /// event. Each sound is placed at the controller of the tile encounter's creature.
        /// </summary>
        void OnPerilResolve(PerilChallenge perilChallenge, PerilChallengeResult result)
        {
            Transform tileTransform = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(perilChallenge.TileEncounter.Creature).transform;

            switch(result)
            {
                case PerilChallengeResult.Win:
                {
                    PerilSuccessAudio.Play(tileTransform);
                    break;
                }
                case PerilChallengeResult.Lose:
                case PerilChallengeResult.MovedOffTile:
                {
                    PerilFailAudio.Play(tileTransform);
                    break;
                }
                default:
                {
                    PerilDeathAudio.Play(tileTransform);
                    break;
                }
            }
        }

        /// <summary>
        /// Quest outcomes with a result other than the three listed play nothing.
        /// </summary>
        void OnQuestResolve(Quest quest)
        {
            if (quest.Player == Game.Instance.LocalPlayer)
            {
                Transform creatureTransform = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(quest.Player.Hero).transform;

                switch (quest.Outcome.TestResult)
                {
                    case QuestOutcomeTestResult.Failure:
                    {
                        QuestRewardSmallAudio.Play(creatureTransform);
                        break;
                    }
                    case QuestOutcomeTestResult.None:
                    {
                        QuestRewardMediumAudio.Play(creatureTransform);
                        break;
                    }
                    case QuestOutcomeTestResult.Success:
                    {
                        QuestRewardLargeAudio.Play(creatureTransform);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only changes flagged as affecting the local player make a sound. A negative change plays
        /// the loss event; zero or positive plays the gain event.
        /// </summary>
        void OnChangeSpiritStones(CreatureStatsChange statsChange)
        {
            if (!statsChange.AffectsLocalPlayer)
            {
                return;
            }

            if (statsChange.Change < 0)
            {
                LoseSpiritStonesAudio.PlayOneShot();
            }
            else
            {
                GainSpiritStonesAudio.PlayOneShot();
            }
        }

        /// <summary>
        /// Same sign rule as spirit stones, applied to rot.
        /// </summary>
        void OnChangeRot(CreatureStatsChange statsChange)
        {
            if (!statsChange.AffectsLocalPlayer)
            {
                return;
            }

            if (statsChange.Change < 0)
            {
                LoseRotAudio.PlayOneShot();
            }
            else
            {
                GainRotAudio.PlayOneShot();
            }
        }

        /// <summary>
        /// Health at or below 1 starts PlayLowHealthAudio at once and then every
        /// LowHealthRepeatTime seconds (5 by default); any higher health cancels it. Both calls
        /// name the method by string, so the string must match the method name.
        /// </summary>
        void OnChangeBody(CreatureStatsChange statsChange)
        {
            if (!statsChange.AffectsLocalPlayer)
            {
                return;
            }

            if (statsChange.AffectedStats.Health <= 1)
            {
                InvokeRepeating("PlayLowHealthAudio", 0, LowHealthRepeatTime);
            }
            else
            {
                CancelInvoke("PlayLowHealthAudio");
            }
        }

        /// <summary>
        /// The progress-bar loop runs between the animation start and finish messages.
        /// </summary>
        void OnAmuletSignetProgressBarEnd()
        {
            _progressBarAudioSource.Stop();
        }

        void OnAmuletSignetProgressBarBegin()
        {
            _progressBarAudioSource.Play();
        }

        void PlayLowHealthAudio()
        {
        }

        void OnSpawnSpiritStone(Tile tile, Creature spawningCreature)
        {
            SpawnSpiritStoneAudio.PlayOneShot();
        }

        void OnDeckShuffled()
        {
            DeckShuffled.PlayOneShot();
        }

        void OnAmuletUnlocked()
        {
            AmuletUnlockedAudio.PlayOneShot();
        }

        /// <summary>
        /// Signet unlocks play RingUnlockedAudio.
        /// </summary>
        void OnSignetUnlocked()
        {
            RingUnlockedAudio.PlayOneShot();
        }

        /// <summary>
        /// Sets global FMOD parameters read by every event. Winter is 1 only on the winter map.
        /// Turn is TurnIndex plus 1, so index 0 gives 1. Night is 0 by day and 1 in any other
        /// phase.
        /// </summary>
        void UpdateGlobalParameters()
        {
            FMODAudioSource.SetGlobalParameter("Winter",
                MonoBehaviourSingleton<MapController>.Instance.MapAsset.AssetId == _winterMapAssetId ? 1 : 0);

            FMODAudioSource.SetGlobalParameter("Turn", Game.Instance.TurnManager.TurnIndex + 1);

            FMODAudioSource.SetGlobalParameter(
                "Night",
                Game.Instance.TurnManager.CurrentPhase == PhaseType.Day
                    ? 0
                    : 1);

            // Maps the zoom level through 1 - (z * 0.5 + 0.5): ZoomLevel 1 gives 0, 0 gives 0.5
            // and -1 gives 1.
            FMODAudioSource.SetGlobalParameter(
                "Zoom",
                1.0f - ((MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.ZoomLevel * 0.5f) + 0.5f));

            // A ray through the viewport centre is intersected with the ground plane to find the
            // tile in the middle of the screen.
            Ray ray = Camera.main.ViewportPointToRay(new Vector3(0.5f, 0.5f, 0));
            var worldPos = MonoBehaviourSingleton<MapCameraController>.Instance.RayToGroundPlanePoint(ray);

            TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetClosestTileControllerToWorldPos(worldPos);

            if (Game.Instance.State != ArmelloEngine.GameState.End) // do not update once game has ended.
            {
                // The tile source lives on its own new GameObject, so it can move to the tile
                // position without moving this controller.
                if (_tileAudioSource == null)
                {
                    GameObject tileAudioSourceGO = new GameObject("Tile 3D Audio Source");
                    _tileAudioSource = tileAudioSourceGO.AddComponent<FMODAudioSource>();
                    _tileAudioSource.Audio = TileAudio;
                    _tileAudioSource.Play();
                }

                _tileAudioSource.gameObject.transform.position = tileController.transform.position;
            }

            // Terrain is only written when the tile has a terrain type other than None, so over
            // such tiles the previous value stays in effect.
            TileModelAsset tileModelAsset = tileController.TileModelAsset;
            if (tileModelAsset != null &&
                tileModelAsset.GameAudioTerrainType != GameAudioTerrainType.None)
            {
                FMODAudioSource.SetGlobalParameter("Terrain", (int)tileModelAsset.GameAudioTerrainType);
            }
        }
    }
}
