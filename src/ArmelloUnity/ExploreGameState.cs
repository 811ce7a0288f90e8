/*
 * Holds the explore phase, with card playing and camera input enabled while the state has focus.
 * When the explore manager reports the end, the state keeps and accepts the end transaction. For a
 * non-card resolution it finishes after ExploreEndDelay seconds; for a card resolution it waits
 * until a card is unfocused. Either path finishes the state, completes the transaction and clears
 * the field.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ExploreStartInfo
    {
        public float ExploreTime;
    }

    public class ExploreGameState : GameState
    {
        /// <summary>
        /// Seconds to wait after a non-card explore resolution before finishing.
        /// </summary>
        public float ExploreEndDelay = 2f;

        MessageRegister _messageRegister;
        UILocalPlayerHandController _uiLocalPlayerHandController;
        SimpleTransaction _exploreEndTransaction;

        public override void Awake()
        {
            base.Awake();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<PlayerInput.Message.UnfocusCard, Player, Card>(HandleCardUnfocused);
            _messageRegister.Add<ExploreManager.Message.End, Hero, ExploreResolution, Card, SimpleTransaction>(HandleExploreEnded);

            _uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
        }

        public override void Focus()
        {
            base.Focus();
            MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(true);
            MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);
        }

        public override void OutFocus()
        {
            base.OutFocus();
            MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);
            MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(false);
        }

        void Start()
        {
            // Resets the spawn pose that other states, such as card draw, overwrite.
            _uiLocalPlayerHandController.ResetCardSpawnPose();
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        void HandleExploreEnded(Hero hero, ExploreResolution exploreResolution, Card card, SimpleTransaction exploreEndTransaction)
        {
            _exploreEndTransaction = exploreEndTransaction;
            _exploreEndTransaction.Accept();

            if (exploreResolution.ResolutionType != ExploreResolutionType.Card)
            {
                StartCoroutine(EndExploreCoroutine());
            }
        }

        IEnumerator EndExploreCoroutine()
        {
            yield return new WaitForSeconds(ExploreEndDelay);

            FinishState();

            _exploreEndTransaction.Complete();
            _exploreEndTransaction = null;
        }

        void HandleCardUnfocused(Player player, Card card)
        {
            // A null field means the explore has not ended or was already finished, so the unfocus
            // is ignored.
            if (_exploreEndTransaction != null)
            {
                FinishState();

                _exploreEndTransaction.Complete();
                _exploreEndTransaction = null;
            }
        }

        public override void FinishState()
        {
            // Clearing first stops any further message from reaching the handlers after the state
            // finishes; OnDestroy clears again.
            _messageRegister.Clear();
            base.FinishState();
        }
    }
}
