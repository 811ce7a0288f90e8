/*
 * Paces an AI player's turn for on-screen play by holding engine transactions open. Most handlers
 * ignore messages meant for other players. Where a handler waits, it accepts the SimpleTransaction
 * it was given, runs a coroutine delay, then completes it. Two fields carry state between
 * handlers. One records when this hero began burning cards in battle, and the combat dice wait is
 * measured from it. The other flag marks that environment damage occurred during the current tile
 * encounter, which lengthens the pause before the next action. On the authority, it also picks a
 * King's Declaration at random when this player is the chooser.
 */
using System;
using System.Collections;
using Common = RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class AIPlayerController : PlayerController
    {
        /// <summary>
        /// Pacing values in seconds. The quick value replaces DelayBeforeAction when quick AI turns
        /// are enabled, and MinDelayCombatRollDice is a floor measured from the start of card
        /// burning, not a fixed wait.
        /// </summary>
        public const float DelayBeforeActionQuick = 0.0f;
        public const float DelayBeforeAction = 2.0f;
        public const float TileEffectExtraDelayBeforeAction = 0.25f;
        public const float DelayStartTurn = 0.75f;
        public const float DelayStartTurnPerCard = 0.325f;
        public const float DelayQuest = 1.0f;
        public const float DelayBurnCardPerCardInteractive = 1.5f;
        public const float MinDelayCombatRollDice = 4.0f;
        public const float DelayPerilRollDice = 2.0f;
        public const float KingsDeclarationChooseDelay = 2.0f;

        /// <summary>
        /// Time.timeSinceLevelLoad when this hero began burning cards in a battle;
        /// DoPrepareToRollCombatDiceEarly subtracts it from the current time.
        /// </summary>
        private float _combatCardBurningStartTime;
        /// <summary>
        /// Cleared when this player's creature starts a tile encounter and set when its health then
        /// changes from an environment effect; ResolveTakeAction adds
        /// TileEffectExtraDelayBeforeAction while it is set.
        /// </summary>
        private bool _lastTileEncounterCausedTileEffect;

        public AIPlayer AIPlayer
        {
            // The cast requires Player to be an AIPlayer; any other type throws
            // InvalidCastException.
            get { return (AIPlayer)Player; }
        }

        // Use this for initialization
        void Awake()
        {
            base.Awake();

            // Handlers that receive a SimpleTransaction accept it before their wait and complete
            // it afterwards, so the engine's next step follows the delay.
            _messageRegister.Add<AIPlayer.Message.PrepareToTakeAction, AIPlayer, SimpleTransaction>(this.OnTakeAction);
            _messageRegister.Add<KingsDeclaration.Message.Begin, KingsDeclaration, SimpleTransaction>(this.HandleOnAnnounce);
            _messageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(this.OnStartTurn);
            _messageRegister.Add<AIPlayer.Message.WaitForBusyCreature, AIPlayer, Pos, SimpleTransaction>(this.OnWaitForBusyCreature);
            _messageRegister.Add<Creature.Message.StartCardBurning, Creature, CardBurnContext>(OnCreatureStartCardBurning);
            _messageRegister.Add<AIPlayer.Message.PrepareToBurnCombatCard, AIPlayer, SimpleTransaction>(OnPrepareToBurnCardCombat);
            _messageRegister.Add<AIPlayer.Message.PrepareToBurnPerilCard, AIPlayer, SimpleTransaction>(OnPrepareToBurnCardPerilChallenge);
            _messageRegister.Add<AIPlayer.Message.PrepareToRollDiceEarly, AIPlayer, SimpleTransaction>(OnPrepareToRollDiceEarly);
            _messageRegister.Add<AIPlayer.Message.FinishedDrawingCards, AIPlayer, int, SimpleTransaction>(OnFinishedDrawingCards);
            _messageRegister.Add<AIPlayer.Message.PrepareToCompleteQuest, AIPlayer, SimpleTransaction>(OnCompleteQuest);
            _messageRegister.Add<AIPlayer.Message.PrepareToEndTurn, AIPlayer, SimpleTransaction>(OnPrepareToEndTurn);
            _messageRegister.Add<TileEncounter.Message.Start, TileEncounter, SimpleTransaction>(OnStartTileEncounter);
            _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeHealth);
        }

        private void OnStartTileEncounter(TileEncounter tileEncounter, SimpleTransaction trans)
        {
            // Resets at the start of each of this creature's encounters, so only health changes
            // within the current encounter count.
            if (tileEncounter.Creature == AIPlayer.Creature)
                _lastTileEncounterCausedTileEffect = false;
        }

        private void OnChangeHealth(CreatureStatsChange creatureStatsChange)
        {
            if (creatureStatsChange.AffectedCreature == AIPlayer.Creature)
            {
                // Environment damage outside an encounter does not set the flag.
                if (AIPlayer.Creature.CurrentTileEncounter != null)
                {
                    if (creatureStatsChange.HealthChangeSource == CreatureHealthChangeSource.EnvironmentEffect)
                        _lastTileEncounterCausedTileEffect = true;
                }
            }
        }

        void OnPrepareToEndTurn(AIPlayer aiPlayer, SimpleTransaction onCompleteTransaction)
        {
            // Only the prologue hands the end of turn to its state controller; otherwise the
            // transaction is left untouched here.
            if (aiPlayer == AIPlayer && Game.Instance.IsPrologue)
                PrologueMenuController.Instance.StateController.OnEndAINPCTurn(AIPlayer, onCompleteTransaction);
        }

        private void OnCreatureStartCardBurning(Creature creature, CardBurnContext cardBurnContext)
        {
            // Battle card burning by this player's hero is the only case that records a time;
            // other contexts leave the stored time unchanged.
            if (creature == AIPlayer.Hero && cardBurnContext == CardBurnContext.Battle)
                _combatCardBurningStartTime = Time.timeSinceLevelLoad;
        }

        void OnStartTurn(Player player, SimpleTransaction completeStartTurnTransaction)
        {
            if (player == AIPlayer)
                StartCoroutine(ResolveStartTurn(completeStartTurnTransaction));
        }

        IEnumerator ResolveStartTurn(SimpleTransaction completeStartTurnTransaction)
        {
            // In the prologue the state controller may take over the start of the turn; if it
            // accepted the transaction, this coroutine stops and leaves completion to it.
            if (Game.Instance.IsPrologue)
            {
                PrologueMenuController.Instance.StateController.OnStartAINPCTurn(AIPlayer, completeStartTurnTransaction);
                if (completeStartTurnTransaction.Accepted)
                    yield break;
            }
            // Accepting before the wait and completing after it holds the start of the turn for
            // DelayStartTurn, 0.75 s.
            completeStartTurnTransaction.Accept();
            yield return StartCoroutine(GameController.WaitForSecondsExt(DelayStartTurn));
            completeStartTurnTransaction.Complete();
        }

        void OnFinishedDrawingCards(AIPlayer aiPlayer, int cardCount, SimpleTransaction drawCardsTransaction)
        {
            // The delay grows with the cards drawn: 4 cards give 4 × 0.325 = 1.3 s. Zero cards
            // still accept and complete, with a zero-length wait.
            if (aiPlayer == AIPlayer)
                StartCoroutine(Delay(cardCount * DelayStartTurnPerCard, drawCardsTransaction, "DrawingCards"));
        }

        void OnCompleteQuest(AIPlayer aiPlayer, SimpleTransaction completeQuestTransaction)
        {
            if (aiPlayer == AIPlayer)
                StartCoroutine(Delay(DelayQuest, completeQuestTransaction, "Quest"));
        }

        #region [ Card Burning ]

        void OnPrepareToBurnCardCombat(AIPlayer aiPlayer, SimpleTransaction prepareToBurnCardTransaction)
        {
            if (aiPlayer != AIPlayer)
                return;

            // Prevent the AI from burning a card in their turn as soon as the combat starts. 
            // For the interactive dice game, give them some better delay to burn the first card, 
            // to give the local player a chance to burn a card first.
            if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                StartCoroutine(Delay(DelayBurnCardPerCardInteractive, prepareToBurnCardTransaction));
        }

        void OnPrepareToBurnCardPerilChallenge(AIPlayer aiPlayer, SimpleTransaction prepareToBurnCardTransaction)
        {
            if (aiPlayer != AIPlayer)
                return;

            // Peril challenges follow the same rule: only interactive ones get the delay.
            if (Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
                StartCoroutine(Delay(DelayBurnCardPerCardInteractive, prepareToBurnCardTransaction));
        }

        #endregion

        void OnPrepareToRollDiceEarly(AIPlayer aiPlayer, SimpleTransaction onCompleteTransaction)
        {
            if (aiPlayer != AIPlayer)
                return;

            // Combat takes priority. An interactive battle uses the wait measured from card
            // burning; otherwise an active peril challenge gets the flat 2 s delay. If neither
            // applies, the transaction is not touched.
            if (Game.Instance.Combat.InCombat && Game.Instance.Combat.CombatType == CombatType.Interactive)
                StartCoroutine(DoPrepareToRollCombatDiceEarly(MinDelayCombatRollDice, onCompleteTransaction));
            else if (Game.Instance.ActivePerilChallenge != null)
                StartCoroutine(Delay(DelayPerilRollDice, onCompleteTransaction));
        }

        private IEnumerator DoPrepareToRollCombatDiceEarly(float minDelay, SimpleTransaction onCompleteTransaction)
        {
            onCompleteTransaction.Accept();
            
            // The time already spent since card burning began is subtracted from the minimum. If
            // burning started 1.5 s ago, the wait is 4 − 1.5 = 2.5 s; after 4 s or more it clamps
            // to 0 and no wait starts.
            float currTimeSinceLevelLoad = Time.timeSinceLevelLoad;
            float battleTime = currTimeSinceLevelLoad - _combatCardBurningStartTime;
            float waitTime = Mathf.Max(minDelay - battleTime, 0.0f);

            if (waitTime > 0.0f)
                yield return StartCoroutine(GameController.WaitForSecondsExt(waitTime));

            // When the opponent is not an AI, wait until the dice has been rolled
            Creature opponent = Game.Instance.Combat.GetOpponent(AIPlayer.Creature);
            // A hero opponent whose turn taker is not an AIPlayer is polled every frame until
            // DiceController reports its roll. Non-hero opponents and AI heroes skip this wait.
            if (opponent is Hero && !(opponent.GetTurnTaker() is AIPlayer))
            {
                while (!DiceController.Instance.CreatureHasRolled(opponent))
                    yield return null;
            }

            onCompleteTransaction.Complete();
        }

        IEnumerator Delay(float delay, SimpleTransaction transaction, string delayCause = "")
        {
            // This is the shared pacing helper behind the quest, card drawing, card burning and
            // peril dice delays.
            transaction.Accept();
            yield return StartCoroutine(GameController.WaitForSecondsExt(delay));
            transaction.Complete();
        }

        #region [ Take Action ]

	   void OnTakeAction(AIPlayer aiPlayer, SimpleTransaction takeActionTransaction)
	   {
            if (aiPlayer == AIPlayer)
                StartCoroutine(ResolveTakeAction(takeActionTransaction));
	   }

	   IEnumerator ResolveTakeAction(SimpleTransaction takeActionTransaction)
	   {
            // The transaction is accepted first, then the coroutine waits for the hero to stop
            // being busy and for any special animation to end before the pause starts.
            takeActionTransaction.Accept();
            while (AIPlayer.Hero.Busy || this.HeroController.IsPlayingSpecialAnimation)
                yield return null;
            // Quick AI turns give 0 s, otherwise 2 s; an encounter with environment damage adds
            // 0.25 s, for example 2.25 s in normal mode.
            float delayBeforeAction = Game.Instance.QuickAITurnsEnabled ? DelayBeforeActionQuick : DelayBeforeAction;
            if (_lastTileEncounterCausedTileEffect)
                delayBeforeAction += TileEffectExtraDelayBeforeAction;
            yield return StartCoroutine(GameController.WaitForSecondsExt(delayBeforeAction));
            // One extra frame passes, then the busy check repeats, so the action is not released
            // while the hero or its animation is active after the pause.
            yield return null;
            while (AIPlayer.Hero.Busy || this.HeroController.IsPlayingSpecialAnimation)
                yield return null;
            takeActionTransaction.Complete();
	   }

        void OnWaitForBusyCreature(AIPlayer aiPlayer, Pos mapPos, SimpleTransaction takeActionTransaction)
        {
            if (aiPlayer == AIPlayer)
                StartCoroutine(ResolveWaitForBusyCreature(takeActionTransaction));
        }

        IEnumerator ResolveWaitForBusyCreature(SimpleTransaction takeActionTransaction)
        {
            takeActionTransaction.Accept();
            // Both waiting loops stop at 5 s after acceptance. Past that point, busy creatures are
            // ignored, so a creature that never clears Busy cannot stall the turn.
            float latestEndTime = Time.time + 5.0f;

            // First wait for the local creature to get done.
            while (AIPlayer.Hero.Busy && latestEndTime > Time.time)
                yield return null;

            // Then wait for all creatures to finish being busy
            while (true)
            {
                // The deadline is tested per creature, so once it passes the scan reports none
                // busy and the loop exits.
                bool anyCreatureBusy = false;
                foreach (Creature creature in Game.Instance.Creatures)
                {
                    if (creature.Busy && latestEndTime > Time.time)
                        anyCreatureBusy = true;
                }
                if (!anyCreatureBusy)
                    break;
                yield return null;
            }
            // The full DelayBeforeAction follows the waiting even when quick AI turns are enabled.
            yield return StartCoroutine(GameController.WaitForSecondsExt(DelayBeforeAction));
            takeActionTransaction.Complete();
        }

        #endregion

        #region [ Determine Kings Declaration ]

        private void HandleOnAnnounce(KingsDeclaration instance, SimpleTransaction transaction)
        {
            // Only the authority decides, and only when this controller's player is the chooser
            // and is not the local player. The Begin transaction is not accepted here.
            if (Game.Instance.IsAuthority && Game.Instance.LocalPlayer != Player && instance.KingsDecChooser == Player)
                StartCoroutine(MakeDecision(instance));
        }

        private IEnumerator MakeDecision(KingsDeclaration instance)
        {
            yield return StartCoroutine(GameController.WaitForSecondsExt(KingsDeclarationChooseDelay));
            
            // Picks uniformly from the candidates with the gameplay random generator, whose upper
            // bound is exclusive; an empty array throws at the index.
            KingsDeclarationInfo choice = instance.PotentialDeclarations[Game.Instance.GameplayRandom.Next(0, instance.PotentialDeclarations.Length)];
            PrecalculatedEffectResult precalculatedResult = Game.Instance.KingsDecManager.PrecalculateKingsDecResult(choice);
            // The precalculated result travels with the chosen asset id in an authority network
            // event.
            NetworkGameEvent<NetworkGameEvents.ChooseKingsDeclaration, RaldeRa.Serialization.GameDatabaseAssetId, PrecalculatedEffectResult>.SendAsAuthority(choice.AssetId, precalculatedResult);
        }

        #endregion
    }
}
