/*
 * Sets up one side's combat panel. On panel info it stretches the onscreen tween's target x by the
 * screen aspect ratio, picks the creature's background sprite and, if that creature was ambushed,
 * schedules the card-lock trigger and particle effect after their delays. A resize re-applies the
 * same x to the live transform one frame later.
 */
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CombatBattlerPanel : MonoBehaviour
    {
        private const string CardLockAmbushedParameter = "Ambushed";

        public float AmbushCardLockDelay = 1.5f;
        public float AmbushParticleEffectDelay = 2.0f;

        public UISprite PanelBackground;
        public Animator CardLockAnimator;
        public ParticleSystemController AmbushParticleEffect;

        private UIShowHidePoseTween _offscreenTween;
        private Vector3 _toPosition;

        private void Awake()
        {
            _offscreenTween = GetComponentInChildren<UIShowHidePoseTween>();
            // The authored x is cached so each rescale starts from it rather than compounding on
            // an earlier result.
            _toPosition = _offscreenTween.OnscreenTweenConfig.To.Position;
            UICamera.onScreenResize += ScreenSizeChanged;
        }

        private void OnDestroy()
        {
            UICamera.onScreenResize -= ScreenSizeChanged;
        }

        public void OnBattleablePanelInfo(BattleablePanelInfo panelInfo)
        {
            //Set offscreen tween offset            
            var panelWidthFromOffscreenPos = Mathf.RoundToInt(_toPosition.x * ((float)Screen.width / (float)Screen.height));
            _offscreenTween.OnscreenTweenConfig.To.Position.x = panelWidthFromOffscreenPos;

            // Set panel background sprite            
            if (PanelBackground != null)
            {
                var asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(panelInfo.Creature.AssetId);
                PanelBackground.spriteName = asset.CombatPanelSpriteName;
            }

            // Play ambush animation if needed
            if (Game.Instance.Combat.WasAmbushed(panelInfo.Creature))
            {
                if (CardLockAnimator != null)
                {
                    // Each delayed effect runs as its own coroutine, so the card lock and the
                    // particles can use separate delays.
                    StartCoroutine(SetTriggerDelayed(CardLockAnimator, CardLockAmbushedParameter, AmbushCardLockDelay));
                }
                
                if(AmbushParticleEffect != null)
                {
                    StartCoroutine(PlayParticleEffectDelayed(AmbushParticleEffect, AmbushParticleEffectDelay));
                }
            }
        }

        private IEnumerator SetTriggerDelayed(Animator animator, string trigger, float delay)
        {
            yield return new WaitForSeconds(delay);
            animator.SetTrigger(trigger);
        }

        private IEnumerator PlayParticleEffectDelayed(ParticleSystemController particleSystemController, float delay)
        {
            yield return new WaitForSeconds(delay);
            particleSystemController.Play();
        }

        private void ScreenSizeChanged()
        {
            // Only an active panel is moved; an inactive one gets its target from
            // OnBattleablePanelInfo the next time it is set up.
            if (_offscreenTween.gameObject.activeInHierarchy)
            {
                StartCoroutine(RefreshPanelPosition());
            }
        }

        private IEnumerator RefreshPanelPosition()
        {
            // Waits until the frame ends so Screen reports the new size before the x position is
            // recomputed.
            yield return new WaitForEndOfFrame();
            var localPos = _offscreenTween.transform.localPosition;
            var panelWidthFromOffscreenPos = Mathf.RoundToInt(_toPosition.x * ((float)Screen.width / (float)Screen.height));
            localPos.x = panelWidthFromOffscreenPos;
            _offscreenTween.transform.localPosition = localPos;
        }
    }
}
