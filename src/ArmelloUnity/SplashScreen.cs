/*
 * Plays the startup sequence, then loads the next scene. While Bootstrap loads, a localized
 * startup image is shown; then three video clips play under one intro sound, with a sponsor
 * caption after the first, followed by a trailer with its own audio, and finally a cross-fade to
 * the loading panel. A click or the controller's Select sets _skip, which cuts short the current
 * clip or fade and every later step of the same stage. PlaySequence clears _skip before the intro
 * and again before the trailer, so one press skips the rest of one stage. ForceSkip skips both
 * stages and goes straight to loading.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    internal class SplashScreen : MonoBehaviour
    {
        public FMODAudioEvent IntroAudio;
        public FMODAudioEvent TrailerAudio;
        public UILabel SponsorIntroLabel;
        public UIPanel MainPanel;
        public UIPanel LoadingPanel;
        public UITexture StartupTexture;
        public UILabel TrailerSubtitleLabel;

        public float SponsorIntroFadeInDuration = 0.5f;
        public float SponsorIntroDuration = 2f;
        public float SponsorIntroFadeOutDuration = 0.5f;
        public float LoadingFadeInDuration = 0.5f;
        public float TrailerSubtitleDuration = 1f;

        private UITexture _uiTexture;
        /// <summary>
        /// _skip is set in Update from player input. _forceSkip, once set, forces _skip on every
        /// frame after loading ends.
        /// </summary>
        private bool _skip;
        private bool _forceSkip;

        /// <summary>
        /// Hides the captions and the main panel before the first frame, so nothing appears until
        /// PlaySequence sets the panel alphas.
        /// </summary>
        private void Awake()
        {
            SponsorIntroLabel.enabled = false;
            TrailerSubtitleLabel.enabled = false;
            MainPanel.alpha = 0f;
        }
        
        private void Start()
        {
            _uiTexture = GetComponent<UITexture>();
            StartCoroutine(PlaySequence());
        }

        private void Update()
        {
            // Input is ignored while loading, so a press during that time neither skips nor is
            // remembered.
            if (Bootstrap.IsLoading)
            {
                return;
            }

            if (!_skip && InputController.HasInstance)
            {
                if ((InputController.Instance.IsMouseAndKeyboard && Input.GetMouseButtonDown(0)) ||
                    (InputController.Instance.IsController && InputController.Instance.CurrentActions.Select.WasPressed))
                {
                    _skip = true;
                }
            }

            if (_forceSkip)
            {
                _skip = true;
            }
        }

        private IEnumerator PlaySequence()
        {
            // We don't have normal bootstrapping so load the strings required early
            var stringTableAssetPath = string.Format("GameDatabase/StringTables/{0}", StringTable.GetDefaultLanguage());
            var stringTableAsset = Resources.Load<StringTableAsset>(stringTableAssetPath);
            StartupTexture.mainTexture = stringTableAsset.StartupTexture;
            
            // The startup texture stays on screen until Bootstrap finishes.
            while (Bootstrap.IsLoading)
            {
                yield return null;
            }

            if (!_forceSkip)
            {
                _skip = false;
                MainPanel.alpha = 1;
                LoadingPanel.alpha = 0;
                StartupTexture.enabled = false;

                // One intro sound runs under the three clips and the caption, and it is stopped
                // after them even when they were skipped.
                FMODAudioSource audio = IntroAudio.Play(1.0f);

                // Each step is an IEnumerable whose items are yielded again here, so the steps run
                // in order inside this one coroutine.
                foreach (var step in PlayVideoClip("LoG")) yield return step;
                foreach (var step in PlaySponsorIntro()) yield return step;
                foreach (var step in PlayVideoClip("FV")) yield return step;
                foreach (var step in PlayVideoClip("SA")) yield return step;

                audio.Stop();

                if (!_forceSkip)
                {
                    _skip = false;
                    // For languages other than English, the subtitle runs as its own coroutine
                    // alongside the trailer.
                    if (StringTable.Instance.CurrentLanguage == StringTable.SupportedLanguage.English)
                    {
                        TrailerSubtitleLabel.enabled = false;
                    }
                    else
                    {
                        StartCoroutine(ShowTrailerSubtitle());
                    }

                    TrailerAudio.Play(1f);
                    foreach (var step in PlayVideoClip("Trailer")) yield return step;
                }
            }
            
            foreach (var step in LoadNextLevel()) yield return step;
        }

        /// <summary>
        /// Adds a fresh video component for each clip, waits for playback to start, then waits
        /// until the clip ends or a skip occurs. If _skip is already set, nothing is shown. In
        /// either case the texture ends up disabled.
        /// </summary>
        private IEnumerable PlayVideoClip(string filePath)
        {
            if (!_skip)
            {
                _uiTexture.enabled = true;
                var videoClip = gameObject.AddComponent<UITextureVideoClip>();
                videoClip.FilePath = filePath;
                videoClip.Play();
                while (!videoClip.IsPlaying)
                {
                    yield return null;
                }
                while (!videoClip.IsDone && !_skip)
                {
                    yield return null;
                }
                // Removed at once, so the next clip's new component is the only one on the object.
                DestroyImmediate(videoClip);
            }
            _uiTexture.enabled = false;
        }

        /// <summary>
        /// Fades the caption in, holds it, then fades it out; each loop tests _skip, so a skip ends
        /// the current phase and all later ones. For example, with a 0.5 s fade at 60 fps, alpha
        /// rises by about 0.033 per frame, so the fade takes about 30 frames.
        /// </summary>
        private IEnumerable PlaySponsorIntro()
        {
            SponsorIntroLabel.text = StringTable.Strings.SPLASH_SPONSOR_INTRO;
            SponsorIntroLabel.enabled = true;

            var alpha = 0f;
            while (alpha <= 1 && !_skip)
            {
                SponsorIntroLabel.alpha = alpha;
                alpha += Time.deltaTime / SponsorIntroFadeInDuration;
                yield return null;
            }

            // Snaps to full opacity, because the loop stops either on a skip or when alpha passes
            // 1.
            SponsorIntroLabel.alpha = 1;

            var time = SponsorIntroDuration;
            while (time > 0 && !_skip)
            {
                time -= Time.deltaTime;
                yield return null;
            }

            alpha = 1;
            while (alpha >= 0 && !_skip)
            {
                SponsorIntroLabel.alpha = alpha;
                alpha -= Time.deltaTime / SponsorIntroFadeOutDuration;
                yield return null;
            }

            SponsorIntroLabel.enabled = false;
        }

        /// <summary>
        /// Cross-fades the main panel out and the loading panel in over LoadingFadeInDuration,
        /// ignoring _skip, then starts loading the next scene in build order.
        /// </summary>
        private IEnumerable LoadNextLevel()
        {
            LoadingPanel.alpha = 1;
            var alpha = 0f;
            while (alpha <= 1)
            {
                LoadingPanel.alpha = alpha;
                MainPanel.alpha = 1 - alpha;
                alpha += Time.deltaTime / LoadingFadeInDuration;
                yield return null;
            }
            MainPanel.alpha = 0;
            LoadingPanel.alpha = 1;

            // Yields one more frame after the final alpha values are set, before the load begins.
            yield return null;

            Application.LoadLevelAsync(Application.loadedLevel + 1);
        }

        /// <summary>
        /// Shows the subtitle for TrailerSubtitleDuration seconds whether or not the trailer is
        /// skipped.
        /// </summary>
        private IEnumerator ShowTrailerSubtitle()
        {
            TrailerSubtitleLabel.text = StringTable.Strings.UI_TRAILER_INTRO_TEXT;
            TrailerSubtitleLabel.enabled = true;
            yield return new WaitForSeconds(TrailerSubtitleDuration);
            TrailerSubtitleLabel.enabled = false;
        }

        /// <summary>
        /// Takes effect on the first Update after loading ends. PlaySequence also checks it before
        /// the intro and before the trailer.
        /// </summary>
        public void ForceSkip()
        {
            _forceSkip = true;
        }
    }
}
