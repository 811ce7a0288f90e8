using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class VisualizeKingsDecEffectState : GameState
    {
        public float        LookAtPosDelay = 0.667f;
        public float        TakeEffectDelay = 0.667f;
        
        protected KingsDeclarationGameState _kingsDecGameState;

        private MessageRegister _messageRegister;
        private int _delayCompleteRefCount;
        
        public VisualizeKingsDecEffectState()
        {
        }
        
        public override void Awake()
        {
            base.Awake();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<ArmelloEngine.KingsDeclarationEffects.Message.PrepareToApplyEffectInSequence, Pos, SimpleTransaction>(OnPrepareToApplyEffectInSequence);
            _messageRegister.Add<ArmelloEngine.KingsDeclarationEffects.Message.ApplyEffectInSequence, SimpleTransaction>(OnApplyEffectInSequence);
            _messageRegister.Add<ArmelloEngine.KingsDeclarationEffects.Message.ApplySequenceComplete>(OnApplySequenceComplete);
            _messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnCreatureDeathBegin);
            _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnCreatureDeathEnd);
            _messageRegister.Add<CardAffectingPlayerState.Message.Awake, CardAffectingPlayerState>(OnCardAffectingPlayerStateAwake);
            _messageRegister.Add<CardAffectingPlayerState.Message.StateFinished, SimpleTransaction>(OnCardAffectingPlayerStateFinished);
            _kingsDecGameState = Find.SceneObject<KingsDeclarationGameState>();
        }

        public override void Focus()
        {
            base.Focus();

            // Card play is turned off while the decree plays out; OutFocus turns it back on in
            // reverse order.
            PlayerInput.Instance.CardInputState = CardInputState.Inactive;
            PlayerInput.Instance.SetPlayCardInputEnabled(false);
        }

        public override void OutFocus()
        {
            base.OutFocus();

            PlayerInput.Instance.SetPlayCardInputEnabled(true);
            PlayerInput.Instance.CardInputState = CardInputState.Active;
        }

        public void OnDestroy()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// Each message starts its own coroutine, so several effects could be waiting at once if
        /// messages overlap.
        /// </summary>
        private void OnPrepareToApplyEffectInSequence(Pos lookAtPos, SimpleTransaction transaction)
        {
            StartCoroutine(PrepareToApplyEffectInSequence(lookAtPos, transaction));
        }

        private IEnumerator PrepareToApplyEffectInSequence(Pos lookAtPos, SimpleTransaction transaction)
        {
            transaction.Accept();           // Accept transaction immediately so we know that this is happening
            
            // The offset stays at Top for the whole sequence and is only put back to Default in
            // FinishState.
            MonoBehaviourSingleton<MapCameraController>.Instance.LookAtScreenOffset = CameraLookAtOffset.Top;
            MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.LookAt(lookAtPos);

            yield return new WaitForSeconds(LookAtPosDelay);

            transaction.Complete();         // Complete transaction when ready for the effect to actually take place
        }

        private void OnApplyEffectInSequence(SimpleTransaction transaction)
        {
            StartCoroutine(ApplyEffectInSequence(transaction));
        }
        
        /// <summary>
        /// Waits the fixed delay, then holds the transaction open while any death or card-affecting
        /// state raised by this effect is still running. The next effect in the sequence only
        /// starts once this transaction completes.
        /// </summary>
        private IEnumerator ApplyEffectInSequence(SimpleTransaction transaction)
        {
            transaction.Accept();           // Accept transaction immediately so we know that this is happening
            
            yield return new WaitForSeconds(TakeEffectDelay);

            // Some events may end up taking longer (eg: A creature might get destroyed as a result of the above transaction being performed, 
            // which affects a card that will also destroy a creature, and so on)
            //
            // We keep track of that debt here and only complete the transaction once the debt is cleared
            // (visualization won't change state and show the next creature in the queue until all of the debt has been cleared)
            while (_delayCompleteRefCount > 0)
            {
                yield return null;
            }

            transaction.Complete();         // Complete transaction when ready for the effect to actually take place
        }

        private void OnApplySequenceComplete()
        {
            FinishState();
        }
        
        // Anything that occurs after an 'ApplyEffectInSequence' but that relates to it should ticket a delay here
        private void OnCreatureDeathBegin(Creature creature, SimpleTransaction transaction)
        {
            // Each DeathBegin must be paired with a DeathEnd; the count is shared with
            // card-affecting states, so any unmatched message changes when ApplyEffectInSequence
            // completes.
            _delayCompleteRefCount++;
            Log.Trace(LogTag.UI, "VizKingsDecPlayCards.OnCreatureDeathBegin _delayCompleteRefCount increasing refcount to {0}", _delayCompleteRefCount);
        }
        
        private void OnCreatureDeathEnd(Creature creature, SimpleTransaction transaction)
        {
            _delayCompleteRefCount--;
            Log.Trace(LogTag.UI, "VizKingsDecPlayCards.OnCreatureDeathEnd _delayCompleteRefCount decreasing refcount to {0}", _delayCompleteRefCount);
        }
        
        private void OnCardAffectingPlayerStateAwake(CardAffectingPlayerState s)
        {
            // Paired with OnCardAffectingPlayerStateFinished. These deaths and states can chain,
            // so the count can rise above one before it falls back to zero.
            _delayCompleteRefCount++;
            Log.Trace(LogTag.UI, "VizKingsDecPlayCards.OnCardAffectingPlayerStateAwake _delayCompleteRefCount increasing refcount to {0}", _delayCompleteRefCount);
        }
        
        private void OnCardAffectingPlayerStateFinished(SimpleTransaction trans)
        {
            _delayCompleteRefCount--;
            Log.Trace(LogTag.UI, "VizKingsDecPlayCards.OnCardAffectingPlayerStateFinished _delayCompleteRefCount decreasing refcount to {0}", _delayCompleteRefCount);
        }
        
        /// <summary>
        /// Reached through OnApplySequenceComplete. It resets the camera offset before telling the
        /// decree state that visualization is done.
        /// </summary>
        public override void FinishState()
        {
            base.FinishState();
            
            MonoBehaviourSingleton<MapCameraController>.Instance.LookAtScreenOffset = CameraLookAtOffset.Default;
            
            _kingsDecGameState.CompleteVisualization();
        }
    }
}
