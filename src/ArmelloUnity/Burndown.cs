/*
 * Plays a burning-fuse effect for an encounter. BurndownCoroutine first sends PrepareToBurn and
 * waits while a receiver holds that transaction, then sends BurnStarted, whose completion enables
 * the timer and calls onBurndownStarted. After that it runs fire particles, the emblem, audio and
 * tooltip until the timer runs out or IsBurning is cleared. EndBurndown ends the loop normally, so
 * cleanup and onBurndownComplete still run, while Abort stops the coroutine and cleans up without
 * the callback.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class Burndown : MonoBehaviour
    {
        public static class Message
        {
            public class PrepareToBurn : IMessage<PrepareToBurn, SimpleTransaction> {}
            public class BurnStarted : IMessage<BurnStarted, SimpleTransaction> {}
        }

        public ParticleSystem BurnSystem;
        public UIParticleSystemController FireParticles;
        public UISprite FireEmblem;
        [SerializeField] private FMODAudioEvent BurnAudio;
        private FMODAudioSource _audioSource;
        public bool IsBurning { get; private set; }
        public bool BurnTimerEnabled { get; private set; }
        public ToolTipController ToolTipController;

        private MessageRegister _messageRegister;

        private void Awake()
        {
            _messageRegister = new MessageRegister();
            // Keeps the burn audio muted whenever encounter rendering is switched off, including
            // partway through a burn.
            _messageRegister.Add<CameraManager.Message.EncounterRenderingActiveChanged, bool>(OnEncounterVisualizeActiveChanged);
            BurnSystem.gameObject.SetActive(false);
            if (FireEmblem != null)
            {
                FireEmblem.enabled = false;
            }
            ToolTipController.enabled = false;
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        private void OnEncounterVisualizeActiveChanged(bool encounterRenderingEnabled)
        {
            if (_audioSource != null)
            {
                _audioSource.Volume = encounterRenderingEnabled ? 1.0f : 0.0f;
            }
        }

        public void StartBurndown(float burndownDuration, Action onBurndownStarted, Action onBurndownComplete)
        {
            StartCoroutine(BurndownCoroutine(burndownDuration, onBurndownStarted, onBurndownComplete));
        }

        public void EndBurndown()
        {
            // Clearing IsBurning makes the coroutine's loop exit on its next frame, after which it
            // cleans up and calls onBurndownComplete.
            ToolTipController.enabled = false;
            IsBurning = false;
        }

        private IEnumerator BurndownCoroutine(float burndownDuration, Action onBurndownStarted, Action onBurndownComplete)
        {
            var prepareToBurnTransaction = SimpleTransaction.Create();
            IMessage<Message.PrepareToBurn, SimpleTransaction>.Send(prepareToBurnTransaction, LogTag.GameplayVisualization);

            while (prepareToBurnTransaction.Accepted && !prepareToBurnTransaction.Completed) //will hande the case where it is completed as well as rejected
            {
                yield return null;
            }

            // Kept false until the BurnStarted transaction completes, so the timer does not
            // advance while a receiver holds that transaction.
            BurnTimerEnabled = false;

            var startBurningTransaction = SimpleTransaction.Create(() =>
            {
                BurnTimerEnabled = burndownDuration > 0.0f;

                onBurndownStarted();
            });

            IMessage<Message.BurnStarted, SimpleTransaction>.Send(startBurningTransaction, LogTag.GameplayVisualization);
            
            // When no receiver accepted BurnStarted, the transaction is accepted and completed
            // here rather than left pending.
            if (!startBurningTransaction.Accepted)
            {
                startBurningTransaction.AcceptAndComplete();
            }

            IsBurning = true;
            ToolTipController.enabled = true;

            if (Game.Instance.LocalPlayerInEncounter)
            {
                MonoBehaviourSingleton<InputController>.Instance.Vibrate(0.5f, 0.8f, 0.2f);
            }

            if (FireParticles != null)
            {
                FireParticles.Play();
            }
            BurnSystem.gameObject.SetActive(true);
            if (FireEmblem != null)
            {
                FireEmblem.enabled = true;
            }
            // The returned source is kept so its volume can follow encounter rendering and it can
            // be stopped at the end or on Abort.
            _audioSource = BurnAudio.Play(transform, 1.0f);

            if (!MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled)
                _audioSource.Volume = 0.0f;

            float timer = 0.0f;
            float lastTime = Time.time;
            // With the timer disabled (a non-positive duration, or the start not yet completed),
            // the loop runs until IsBurning is cleared.
            while ((timer < burndownDuration || !BurnTimerEnabled) && IsBurning)
            {
                if (BurnTimerEnabled)
                {
                    // Time is measured from lastTime, which is refreshed every frame, so frames
                    // with the timer disabled add nothing.
                    timer += Time.time - lastTime;
                }
                if (timer > burndownDuration)
                {
                    timer = burndownDuration;
                }

                // The emission reaches zero two seconds before the end. With a 12 s duration and
                // timer 5, the ratio is 0.5; at deltaTime 0.016 the limit is 2.4, so three
                // particles are emitted that frame.
                float currPercentage = timer / (burndownDuration - 2.0f);
                if (currPercentage <= 1.0f)
                {
                    for (int i = 0; i < Time.deltaTime * 300.0f * (1.0f - currPercentage); ++i)
                    {
                        // The arc particles may spawn on shrinks from a full circle to nothing as
                        // the ratio rises, like a clock hand sweeping back.
                        float angle = -UnityEngine.Random.Range(0.0f, (1.0f - currPercentage) * Mathf.PI * 2.0f);
                        Vector3 pos = new Vector3(Mathf.Sin(angle), Mathf.Cos(angle), 0.0f);
                        BurnSystem.Emit(pos * 0.1f + transform.position, BurnSystem.startSpeed * UnityEngine.Random.insideUnitCircle, BurnSystem.startSize, 2.0f, Color.white);
                    }
                }

                lastTime = Time.time;
                yield return null;
            }

            if (_audioSource != null)
            {
                _audioSource.Stop();
                _audioSource = null;
            }
            if (BurnSystem != null)
            {
                BurnSystem.gameObject.SetActive(false);
            }
            if (FireParticles != null)
            {
                FireParticles.Stop();
            }
            if (FireEmblem != null)
            {
                FireEmblem.enabled = false;
            }
            IsBurning = false;

            onBurndownComplete();
        }

        public void Abort()
        {
            // Stopping the coroutine skips its own cleanup and onBurndownComplete, so the same
            // teardown is repeated here.
            StopAllCoroutines();
            if (_audioSource != null)
            {
                _audioSource.Stop();
                _audioSource = null;
            }
            if (BurnSystem != null)
            {
                BurnSystem.gameObject.SetActive(false);
            }
            if (FireParticles != null)
            {
                FireParticles.Stop();
            }
            if (FireEmblem != null)
            {
                FireEmblem.enabled = false;
            }
            IsBurning = false;
        }
    }
}
